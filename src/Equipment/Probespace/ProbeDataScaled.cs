/*
 * Holds one reading as display-ready text plus five status flags, and wraps it for an event.
 * ProbeDataConversion.ConvertToUnit fills each string after converting it to the user's units and
 * formatting it with the invariant culture.
 */
using System;
using UserSettings;
using Unit;

namespace Equipment.Probespace
{
    public struct ProbeDataScaledText
    {
        public bool TiltDerivativeAlarm { get; set; }
        public bool PointResistanceAlarm { get; set; }
        public bool DepthUnchangedFor5Second { get; set; }
        public bool TransmissionLost { get; set; }
        public bool DissipationStart { get; set; }
        public string Depth { get; set; }
        public string Point { get; set; }
        public string Friction { get; set; }
        public string PorePressure { get; set; }
        public string Tilt { get; set; }
        public string TiltDerivate { get; set; }
        public string Speed { get; set; }
        public string Force { get; set; }
        public string Voltage { get; set; }
        public string Temperature { get; set; }
        public string Conductivity { get; set; }
        public string FrictionRatio { get; set; }
    }

    /// <summary>
    /// The struct is copied into these args, so a handler that changes its copy does not change the
    /// sender's value.
    /// </summary>
    public class ProbeDataScaledEventArgs : EventArgs
    {
        public ProbeDataScaledText ProbeDataScaled { get; private set; }

        public ProbeDataScaledEventArgs(ProbeDataScaledText probeDataScaled)
        {
            ProbeDataScaled = probeDataScaled;
        }
    }
}
