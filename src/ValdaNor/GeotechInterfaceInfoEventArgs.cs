using System;

namespace ValdaNor
{
    /// <summary>
    /// Information event arguments of the geotech interface
    /// </summary>
    public class GeotechInterfaceInfoEventArgs : EventArgs
    {
        /// <summary>
        /// Connection information
        /// </summary>
        public ConnectionInfo ConnectionInfo { get; private set; }

        /// <summary>
        /// Create a instance
        /// </summary>
        /// <param name="connectionInfo"></param>
        public GeotechInterfaceInfoEventArgs(ConnectionInfo connectionInfo) : base()
        {
            // The reference is stored as given, and the only setter is private, so handlers see
            // the same object the raiser passed in.
            ConnectionInfo = connectionInfo;
        }
    }
}
