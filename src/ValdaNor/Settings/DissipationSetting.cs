namespace ValdaNor.Settings
{
    /// <summary>
    /// Contains settings for dissipation.
    /// </summary>
    public class DissipationSetting
    {
        /// <summary>
        /// The chart channel settings.
        /// </summary>
        public ChartChannelSetting ChartChannelSetting;

        /// <summary>
        /// The time axis value.
        /// </summary>
        public int TimeAxisValue;
    }
}
