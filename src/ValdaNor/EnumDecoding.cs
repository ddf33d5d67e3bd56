/*
 * Gathers the enums used to decode probe data and drive the probe interface: measurement channels,
 * decoding states, depth encoder modes, interface commands and line fields, logging markers, file
 * types and transmission modes. Where a member carries a Description attribute, that text is the
 * string tied to it, such as a file extension or a bracketed log marker.
 */
using System.ComponentModel;

namespace ValdaNor
{
    /// <summary>
    /// Member names double as chart area and series names and as keys into the channels resource.
    /// Renaming one therefore changes chart naming and needs a matching resource entry.
    /// </summary>
    public enum Channel
    {
        PointResistance,
        LocalFriction,
        PorePressure,
        TiltAngle,
        TiltDerivate,
        Voltage,
        Force,
        Conductivity,
        PenetrationSpeed,
        Temperature,
        FrictionRatio,
    }

    public enum CommentCategory
    {
        [Description("Empty")]
        Empty,
        [Description("Misc")]
        Misc,
        [Description("Stop")]
        Stop,
        [Description("Description")]
        Description,
        [Description("SGF")]
        SGFstandard
    }

    public enum DecodingState
    {
        Setting,
        StartZero,
        Logging,
        LoggingPaused,
        EndZero,
        EndZeroSecond,
        EndZeroPaused,
        Dissipation,
        Ended,
    }

    public enum DepthEncoderMode
    {
        TopMounted,
        SideClamp,
        Bidirectional
    }

    public enum FileType
    {
        /// <summary>
        /// Extensions are stored with their leading dot.
        /// </summary>
        [Description(".log")]
        Log,
        [Description(".cpt")]
        Cpt,
        [Description(".dpt")]
        Dissipation,
        [Description(".logx")]
        Logx,
        [Description(".ffl")]
        FullFlow
    }

    /// <summary>
    /// Members without a Description, such as RelayOn, Scan and DepthOn, carry no attached text;
    /// the others map to the text in their attribute.
    /// </summary>
    public enum InterfaceCommand
    {
        RelayOn,
        RelayOff,

        [Description("VER")]
        Version,

        [Description("CLEAR")]
        Clear,
        Scan,
        Stop,

        DepthOn,

        [Description("EXIT")]
        Exit,

        [Description("DRON")]
        DepthOnTopMounted,

        [Description("DON")]
        DepthOnsideClamped,

        [Description("DON2")]
        DepthBidirectional,

        [Description("DOFF")]
        DepthOff,

        [Description("STRDL")]
        RodLength,

        [Description("STDEC")]
        DepthEncoderValue,

        [Description("464363")]
        SC,
        [Description("SCAN C")]
        ScanWireless,

        [Description("SCAN D")]
        ScanWirelessFastTransmit,

        [Description("SCAN E")]
        ScanWirelessWithForce,

        [Description("SCANF")]
        ScanCable,

        [Description("SCAN R")]
        ScanWirelessFullFlow,

        [Description("SCANR A")]
        ScanCableRdall,

        [Description("436320")]
        PC,
        [Description("FMODE")]
        Fmode,

        [Description("status")]
        Status
    }





    public enum InterfaceLine
    {
        StartLetter,
        FirstValue,
        SecondValue,
        Depth,
        Speed,
        Signal,
        Force,
        DateTime,
        DecodingState,
        TipResistance,
        SleeveFriction,
        PorePressure,
        TiltAngle,
        Temperature,
        Conductivity,
        CH3,
        CH4,
        CH5,
        CH6,
        CH7,
        CH8
    }

    public enum InterfaceLineStartLetter
    {
        A, B, C, D, E, F, Z
    }

    /// <summary>
    /// Every marker is wrapped in angle brackets, for example &lt;START&gt; and &lt;DISSIPATION
    /// START&gt;.
    /// </summary>
    public enum LoggingMessage
    {
        [Description("<ZERO>")]
        Zero,

        [Description("<ZERO1>")]
        Zero1,

        [Description("<ZERO2>")]
        Zero2,

        [Description("<ZERO STOP>")]
        ZeroStop,

        [Description("<START>")]
        Start,

        [Description("<STOP>")]
        Stop,

        [Description("<DISSIPATION START>")]
        StartDissipation,

        [Description("<DISSIPATION STOP>")]
        StopDissipation,

        [Description("<PAUSE>")]
        Pause,

        [Description("<RESTORED>")]
        Restored,

        [Description("<DEPTH RESET>")]
        DepthReset
    }

    public enum SettingsMode
    {
        Penetration,
        Presentation,
    }

    public enum SpeedMode
    {
        [Description("Standard")]
        Standard,

        [Description("Filtered")]
        Filtered,

        [Description("Calculated")]
        Calculated,
    }

    /// <summary>
    /// The values are Wireless 0, WirelessForce 1, Cable 2, WirelessFast 5 and CableRdall 6. Values
    /// 3 and 4 name nothing, so a stored 3 casts to an unnamed Transmission value.
    /// </summary>
    public enum Transmission
    {
        Wireless,
        WirelessForce,
        Cable,
        WirelessFast = 5,
        CableRdall = 6
    }
}
