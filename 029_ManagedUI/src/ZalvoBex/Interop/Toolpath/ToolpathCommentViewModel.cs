/*
 * Comment view model with an editable bool property and an editable string property. Each private
 * setter registers a typed destroyer with CommentViewModelBase, swaps the value, raises
 * PropertyChanged and disposes the replaced value. On disposal the base invokes the destroyers
 * with null, clearing both properties and disposing their view models.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ManagedUI.Interop;

namespace ZalvoBex.Interop.Toolpath
{
    public class ToolpathCommentViewModel : CommentViewModelBase
    {
        private bool m_IsDisposed;
        private EditableBoolViewModel m_OutputComment;
        private EditableStringViewModel m_Comment;

        public EditableBoolViewModel OutputComment
        {
            get
            {
                return m_OutputComment;
            }
            private set
            {
                if(value != null)
                {
                    // Each non-null assignment adds a destroyer. With two assignments, the first
                    // call at disposal clears and disposes the current value, and the second finds
                    // the field already null and does nothing.
                    RegisterBoolDestroyer(property => OutputComment = property);
                }
                EditableBoolViewModel previous = m_OutputComment;
                if(previous != value)
                {
                    m_OutputComment = value;
                    RaisePropertyChanged("OutputComment");
                    // The null check covers the first assignment, which has no previous value; the
                    // old value is disposed directly as an EditableBoolViewModel rather than
                    // through an IDisposable cast.
                    if(previous != null)
                    {
                        previous.Dispose();
                    }
                }
            }
        }

        public EditableStringViewModel Comment
        {
            get
            {
                return m_Comment;
            }
            private set
            {
                if(value != null)
                {
                    RegisterStringDestroyer(property => Comment = property);
                }
                EditableStringViewModel previous = m_Comment;
                if(previous != value)
                {
                    m_Comment = value;
                    RaisePropertyChanged("Comment");
                    if(previous != null)
                    {
                        previous.Dispose();
                    }
                }
            }
        }

        #region CLR Dispose Pattern
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    if(!m_IsDisposed)
                    {
                        m_IsDisposed = true;
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
