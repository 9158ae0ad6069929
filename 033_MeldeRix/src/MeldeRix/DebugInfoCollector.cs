/*
 * Accumulates debug text in one string. After every append or replace it raises
 * CompleteInfoChanged, with this as sender and EventArgs.Empty, so that listeners can reread
 * CompleteInfo.
 */
using System;

namespace MeldeRix
{
    public class DebugInfoCollector
    {
        public DebugInfoCollector()
        {
        }

        // ------------------------------------------
        // member variables
        // ------------------------------------------
        private String m_strDebugInfo = String.Empty;				// The complete text of the debug info string

        // ------------------------------------------
        // events
        // ------------------------------------------
        public event EventHandler CompleteInfoChanged;

        /// <summary>
        /// Lets a derived class raise the event with its own sender and arguments.
        /// </summary>
        protected void raise_CompleteInfoChanged(object sender, EventArgs e)
        {
            EventHandler handler = CompleteInfoChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
				
		// ------------------------------------------
		// public functions
		// ------------------------------------------
	    public void AddDebugInfo(String str)
		{
			// A separator is added only when text already exists, so the first line has no leading
			// break: adding "a" and then "b" yields "a", a newline, "b". If ShowDebugInfo stored
			// null, IsNullOrEmpty is true here and the null string concatenates as empty.
			if (!String.IsNullOrEmpty(m_strDebugInfo))
			{
				m_strDebugInfo += Environment.NewLine;	// Add line break (cr, lf) to separate debug lines
            }
            
            m_strDebugInfo += str;						// Add debug line
				
			FireCompleteInfoChanged();
		}
	
		//---------------------------------------------
	    public void ShowDebugInfo(String str)
		{
			// Replaces all accumulated text, and the event fires even when the new value equals
			// the old one.
			m_strDebugInfo = str;

			FireCompleteInfoChanged();
		}
	
 		//--------------------------------------------------
		// properties
 		//--------------------------------------------------
	    public String CompleteInfo
		{
		    get { return m_strDebugInfo; }
		}

		
		// ------------------------------------------
		// private functions
		// ------------------------------------------
        private void FireCompleteInfoChanged()
		{
            EventHandler completeInfoChanged;
            EventArgs args = EventArgs.Empty;

			completeInfoChanged = CompleteInfoChanged;
			
			if (completeInfoChanged != null)
			{
				completeInfoChanged(this, args);
			}
		}
    }
}
