/*
 * Defines the tags used in SGF rows: comment codes and the data fields, each member holding its
 * short tag as Description text. Point, friction and pore pressure each have start-zero, end-zero
 * and second end-zero variants.
 */
using System.ComponentModel;

namespace SGF
{
    public enum SgfCommentCode
    {
        [Description("K")]
        Sgf,
        [Description("T")]
        Text
    }

    public enum SgfData
    {
        [Description("D")]
        Depth,

        /// <summary>
        /// Zero tags follow one pattern: NA, NB and NC for the start zero, a 2 suffix for the end
        /// zero and a 3 suffix for the second end zero.
        /// </summary>
        [Description("NA")]
        StartZeroPointResitance,

        [Description("NB")]
        StartZeroFriction,

        [Description("NC")]
        StartZeroPorepressure,

        [Description("NA2")]
        EndZeroPointResitance,

        [Description("NB2")]
        EndZeroFriction,

        [Description("NC2")]
        EndZeroPorePressure,

        [Description("NA3")]
        EndZeroSecondPointResitance,

        [Description("NB3")]
        EndZeroSecondFriction,

        [Description("NC3")]
        EndZeroSecondPorePressure,

        [Description("QC")]
        Point,

        [Description("FS")]
        Friction,

        [Description("U")]
        PorePressure,

        [Description("TA")]
        Tilt,

        [Description("B")]
        PenetrationSpeed,

        /// <summary>
        /// Code and Text reuse the K and T tags of SgfCommentCode, so a data field and a comment
        /// code can share a tag.
        /// </summary>
        [Description("K")]
        Code,

        [Description("T")]
        Text,

        [Description("BattVolt")]
        Voltage,

        [Description("DatumTid")]
        DateTime,

        [Description("A")]
        Force,

        [Description("M")]
        Conductivity,

        [Description("O")]
        Temperature,
    }
}
