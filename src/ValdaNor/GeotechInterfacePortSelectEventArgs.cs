using System;
using System.Collections.ObjectModel;

namespace ValdaNor
{
    /// <summary>
    /// Port selection event arguments
    /// </summary>
    public class GeotechInterfacePortSelectEventArgs : EventArgs
    {
        /// <summary>
        /// Selected port
        /// </summary>
        public string SelectedPort { get; private set; }

        /// <summary>
        /// Available ports
        /// </summary>
        public Collection<string> PortsAvailable { get; private set; }

        /// <summary>
        /// Create a instance
        /// </summary>
        /// <param name="portsAvailable"></param>
        /// <param name="selectedPort"></param>
        public GeotechInterfacePortSelectEventArgs(Collection<string> portsAvailable, string selectedPort) : base()
        {
            // The selected port may be absent from PortsAvailable; WithComports then leaves the
            // selection untouched.
            SelectedPort = selectedPort;
            // The collection is kept by reference, so changes made by the raiser after
            // construction show up in handlers.
            PortsAvailable = portsAvailable;
        }
    }
}
