/*
 * Lists SGF row flags, each carrying its F= code as Description text; codes 11 to 14 are grouped
 * as alarms and 16 as information.
 */
using System.ComponentModel;

namespace SGF
{
    public enum SgfFlag
    {
        // Alarm
        [Description("F=11")]
        TiltDerivativeAlarm,

        [Description("F=12")]
        PointresitanceAlarm,

        [Description("F=13")]
        DepthUnchangedFor5Second,

        [Description("F=14")]
        TransmissionLost,

        // Informaiton
        [Description("F=16")]
        DissipationStart
    }
}
