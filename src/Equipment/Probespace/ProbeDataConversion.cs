/*
 * Turns raw ProbeData channel values into the units a user picked and into display strings. Each
 * ToUnit overload is chosen by the type of its unit enum and checks that the channel belongs to
 * that unit family. It returns a rounded value, or NaN when the channel or unit does not match.
 * ConvertToUnit calls these overloads with the units stored in UserSettingsHandler, or with fixed
 * units for tilt, tilt rate and voltage. It formats each result with the invariant culture, so the
 * decimal separator does not depend on the machine locale. ProbeZeroEventArgs bundles zero
 * readings for four channels with a data snapshot.
 */
using System;
using Unit;
using Equipment;
using Equipment.Probespace;
using System.Globalization;
using UserSettings;

namespace Equipment.Probespace
{
    public static class ProbeDataConversion
    {
        /// <summary>
        /// Only Volt is handled, rounded to two decimals. Math.Round here and below uses banker's
        /// rounding, so exact midpoints go to the even digit.
        /// </summary>
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.Voltage unit)
        {
            if (channel == ValdaNor.Channel.Voltage && unit == Voltage.Volt)
            {
                return Math.Round(probeData.Voltage, 2);
            }
            return double.NaN;
        }
        /// <summary>
        /// FrictionRatio is already rounded to two decimals, so this returns it unchanged; a NaN
        /// passes through.
        /// </summary>
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.Ratio unit)
        {
            if (channel == ValdaNor.Channel.FrictionRatio && unit == Ratio.RatioPercentage)
            {
                return Math.Round(probeData.FrictionRatio, 2);
            }
            return double.NaN;
        }
        /// <summary>
        /// Speed is an int in mm/s. For example, 25 gives 25 mm/s, 2.5 cm/s and 25 / 25.4 = 0.98
        /// in/s. A unit outside the three cases falls out of the switch and gives NaN.
        /// </summary>
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.Speed unit)
        {
            if (channel == ValdaNor.Channel.PenetrationSpeed)
            {
                switch (unit)
                {
                    case Speed.MillimeterPerSecond:
                        return probeData.Speed;
                    case Speed.CentimeterPerSecond:
                        return Math.Round(probeData.Speed / 10.0, 2);
                    case Speed.InchPerSecond:
                        return Math.Round(probeData.Speed / 25.4, 2);
                }
            }
            return double.NaN;
        }
        /// <summary>
        /// Conductivity is held in S/m. For example, 0.0123 S/m gives 0.0123 S/m, 12.3 mS/m and
        /// 12300 µS/m, with fewer decimals as the scale grows.
        /// </summary>
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.Conductivity unit)
        {
            if (channel == ValdaNor.Channel.Conductivity)
            {
                switch (unit)
                {
                    case Conductivity.SiemensPerMeter:
                        return Math.Round(probeData.Conductivity, 5);
                    case Conductivity.MilliSiemensPerMeter:
                        return Math.Round(probeData.Conductivity * 1000.0, 2);
                    case Conductivity.MicroSiemensPerMeter:
                        return Math.Round(probeData.Conductivity * 1000000.0, 0);
                }
            }
            return double.NaN;
        }
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.TiltDerivate unit)
        {
            if (channel == ValdaNor.Channel.TiltDerivate && unit == TiltDerivate.DegreesPerMeter)
            {
                return Math.Round(probeData.TiltDerivate, 2);
            }
            return double.NaN;
        }
        /// <summary>
        /// Only degrees are accepted; any other member of Unit.Tilt gives NaN.
        /// </summary>
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.Tilt unit)
        {
            if (channel == ValdaNor.Channel.TiltAngle && unit == Tilt.Degrees)
            {
                return Math.Round(probeData.Tilt, 2);
            }
            return double.NaN;
        }
        /// <summary>
        /// Celsius keeps two decimals, while Fahrenheit is rounded to whole degrees. For example,
        /// 20.4 °C gives 20.4 × 1.8 + 32 = 68.72, returned as 69.
        /// </summary>
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.Temperature unit)
        {
            if (channel == ValdaNor.Channel.Temperature)
            {
                switch (unit)
                {
                    case Temperature.Celsius:
                        return Math.Round(probeData.Temperature, 2);
                    case Temperature.Fahrenheit:
                        return Math.Round(probeData.Temperature * 1.8 + 32.0, 0);
                }
            }
            return double.NaN;
        }
        /// <summary>
        /// Force is held in kN and returned without rounding; 1.25 kN gives 1250 N.
        /// </summary>
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.Force unit)
        {
            if (channel == ValdaNor.Channel.Force)
            {
                switch (unit)
                {
                    case Force.KiloNewton:
                        return probeData.Force;
                    case Force.Newton:
                        return probeData.Force * 1000.0;
                }
            }
            return double.NaN;
        }
        /// <summary>
        /// One overload serves three channels with different base units. Point is in MPa while
        /// Friction and PorePressure are in kPa, so the same target unit uses different factors per
        /// channel. Any other channel, or an unlisted unit, gives NaN.
        /// </summary>
        public static double ToUnit(ValdaNor.Channel channel, ProbeData probeData, Unit.Pressure unit)
        {
            if (channel == ValdaNor.Channel.PointResistance)
            {
                switch (unit)
                {
                    // For example, Point 2 MPa gives 2000 kPa, 290.08 psi (2 × 145.0377377) and
                    // 0.29 ksi.
                    case Pressure.MegaPascal:
                        return Math.Round(probeData.Point, 4);
                    case Pressure.KiloPascal:
                        return Math.Round(probeData.Point * 1000.0, 2);
                    case Pressure.Pascal:
                        return Math.Round(probeData.Point * 1000000.0);
                    case Pressure.KiloPoundPerSquareInch:
                        return Math.Round(probeData.Point * 0.1450377377, 3);
                    case Pressure.PoundPerSquareInch:
                        return Math.Round(probeData.Point * 145.0377377, 2);
                    case Pressure.PoundPerSquareFoot:
                        return Math.Round(probeData.Point * 20885.434233, 1);
                    // The ton-per-square-foot units divide the MPa value by a factor instead of
                    // multiplying by one.
                    case Pressure.ShortTonPerSquareFoot:
                        return Math.Round(probeData.Point / 0.09576051796, 3);
                    case Pressure.LongTonPerSquareFoot:
                        return Math.Round(probeData.Point / 0.10725178012, 3);
                    case Pressure.MetricTonPerSquareFoot:
                        return Math.Round(probeData.Point / 0.10553521943, 3);
                    default:
                        return double.NaN;
                }
            }
            if (channel == ValdaNor.Channel.LocalFriction)
            {
                switch (unit)
                {
                    // For example, Friction 100 kPa gives 0.1 MPa, 14.5 psi and 2088.5 psf. Here
                    // the ton units multiply by a per-kPa factor rather than dividing.
                    case Pressure.MegaPascal:
                        return Math.Round(probeData.Friction / 1000.0, 3);
                    case Pressure.KiloPascal:
                        return Math.Round(probeData.Friction, 2);
                    case Pressure.Pascal:
                        return Math.Round(probeData.Friction * 1000.0);
                    case Pressure.PoundPerSquareInch:
                        return Math.Round(probeData.Friction * 0.1450377377, 2);
                    case Pressure.KiloPoundPerSquareInch:
                        return Math.Round(probeData.Friction * 0.0001450377377, 4);
                    case Pressure.PoundPerSquareFoot:
                        return Math.Round(probeData.Friction * 20.885434233, 1);
                    case Pressure.ShortTonPerSquareFoot:
                        return Math.Round(probeData.Friction * 0.010442718, 3);
                    case Pressure.LongTonPerSquareFoot:
                        return Math.Round(probeData.Friction * 0.009324034, 3);
                    case Pressure.MetricTonPerSquareFoot:
                        return Math.Round(probeData.Friction * 0.009475732, 3);
                    default:
                        return double.NaN;
                }
            }
            // Uses the same factors and rounding as LocalFriction, since both values are in kPa.
            if (channel == ValdaNor.Channel.PorePressure)
            {
                switch (unit)
                {
                    case Pressure.MegaPascal:
                        return Math.Round(probeData.PorePressure / 1000.0, 3);
                    case Pressure.KiloPascal:
                        return Math.Round(probeData.PorePressure, 2);
                    case Pressure.Pascal:
                        return Math.Round(probeData.PorePressure * 1000.0);
                    case Pressure.PoundPerSquareInch:
                        return Math.Round(probeData.PorePressure * 0.1450377377, 2);
                    case Pressure.KiloPoundPerSquareInch:
                        return Math.Round(probeData.PorePressure * 0.0001450377377, 4);
                    case Pressure.PoundPerSquareFoot:
                        return Math.Round(probeData.PorePressure * 20.885434233, 1);
                    case Pressure.ShortTonPerSquareFoot:
                        return Math.Round(probeData.PorePressure * 0.010442718, 3);
                    case Pressure.LongTonPerSquareFoot:
                        return Math.Round(probeData.PorePressure * 0.009324034, 3);
                    case Pressure.MetricTonPerSquareFoot:
                        return Math.Round(probeData.PorePressure * 0.009475732, 3);
                    default:
                        return double.NaN;
                }
            }
            return double.NaN;
        }

        public static ProbeDataScaledText ConvertToUnit(ProbeData probeData)
        {
            // Each line passes the same user unit to ToUnit and to ValdaNor.Format.Display, so the
            // value and its format follow one setting. FrictionRatio bypasses ToUnit and is always
            // shown with two decimals. Depth, an int, goes through ValdaNor.DepthConverter rather
            // than ToUnit. A NaN from ToUnit prints as "NaN".
            ProbeDataScaledText probeDataScaled = new ProbeDataScaledText
            {
                TiltDerivativeAlarm = probeData.TiltDerivativeAlarm,
                PointResistanceAlarm = probeData.PointResitanceAlarm,
                DepthUnchangedFor5Second = probeData.DepthUnchangedFor5Second,
                TransmissionLost = probeData.TransmissionLost,
                DissipationStart = probeData.DissipationStart,
                FrictionRatio = probeData.FrictionRatio.ToString("0.00", CultureInfo.InvariantCulture),
                Speed = ToUnit(ValdaNor.Channel.PenetrationSpeed, probeData, UserSettingsHandler.Speed).ToString(ValdaNor.Format.Display(UserSettingsHandler.Speed), CultureInfo.InvariantCulture),
                Tilt = ToUnit(ValdaNor.Channel.TiltAngle, probeData, Unit.Tilt.Degrees).ToString(ValdaNor.Format.Display(Unit.Tilt.Degrees), CultureInfo.InvariantCulture),
                TiltDerivate = ToUnit(ValdaNor.Channel.TiltDerivate, probeData, Unit.TiltDerivate.DegreesPerMeter).ToString(ValdaNor.Format.Display(Unit.TiltDerivate.DegreesPerMeter), CultureInfo.InvariantCulture),
                Voltage = ToUnit(ValdaNor.Channel.Voltage, probeData, Unit.Voltage.Volt).ToString(ValdaNor.Format.Display(Unit.Voltage.Volt), CultureInfo.InvariantCulture),
                Conductivity = ToUnit(ValdaNor.Channel.Conductivity, probeData, UserSettingsHandler.Conductivity).ToString(ValdaNor.Format.Display(UserSettingsHandler.Conductivity), CultureInfo.InvariantCulture),
                Force = ToUnit(ValdaNor.Channel.Force, probeData, UserSettingsHandler.Force).ToString(ValdaNor.Format.Display(UserSettingsHandler.Force), CultureInfo.InvariantCulture),
                Temperature = ToUnit(ValdaNor.Channel.Temperature, probeData, UserSettingsHandler.Temperature).ToString(ValdaNor.Format.Display(UserSettingsHandler.Temperature), CultureInfo.InvariantCulture),
                Depth = ValdaNor.DepthConverter.ConvertFromMillimeterToUnit(probeData.Depth, UserSettingsHandler.Depth).ToString(ValdaNor.Format.Display(UserSettingsHandler.Depth), CultureInfo.InvariantCulture),
                Point = ToUnit(ValdaNor.Channel.PointResistance, probeData, UserSettingsHandler.Point).ToString(ValdaNor.Format.Display(UserSettings.UserSettingsHandler.Point), CultureInfo.InvariantCulture),
                Friction = ToUnit(ValdaNor.Channel.LocalFriction, probeData, UserSettingsHandler.Friction).ToString(ValdaNor.Format.Display(UserSettingsHandler.Friction), CultureInfo.InvariantCulture),
                PorePressure = ProbeDataConversion.ToUnit(ValdaNor.Channel.PorePressure, probeData, UserSettings.UserSettingsHandler.PorePressure).ToString(ValdaNor.Format.Display(UserSettingsHandler.PorePressure), CultureInfo.InvariantCulture)
                
            };
            return probeDataScaled;
        }

    }

    /// <summary>
    /// Carries the zero values for point, friction, pore pressure and force, together with the
    /// detected hardware channels and the reading they came with.
    /// </summary>
    public class ProbeZeroEventArgs : EventArgs
    {
        public ProbeChannelZero Point { get; private set; }
        public ProbeChannelZero Friction { get; private set; }
        public ProbeChannelZero PorePressure { get; private set; }
        public ProbeChannelZero Force { get; private set; }
        public DetectedHardwareChannel DetectedChannels { get; private set; }
        /// <summary>
        /// ProbeData is a struct, so this holds a copy taken when the args are built; only its
        /// Comments list is shared.
        /// </summary>
        public ProbeData ProbeData { get; private set; }

        public ProbeZeroEventArgs(ProbeData probeData, ProbeChannelZero point, ProbeChannelZero friction, ProbeChannelZero porePressure, ProbeChannelZero force, DetectedHardwareChannel detectedChannels)
        {
            this.ProbeData = probeData;
            Point = point;
            Friction = friction;
            PorePressure = porePressure;
            Force = force;
            DetectedChannels = detectedChannels;
        }
    }
}
