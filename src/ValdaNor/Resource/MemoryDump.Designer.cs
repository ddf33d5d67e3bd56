namespace ValdaNor.Resource
{
    /// <summary>
    /// Strings of MemoryDump.resx.
    /// </summary>
    internal static class MemoryDump
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("ValdaNor.Resource.MemoryDump", typeof(MemoryDump).Assembly);

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string DumpStarted => ResourceManager.GetString("DumpStarted", Culture);
        internal static string Aborted => ResourceManager.GetString("Aborted", Culture);
        internal static string NoMoreData => ResourceManager.GetString("NoMoreData", Culture);
    }
}
