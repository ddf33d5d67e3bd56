using System.ComponentModel;

namespace SGF
{
    /// <summary>
    /// Keys of the SGF header block ("$" to "£"). The reader finds a field by StartsWith, so no key
    /// is the start of another.
    /// </summary>
    public enum Sgfhead
    {
        [Description("FO")] Dform,
        [Description("HA")] NamePlaceForProject,
        [Description("HB")] ProjectNumber,
        [Description("HC")] MethodCode,
        [Description("HD")] Date,
        [Description("HE")] Operator,
        [Description("HK")] Borehole,
        [Description("HM")] SurveyingIndifferentOrder,
        [Description("HN")] PositionSurveyingX,
        [Description("HO")] PositionSurveyingY,
        [Description("HP")] PositionSurveyingZ,
        [Description("HQ")] LengthSurveyingLeft,
        [Description("HR")] LengthSurveyingRight,
        [Description("HS")] LengthSurveyingLevel,
        [Description("HT")] ZeroLocation,
        [Description("HU")] WaterDepth,
        [Description("HV")] WaterJob,
        [Description("HF")] DepthOfPredrilling,
        [Description("HG")] CasingDimension,
        [Description("HX")] DrillRig,
        [Description("HY")] SerialNumberOfInvestigationProbe,
    }

    /// <summary>
    /// Keys of the SGF method block ("£" to "#"); TipAreaDown and TipAreaReverse are written in the
    /// header block.
    /// </summary>
    public enum Sgfmethod
    {
        [Description("MA")] ApplicationClass,
        [Description("MB")] FilterPosition,
        [Description("MC")] FluidTypeInFilter,
        [Description("MD")] FilterType,
        [Description("ME")] AreaFactorTip,
        [Description("MF")] AreaFactorSleeve,
        [Description("MG")] AreaTip,
        [Description("MH")] AreaSleeve,
        [Description("MI")] ScalingFactorTip,
        [Description("MJ")] ScalingFactorFriction,
        [Description("MK")] ScalingFactorPorePressure,
        [Description("ML")] ScalingFactorTilt,
        [Description("MM")] ScalingFactorTemperature,
        [Description("MN")] CalibrationDate,
        [Description("MO")] TipAreaDown,
        [Description("MP")] TipAreaReverse,
        [Description("MQ")] ScalingFactorForce,
        [Description("MR")] CondFactorA,
        [Description("MS")] CondFactorB,
        [Description("MT")] ConductivitySerialNumber,
    }
}
