using System;

namespace ValdaNor
{
    /// <summary>
    /// Event arguments for raw line reading
    /// </summary>
    public class GeotechInterfaceLineEventArgs : EventArgs
    {
        /// <summary>
        /// Line read from the geotech interface
        /// </summary>
        public string Line { get; set; }

        /// <summary>
        /// Date and time for when the geotech interface returned a line
        /// </summary>
        public DateTime DT { get; set; }

        /// <summary>
        /// Create a instance
        /// </summary>
        /// <param name="line"></param>
        /// <param name="dateTime"></param>
        public GeotechInterfaceLineEventArgs(string line, DateTime dateTime) : base()
        {
            // The line is stored as given, so it may be null or empty, and both setters stay
            // public, so a handler can overwrite them.
            Line = line;
            // The timestamp comes from the caller rather than being taken here, so it reflects
            // whenever the raiser captured it.
            DT = dateTime;
        }
    }
}
