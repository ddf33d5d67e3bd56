/*
 * Holds one probe reading as a mutable struct: channel values, area factors, depth, status flags
 * and comments. The corrected cone resistance and the friction ratio are derived from these each
 * time they are read.
 */
using System;
using System.Collections.Generic;

namespace Equipment.Probespace
{
    public struct ProbeData
    {
        /// <summary>
        /// Because this is a struct, copies share this list but none of the other members.
        /// </summary>
        public List<Comment.CommentCode> Comments { get; set; }
        public double AreaFactorA { get; set; }
        public double AreaFactorB { get; set; }
        public bool TiltDerivativeAlarm { get; set; }
        public bool PointResitanceAlarm { get; set; }
        public bool DepthUnchangedFor5Second { get; set; }
        public bool TransmissionLost { get; set; }
        public bool DissipationStart { get; set; }
        public bool DepthReset { get; set; }
        public int KeyDepth { get; set; }
        public int Depth { get; set; }
        public double Point { get; set; }
        public double Friction { get; set; }
        public double PorePressure { get; set; }
        public double Tilt { get; set; }
        public double TiltDerivate { get; set; }
        public int Speed { get; set; }
        public double Force { get; set; }
        public double Voltage { get; set; }
        public double Temperature { get; set; }
        public double Conductivity { get; set; }
        public int SignalStrength { get; set; }
        public int DepthReversedTot { get; set; }
        /// <summary>
        /// Adds the pore pressure to Point, divided by 1000 and weighted by 1 - AreaFactorA. For
        /// example, Point 5, PorePressure 200 and AreaFactorA 0.8 give 5 + 0.2 × 0.2 = 5.04.
        /// </summary>
        public double Pointqt => Point + PorePressure / 1000 * (1 - AreaFactorA);
        public double FrictionRatio
        {
            get
            {
                // An exact zero in either value gives 0. Using the example above with Friction 50,
                // the ratio is 50 / 5040 × 100 = 0.99. A zero Pointqt with a nonzero Point gives
                // infinity, which is capped to 1000 below. NaN inputs pass through as NaN.
                if (Point == 0 || Friction == 0)
                {
                    return 0.0;
                }
                else
                {
                    // Sleeve friction (kPa) over corrected cone resistance qt (MPa, times 1000), in
                    // percent, rounded to two decimals; the sign is dropped.
                    double ratio = Math.Round(Math.Abs(Friction / (Pointqt * 1000.0) * 100.0), 2);
                    if (ratio > 1000)
                    {
                        ratio = 1000;
                    }
                    return ratio;
                }
            }
        }
        public DateTime DateTime { get; set; }
        /// <summary>
        /// Marks seven measured channels as missing; Tilt, TiltDerivate and the area factors keep
        /// their values. As with ClearFlags, calling this on a copy leaves the original struct
        /// unchanged.
        /// </summary>
        public void SetDoubleToNAN()
        {
            Conductivity = Temperature = Voltage = Force = PorePressure = Point = Friction = double.NaN;
        }

        public void ClearFlags()
        {
            TiltDerivativeAlarm = PointResitanceAlarm = DepthUnchangedFor5Second = TransmissionLost = DissipationStart = DepthReset = false; 
        }
    }
}
