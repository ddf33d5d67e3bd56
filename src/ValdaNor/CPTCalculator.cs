/*
 * Converts raw integer probe readings into scaled values per channel, using private scaling
 * factors from the constructor and public zero offsets that callers set. Init fills a table from
 * interface line start letter to a handler that takes a ProbeData by ref plus two raw readings and
 * writes the decoded fields. Every handler and CalculateForce go through CalculateCptValue, which
 * turns infinite or NaN results into 0. GetCalculatedZero reports a stored zero in the same units
 * for three channels.
 */
using Equipment.Probespace;
using System;
using System.Collections.Generic;

namespace ValdaNor
{
    public class CPTCalculator
    {
        /// <summary>
        /// The ref first parameter lets a handler assign fields on the caller's own ProbeData
        /// variable rather than on a copy when ProbeData is a value type.
        /// </summary>
        public delegate void ActionRef<T1, T2, T3>(ref T1 arg1, T2 arg2, T3 arg3);


        /// <summary>
        /// Each handler decodes one or both of its two raw readings according to the letter; the B
        /// handler ignores p1.
        /// </summary>
        public Dictionary<InterfaceLineStartLetter, ActionRef<ProbeData, int, int>> CalculatedValueToChannel;

        private double ScalingFactorPoint;

        private double ScalingFactorFriction;

        private double ScalingFactorPorePressure;

        private double ScalingFactorTilt;

        private double ScalingFactorTemperature;

        private double ScalingFactorForce;

        private double ScalingFactorConductivityA;

        private double ScalingFactorConductivityB;

        /// <summary>
        /// Zero offsets are raw counts subtracted before scaling for point, friction, pore pressure
        /// and force; they default to 0 until set.
        /// </summary>
        public double PointZero;

        public double FrictionZero;

        public double PorePressureZero;

        public double ForceZero;

        /// <summary>
        /// Both start at 1; only A is read, in GetCalculatedZero for the point channel.
        /// </summary>
        public double ScalingFactorFullFlowA { get; private set; } = 1;
        public double ScalingFactorFullFlowB { get; private set; } = 1;

        public CPTCalculator(double scalingFactorPoint,
            double scalingFactorFriction,
            double scalingFactorPorePressure,
            double scalingFactorTilt,
            double scalingFactorTemperature,
            double scalingFactorConductivityA,
            double scalingFactorConductivityB,
            double scalingFactorForce)
        {
            this.ScalingFactorPoint = scalingFactorPoint;
            this.ScalingFactorFriction = scalingFactorFriction;
            this.ScalingFactorPorePressure = scalingFactorPorePressure;
            this.ScalingFactorTilt = scalingFactorTilt;
            this.ScalingFactorTemperature = scalingFactorTemperature;
            this.ScalingFactorConductivityA = scalingFactorConductivityA;
            this.ScalingFactorConductivityB = scalingFactorConductivityB;
            ScalingFactorFullFlowA = 1;
            ScalingFactorFullFlowB = 1;
            this.ScalingFactorForce = scalingFactorForce;
            // The handlers read the fields when invoked, so later changes to the zeros or
            // full-flow factors apply to subsequent decoding.
            Init();
        }

        private void Init()
        {
            CalculatedValueToChannel = new Dictionary<InterfaceLineStartLetter, ActionRef<ProbeData, int, int>>
            {
                {
                  //TemperatureInfo&PorePressure=p1,p2
                  InterfaceLineStartLetter.A,
                    (ref ProbeData x, int p1, int p2) => {
                        x.Temperature = CalculateCptValue(Channel.Temperature, p1);
                        x.PorePressure = CalculateCptValue(Channel.PorePressure, p2);
                    }
                },
                {
                  //Conductivity=p2
                  InterfaceLineStartLetter.B,
                    (ref ProbeData x, int p1, int p2) => {
                        x.Conductivity = CalculateCptValue(Channel.Conductivity, p2);
                    }
                },
                {
                  //PointResAndTiltInfo=p1,p2
                  InterfaceLineStartLetter.C,
                    (ref ProbeData x, int p1, int p2) => {
                        x.Point = CalculateCptValue(Channel.PointResistance, p1);
                        x.Tilt = CalculateCptValue(Channel.TiltAngle, p2);
                    }
                },
                {
                  //PorePressureAndVoltage=P1,P2
                  InterfaceLineStartLetter.D,
                    (ref ProbeData x, int p1, int p2) => {
                        x.PorePressure = CalculateCptValue(Channel.PorePressure, p1);
                        x.Voltage = CalculateCptValue(Channel.Voltage, p2);
                    }
                },
                {
                  //PorePressureAndPointRes=p1,p2
                  InterfaceLineStartLetter.E,
                    (ref ProbeData x, int p1, int p2) => {
                        x.PorePressure = CalculateCptValue(Channel.PorePressure, p1);
                        x.Point = CalculateCptValue(Channel.PointResistance, p2);
                    }
                },
                {
                  //FrictionAndPore
                 InterfaceLineStartLetter.F,
                    (ref ProbeData x, int p1, int p2) => {
                        x.PorePressure = CalculateCptValue(Channel.PorePressure, p1);
                        x.Friction = CalculateCptValue(Channel.LocalFriction, p2);
                    }
                }
            };

        }

        /// <summary>
        /// Uses the CalculateValue formula on the zero itself, with no subtraction; unlike decoded
        /// values, infinity or NaN is not replaced here, and other channels throw.
        /// </summary>
        public double GetCalculatedZero(Channel channel)
        {
            switch (channel)
            {
                case Channel.PointResistance:
                    // With PointZero 320, ScalingFactorPoint 2.44 and A 1: 320 * 24.4 / 2.44 / 32
                    // = 100.
                    return PointZero * 24.4 / ScalingFactorPoint / 32 * ScalingFactorFullFlowA;
                case Channel.LocalFriction:
                    return FrictionZero * 1220 / ScalingFactorFriction / 32;
                case Channel.PorePressure:
                    return PorePressureZero * 2440 / ScalingFactorPorePressure / 32;
                default: throw new NotImplementedException("Error calculate channel value");

            }
        }

        /// <summary>
        /// Maps one raw count to a value for the given channel; divisions by zero scaling factors
        /// are left to CalculateCptValue.
        /// </summary>
        private double CalculateValue(Channel channel, int value)
        {
            switch (channel)
            {
                case Channel.PointResistance:
                    // With value 1600, PointZero 320 and factor 2.44: 1280 * 24.4 / 2.44 / 32 =
                    // 400.
                    return ((value - PointZero) * 24.4 / ScalingFactorPoint / 32);
                case Channel.LocalFriction:
                    return ((value - FrictionZero) * 1220 / ScalingFactorFriction / 32);
                case Channel.PorePressure:
                    return ((value - PorePressureZero) * 2440 / ScalingFactorPorePressure / 32);
                case Channel.TiltAngle:
                    // A count of 3200 gives 10 before the tilt factor.
                    return (value / 320.0 * ScalingFactorTilt);
                case Channel.Temperature:
                    // A count of 32000 gives 0 and 35200 gives 10, each times the temperature
                    // factor.
                    return (value / 320.0 - 100) * ScalingFactorTemperature;
                case Channel.Conductivity:
                    // Power law A * value^B / 1000; if either factor is 0, the result is 0 without
                    // calling Math.Pow.
                    if (ScalingFactorConductivityA != 0 && ScalingFactorConductivityB != 0)
                    {
                        return ScalingFactorConductivityA * Math.Pow(value, ScalingFactorConductivityB) / 1000;
                    }
                    return 0;
                case Channel.Voltage:
                    // A count of 32000 gives 10.
                    return value / 3200.0;
                case Channel.Force:
                    // A count 500 above ForceZero with factor 2 gives 500 * 2 / 100 = 10.
                    return (value - ForceZero) * ScalingFactorForce / 100.0;
                default: throw new NotImplementedException("Error calculate channel value");
            }
        }

        public void SetFullFlowFactors(double a, double b)
        {
            ScalingFactorFullFlowA = a;
            ScalingFactorFullFlowB = b;
        }

        public double CalculateForce(int value)
        {
            return CalculateCptValue(Channel.Force, value);
        }

        /// <summary>
        /// A ScalingFactorPoint of 0 gives infinity for any count other than PointZero and NaN
        /// (0/0) at PointZero; both become 0 here.
        /// </summary>
        private double CalculateCptValue(Channel channel, int value)
        {
            var result = CalculateValue(channel, value);
            return double.IsInfinity(result) || double.IsNaN(result) ? 0 : result;

        }
    }
}
