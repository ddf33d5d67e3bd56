namespace ValdaNor.Resource
{
    /// <summary>
    /// Strings of Strings.resx.
    /// </summary>
    internal static class Strings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("ValdaNor.Resource.Strings", typeof(Strings).Assembly);

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string Dash => ResourceManager.GetString("Dash", Culture);
    }
}
