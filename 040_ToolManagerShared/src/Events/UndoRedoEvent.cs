/*
 * Prism pub/sub event for undo and redo requests; the payload names the undo kind as a string and
 * carries an untyped DocumentType value.
 */
using Prism.Events;
using System.Diagnostics.CodeAnalysis;

namespace ToolManager.Shared.Events
{
    /// <summary>
    /// UndoRedoEvent
    /// </summary>
    public class UndoRedoEvent : PubSubEvent<UndoRedoEventArgs>
    {
    }

    public class UndoRedoEventArgs
    {
        public UndoRedoEventArgs()
        {
            // Starts empty rather than null, so subscribers can compare it without a null check.
            UndoType = string.Empty;
        }

        public string UndoType { get; set; }
        public object DocumentType { get; set; } 
    }
}
