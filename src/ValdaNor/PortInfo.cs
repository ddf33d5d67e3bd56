namespace ValdaNor
{
    /// <summary>
    /// Information about a port
    /// </summary>
    public class PortInfo
    {
        /// <summary>
        /// The fields are plain public fields with no validation, so any of them may be null when
        /// the object has just been created.
        /// </summary>
        public string ID;
        public string Name;
        public string Description;
    }
}
