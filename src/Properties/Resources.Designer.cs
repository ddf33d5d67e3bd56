namespace ValdaNor.Properties
{
    /// <summary>
    /// Images of Resources.resx (blank placeholders for the equipment pictures).
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("ValdaNor.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap DrillRigg => (global::System.Drawing.Bitmap)ResourceManager.GetObject("DrillRigg");
        internal static global::System.Drawing.Bitmap NovaProbe => (global::System.Drawing.Bitmap)ResourceManager.GetObject("NovaProbe");
        internal static global::System.Drawing.Bitmap ConductivityAdapter => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ConductivityAdapter");
    }
}
