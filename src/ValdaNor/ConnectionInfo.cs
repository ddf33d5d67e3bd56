using System.IO.Ports;

namespace ValdaNor
{
    /// <summary>
    /// What a search found on a port: the open port, the device's serial number and its firmware.
    /// All three are null when nothing answered.
    /// </summary>
    public class ConnectionInfo
    {
        public SerialPort Port { get; }
        public string SerialNumber { get; }
        public string Firmware { get; }

        public ConnectionInfo(SerialPort port, string serial, string firmware)
        {
            Port = port;
            SerialNumber = serial;
            Firmware = firmware;
        }

        public string InfoString => $"{Firmware}, S/N {SerialNumber}";

        // The firmware reply names no options, so an answering interface is taken to have them all.
        public bool SupportsForce => Firmware != null;
        public bool SupportsBidirectional => Firmware != null;
        public bool SupportsRdall => Firmware != null;
    }
}
