namespace ValdaNor.FullFlow
{
    /// <summary>
    /// Full-flow chart channel and tip areas, kept in Setting.json.
    /// </summary>
    public class FullFlowSetting
    {
        public ChartChannelSetting ChartChannelSetting { get; set; }
        public double TipArea { get; set; }
        public double TipAreaReverse { get; set; }
    }
}
