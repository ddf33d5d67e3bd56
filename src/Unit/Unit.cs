/*
 * Units the readings can be shown in, one enum per quantity, with each member's Description
 * attribute holding the symbol for that unit. Several enums have a single member, and each of the
 * two alarm enums pairs a relative limit with an absolute unit.
 */
using System.ComponentModel;

// Display units. Stored values are depth mm, point MPa, friction and pore pressure kPa,
// conductivity S/m, speed mm/s; the order of the members is the combo box index.
namespace Unit
{
    public enum Speed
    {
        [Description("mm/s")] MillimeterPerSecond,
        [Description("cm/s")] CentimeterPerSecond,
        [Description("in/s")] InchPerSecond,
    }

    public enum Depth
    {
        [Description("m")] Meter,
        [Description("ft")] Feet,
    }

    public enum Pressure
    {
        [Description("MPa")] MegaPascal,
        [Description("kPa")] KiloPascal,
        [Description("Pa")] Pascal,
        [Description("ksi")] KiloPoundPerSquareInch,
        [Description("psi")] PoundPerSquareInch,
        [Description("psf")] PoundPerSquareFoot,
        /// <summary>
        /// The three ton-per-square-foot members differ only in the ton used: short, long and
        /// metric.
        /// </summary>
        [Description("tsf (short)")] ShortTonPerSquareFoot,
        [Description("tsf (long)")] LongTonPerSquareFoot,
        [Description("tsf (metric)")] MetricTonPerSquareFoot,
    }

    public enum Temperature
    {
        [Description("°C")] Celsius,
        [Description("°F")] Fahrenheit,
    }

    public enum Force
    {
        [Description("kN")] KiloNewton,
        [Description("N")] Newton,
    }

    public enum Conductivity
    {
        [Description("S/m")] SiemensPerMeter,
        [Description("mS/m")] MilliSiemensPerMeter,
        [Description("µS/m")] MicroSiemensPerMeter,
    }

    public enum Tilt
    {
        [Description("°")] Degrees,
    }

    public enum TiltDerivate
    {
        [Description("°/m")] DegreesPerMeter,
    }

    public enum Voltage
    {
        [Description("V")] Volt,
    }

    public enum Ratio
    {
        [Description("%")] RatioPercentage,
    }

    public enum PointAlarm
    {
        /// <summary>
        /// A point alarm limit is either a share of the range or an absolute value in MPa.
        /// </summary>
        [Description("% of range")] RangePercentage,
        [Description("MPa")] MegaPascal,
    }

    public enum ForceAlarm
    {
        /// <summary>
        /// A force alarm limit is either a share of the drill rig's range or an absolute value in
        /// kN.
        /// </summary>
        [Description("% of rig range")] DrillRigRangePercentage,
        [Description("kN")] KiloNewton,
    }
}
