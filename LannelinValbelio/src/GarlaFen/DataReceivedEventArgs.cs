/*
 * Carries one tag reading to handlers of a data-received event. Each string-based constructor
 * wraps its arguments in a new EIDTag, and that tag supplies an empty source or the current time
 * where none is passed.
 */
using System;

using Lannelin.Valbelio.Tag;

namespace Lannelin.Valbelio.GarlaFen
{
    public class DataReceivedEventArgs : EventArgs
    {
		// member variables
        protected EIDTag m_oValue;

        // constructors
        public DataReceivedEventArgs(EIDTag value)
        {
            // Keeps the caller's reading as given.
            m_oValue = value;
        }
        
        public DataReceivedEventArgs(string eidTagvalue)
        {
            m_oValue = new EIDTag(eidTagvalue);
        }
        
        public DataReceivedEventArgs(string eidTagvalue, string readerName)
        {
            m_oValue = new EIDTag(eidTagvalue, readerName);
        }
        
        public DataReceivedEventArgs(string eidTagvalue, DateTime readDateTime)
        {
            m_oValue = new EIDTag(eidTagvalue, readDateTime);
        }

        public DataReceivedEventArgs(string eidTagvalue, string readerName, DateTime readDateTime)
        {
            m_oValue = new EIDTag(eidTagvalue, readerName, readDateTime);
        }
        
        // properties
        public EIDTag Value 
        { 
			// There is no setter, so handlers cannot swap the reading. They can still change its
			// fields through EIDTag's own setters.
			get { return m_oValue; }
		}
    }
}
