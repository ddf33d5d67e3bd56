/*
 * Event data carrying one settable text message, which the constructor sets.
 */
using System;

namespace ValdaNor.GeotechInterface
{
    public class GeotechInterfaceDebugArgs : EventArgs
    {
        public string Message { get; set; }

        public GeotechInterfaceDebugArgs(string message)
        {
            Message = message;
        }
    }
}
