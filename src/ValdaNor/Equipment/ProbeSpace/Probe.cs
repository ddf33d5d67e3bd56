/*
 * Plain data holders for probe work: a sync time with an offset, per-channel calibration values,
 * and event arguments carrying a status message or a probe data object.
 */
using Newtonsoft.Json;
using System;
using System.Timers;


namespace ValdaNor.Equipment.ProbeSpace
{
    public class ProbeSync
    {
        public DateTime Synchronized { get; set; }
        public TimeSpan Difference { get; set; }
    }

    public class ProbeCertificate
    {
        public int SerialNumber { get; set; }
        public double RangePoint { get; set; }
        public double RangeFriction { get; set; }
        public double RangePorePressure { get; set; }

        public double ScalingFactorPoint { get; set; }
        public double ScalingFactorFriction { get; set; }
        public double ScalingFactorPorePressure { get; set; }
        /// <summary>
        /// Tilt and temperature scaling start at 1; the other scaling factors start at 0 when not
        /// set.
        /// </summary>
        public double ScalingFactorTilt { get; set; } = 1;
        public double ScalingFactorTemperature { get; set; } = 1;

        public double AreaFactorA { get; set; }
        public double AreaFactorB { get; set; }
        public double AreaPoint { get; set; }
        public double AreaFriction { get; set; }
    }

    public class ProbeConnectionStatusEventArgs
    {
        public string Message { get; private set; }
        /// <summary>
        /// By default CRLF is appended to the message; pass false to keep it as given.
        /// </summary>
        public ProbeConnectionStatusEventArgs(string message, bool addnewLine = true)
        {
            Message = message;
            if (addnewLine)
            {
                Message += "\r\n";
            }
        }
    }

    public class ProbeDataEventArgs : EventArgs
    {
        /// <summary>
        /// Inside ValdaNor.Equipment, a bare Equipment would resolve to that namespace, so global::
        /// is needed to reach the top-level Equipment.Probespace.
        /// </summary>
        public global::Equipment.Probespace.ProbeData ProbeData { get; private set; }
        public ProbeDataEventArgs(global::Equipment.Probespace.ProbeData probeData)
        {
            ProbeData = probeData;
        }
    }
}
