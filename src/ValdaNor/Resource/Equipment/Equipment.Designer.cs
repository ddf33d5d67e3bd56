namespace ValdaNor.Resource.Equipment
{
    /// <summary>
    /// Strings of Equipment.resx.
    /// </summary>
    internal static class Equipment
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("ValdaNor.Resource.Equipment.Equipment", typeof(Equipment).Assembly);

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string Added => ResourceManager.GetString("Added", Culture);
        internal static string AlreadyExists => ResourceManager.GetString("AlreadyExists", Culture);
        internal static string CaptionDelete => ResourceManager.GetString("CaptionDelete", Culture);
        internal static string CaptionProbe => ResourceManager.GetString("CaptionProbe", Culture);
        internal static string ConfirmationDelete => ResourceManager.GetString("ConfirmationDelete", Culture);
        internal static string ErrorAdding => ResourceManager.GetString("ErrorAdding", Culture);
        internal static string ErrorDeleting => ResourceManager.GetString("ErrorDeleting", Culture);
        internal static string ErrorUpdating => ResourceManager.GetString("ErrorUpdating", Culture);
        internal static string IncorectSerialNumber => ResourceManager.GetString("IncorectSerialNumber", Culture);
        internal static string UpdatedOK => ResourceManager.GetString("UpdatedOK", Culture);
    }
}
