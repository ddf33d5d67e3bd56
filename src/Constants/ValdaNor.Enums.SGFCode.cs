/*
 * Ties date formats and test method codes to text through Description attributes. LogRow and
 * FullFlow share one pattern, while SGFDataRow and SGFHeader use digit-only forms.
 */
using System.ComponentModel;

namespace Constants
{
    public enum DateFormat
    {
        [Description("yyyy-MM-dd HH:mm:ss.fff")]
        LogRow,

        [Description("yyyyMMddHHmmssfff")]
        SGFDataRow,

        [Description("yyyyMMdd")]
        SGFHeader,

        [Description("yyyy-MM-dd HH:mm:ss.fff")]
        FullFlow
    }

    public enum MethodCode
    {
        [Description("107A")]
        CPT,

        [Description("35")]
        Dissipation,

        [Description("Fullflow")]
        FullFlow
    }
}
