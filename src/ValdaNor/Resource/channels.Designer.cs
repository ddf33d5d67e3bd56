// Strings of channels.resx: channel display names keyed by Channel member name (also read by name elsewhere).
namespace ValdaNor.Resource
{
    internal static class channels
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("ValdaNor.Resource.channels", typeof(channels).Assembly);

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string PointResistance => ResourceManager.GetString("PointResistance", Culture);
        internal static string LocalFriction => ResourceManager.GetString("LocalFriction", Culture);
        internal static string PorePressure => ResourceManager.GetString("PorePressure", Culture);
    }
}
