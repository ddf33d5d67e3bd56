/*
 * Picks the custom numeric format string for a unit with a switch over the unit enums.
 */
using System;

namespace ValdaNor
{
    /// <summary>
    /// Number format for showing a value in a unit, with the decimals ProbeDataConversion rounds to.
    /// </summary>
    public static class Format
    {
        /// <summary>
        /// Constant patterns on an Enum check the enum type as well as the value, so Depth.Feet
        /// does not match Speed.CentimeterPerSecond although both are 1. A null unit matches no
        /// case and gets the default.
        /// </summary>
        public static string Display(Enum unit)
        {
            switch (unit)
            {
                case Unit.Pressure.Pascal:
                case Unit.Speed.MillimeterPerSecond:
                case Unit.Force.Newton:
                case Unit.Temperature.Fahrenheit:
                case Unit.Conductivity.MicroSiemensPerMeter:
                    return "0";
                case Unit.Pressure.KiloPascal:
                case Unit.Pressure.PoundPerSquareFoot:
                case Unit.Speed.CentimeterPerSecond:
                case Unit.Temperature.Celsius:
                    return "0.0";
                case Unit.Pressure.MegaPascal:
                case Unit.Pressure.KiloPoundPerSquareInch:
                case Unit.Pressure.ShortTonPerSquareFoot:
                case Unit.Pressure.LongTonPerSquareFoot:
                case Unit.Pressure.MetricTonPerSquareFoot:
                case Unit.Depth.Meter:
                    // With "0.000", a depth of 12.3456 m shows as "12.346".
                    return "0.000";
                case Unit.Conductivity.SiemensPerMeter:
                    return "0.00000";
                default:
                    return "0.00";
            }
        }
    }
}
