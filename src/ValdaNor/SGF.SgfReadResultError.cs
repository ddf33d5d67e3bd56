/*
 * Defines SGF code ranges and the outcomes of reading SGF data, chiefly missing zero readings,
 * scaling problems and missing head or method sections.
 */
namespace ValdaNor
{
    /// <summary>
    /// Start and End members pair up; for example, remarks span 10 to 21. Values 4 to 9, 22 to 29
    /// and 57 to 59 lie in no range.
    /// </summary>
    public enum SgfCodeRange
    {
        StartGeneral = 0,
        EndGeneral = 3,
        StartRemark = 10,
        EndRemark = 21,
        StartAssessment = 30,
        EndAssessment = 46,
        StartHydrologicalDetermination = 47,
        EndHydrologicalDetermination = 56,
        StartFree = 60,
        EndFree = 89,
        StartStop = 90,
        EndStop = 99,
    }

    public enum SgfPrinterRestoredResult
    {
        OK,
    }

    public enum SgfReadResultError
    {
        StartZeroPoint,
        StartZeroFriction,
        StartZeroPorePressure,
        EndZeroZeroPoint,
        EndZeroFriction,
        EndZeroPorePressure,
        EndZeroSecondZeroPoint,
        EndZeroSecondFriction,
        EndZeroSecondPorePressure,
        NoPushingData,
        ScalingPoint,
        ScalingFriction,
        ScalingPorePressure,
        ScalingTilt,
        ScalingCoductivity,
        NoStartHead,
        NoEndHead,
        NoEndMethod
    }
}
