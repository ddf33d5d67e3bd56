namespace ValdaNor.Resource.Memory
{
    /// <summary>
    /// Strings of MemoryMergeStatus.resx.
    /// </summary>
    internal static class MemoryMergeStatus
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("ValdaNor.Resource.Memory.MemoryMergeStatus", typeof(MemoryMergeStatus).Assembly);

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string LogXRead => ResourceManager.GetString("LogXRead", Culture);
        internal static string LogXDecodeFailed => ResourceManager.GetString("LogXDecodeFailed", Culture);
        internal static string LogXDecodedOK => ResourceManager.GetString("LogXDecodedOK", Culture);
        internal static string LogfileRead => ResourceManager.GetString("LogfileRead", Culture);
        internal static string LogFileDecodeFailed => ResourceManager.GetString("LogFileDecodeFailed", Culture);
        internal static string LogFileDecodedOK => ResourceManager.GetString("LogFileDecodedOK", Culture);
        internal static string MemoryFileInfoSearch => ResourceManager.GetString("MemoryFileInfoSearch", Culture);
        internal static string MemoryFileInfoNotFound => ResourceManager.GetString("MemoryFileInfoNotFound", Culture);
        internal static string MemoryFileRead => ResourceManager.GetString("MemoryFileRead", Culture);
        internal static string MemoryFileDecodedOK => ResourceManager.GetString("MemoryFileDecodedOK", Culture);
    }
}
