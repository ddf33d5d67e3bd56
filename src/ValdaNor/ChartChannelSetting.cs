/*
 * Holds one channel's chart settings: whether and where it is shown, its unit, axis range, tick
 * interval and line style. The localized name is looked up from resources.
 */
namespace ValdaNor
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Class for channels in the chart.
    /// </summary>
    public class ChartChannelSetting
    {
        public bool DisplayFlag { get; set; }

        public int Index { get; set; }

        public bool IsChecked { get; set; }

        public bool IsAvailable { get; set; }

        public Channel Channel { get; set; }

        public string DisplayText
        {
            get
            {
                // A new ResourceManager is created on each read, and the channel's enum name is
                // the key. A missing key gives null.
                ResourceManager rm = new ResourceManager("ValdaNor.Resource.channels", typeof(ValdanorCpt).Assembly);
                return rm.GetString(this.Channel.ToString());
            }
        }

        public string DisplayTextChart { get; set; }

        public System.Type UnitType { get; set; }

        public bool AutoMinMax { get; set; }

        /// <summary>
        /// Auto scaling applies when it is requested or when the range is empty or inverted, for
        /// example Minimum 5 with Maximum 5.
        /// </summary>
        public bool UseAutoScale { get { return Minimum >= Maximum || AutoMinMax; } }

        public int UnitValue { get; set; }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double TickMarkInterval { get; set; }

        public Color LineColor { get; set; }

        public int LineWidth { get; set; }
    }
}
