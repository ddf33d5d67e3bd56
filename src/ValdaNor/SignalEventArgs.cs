/*
 * Carries a signal-strength reading and two lost-link flags to event handlers; values are set only
 * through the constructor, and serial loss defaults to false when omitted.
 */
using System;

namespace ValdaNor
{
    public class SignalEventArgs : EventArgs
    {
        public int SignalStrength { get; private set; }
        public bool SoundTransmissionLost { get; private set; }
        public bool SerialComunicationLost { get; private set; }

        public SignalEventArgs(int signalStrength, bool soundTransmissionLost, bool serialComunicationLost = false)
        {
            SignalStrength = signalStrength;
            SoundTransmissionLost = soundTransmissionLost;
            SerialComunicationLost = serialComunicationLost;
        }
    }
}
