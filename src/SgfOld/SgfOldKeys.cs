using System.ComponentModel;

namespace SgfOld
{
    /// <summary>
    /// Header keys of the old format. The header opens with the fixed HA, HB and HC fields, so no key
    /// starts with those.
    /// </summary>
    public enum SgfheadOld
    {
        [Description("HI")] Borehole,
        [Description("HJ")] ProjectNumber,
        [Description("HM")] MethodCode,
        [Description("HD")] Date,
        [Description("HO")] Operator,
        [Description("HT")] Text,
        [Description("HX")] PositionSurveyingX,
        [Description("HY")] PositionSurveyingY,
        [Description("HZ")] PositionSurveyingZ,
        [Description("HP")] DepthOfPredrilling,
        [Description("HS")] SerialNumberOfInvestigationProbe,
        [Description("MA")] AreaFactorTip,
        [Description("MB")] AreaFactorSleeve,
        [Description("MC")] AreaTip,
        [Description("MD")] AreaSleeve,
        [Description("ME")] ScalingFactorTip,
        [Description("MF")] ScalingFactorFriction,
        [Description("MG")] ScalingFactorPorepressure,
        [Description("MH")] ScalingFactorForce,
        [Description("MI")] CondFactorA,
        [Description("MJ")] CondFactorB,
    }

    /// <summary>
    /// Data keys of the old format's depth and dissipation rows.
    /// </summary>
    public enum SgfDataOld
    {
        [Description("D")] Depth,
        [Description("QC")] Point,
        [Description("FS")] Friction,
        [Description("U")] PorePressure,
        [Description("TA")] Tilt,
        [Description("B")] PenetrationSpeed,
        [Description("TE")] Temperature,
        [Description("A")] Force,
        [Description("EC")] Conductivity,
        [Description("R")] Resistivity,
        [Description("ST")] ElapsedSeconds,
        [Description("NA")] ZeroPointResitance,
        [Description("NB")] ZeroFriction,
        [Description("NC")] ZeroPorepressure,
    }

    /// <summary>
    /// Flags of the old format, each the whole "F=nn" text.
    /// </summary>
    public enum SgfFlagOld
    {
        [Description("F=11")] TiltDerivativeAlarm,
        [Description("F=12")] PointResitanceAlarm,
        [Description("F=13")] DepthUnchangedFor5Second,
        [Description("F=16")] DissipationStart,
    }
}
