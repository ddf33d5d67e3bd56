// Strings of ChartChannelsDisplayText.resx: chart display text of each Channel.
namespace ValdaNor.Resource
{
    internal static class ChartChannelsDisplayText
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("ValdaNor.Resource.ChartChannelsDisplayText", typeof(ChartChannelsDisplayText).Assembly);

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string PointResistance => ResourceManager.GetString("PointResistance", Culture);
        internal static string LocalFriction => ResourceManager.GetString("LocalFriction", Culture);
        internal static string PorePressure => ResourceManager.GetString("PorePressure", Culture);
        internal static string TiltAngle => ResourceManager.GetString("TiltAngle", Culture);
        internal static string TiltDerivate => ResourceManager.GetString("TiltDerivate", Culture);
        internal static string Voltage => ResourceManager.GetString("Voltage", Culture);
        internal static string Force => ResourceManager.GetString("Force", Culture);
        internal static string Conductivity => ResourceManager.GetString("Conductivity", Culture);
        internal static string PenetrationSpeed => ResourceManager.GetString("PenetrationSpeed", Culture);
        internal static string Temperature => ResourceManager.GetString("Temperature", Culture);
        internal static string FrictionRatio => ResourceManager.GetString("FrictionRatio", Culture);
    }
}
