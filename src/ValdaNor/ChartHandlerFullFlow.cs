using Equipment.Probespace;
using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace ValdaNor
{
    /// <summary>
    /// Keeps one live line chart of the full-flow channel, drawn with the value on the secondary X
    /// axis against depth on the Y axis.
    /// </summary>
    public static class ChartHandlerFullFlow
    {
        private static Chart FullFlowChart;

        /// <summary>
        /// Call once only, because each call adds the handler again and every update would then be
        /// drawn once per call.
        /// </summary>
        public static void Init(Chart fullFlowChart)
        {
            FullFlowChart = fullFlowChart;
            PenetrationHandler.OnFullFlowUpdated += UpdateFullFlowChartValues;
        }

        public static void InitializeChart()
        {
            ChartChannelSetting chartChannelSetting = UserSettings.UserSettingsHandler.FullFlowSetting.ChartChannelSetting;

            string fullFlowStr = "FullFlow";
            FullFlowChart.ChartAreas.Clear();
            FullFlowChart.Series.Clear();
            FullFlowChart.Titles.Clear();
            // The area, series and title share the name "FullFlow", and the series and title find
            // their area by that name.
            ChartArea chartArea2Height = new ChartArea(fullFlowStr);
            Title theauto_2_title = new Title();
            Series series1 = new Series();

            theauto_2_title.Text = string.Format("{0} [ {1} ]", chartChannelSetting.DisplayTextChart, Description.Get((Enum)Enum.ToObject(chartChannelSetting.UnitType, chartChannelSetting.UnitValue)));
            theauto_2_title.Font = new Font("Arial Narrow", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            theauto_2_title.DockedToChartArea = fullFlowStr;
            theauto_2_title.IsDockedInsideChartArea = true;
            theauto_2_title.Docking = Docking.Top;
            theauto_2_title.Alignment = ContentAlignment.TopLeft;

            // The Y axis holds depth, so it is reversed to make depth grow downwards from the top
            // of the chart.
            chartArea2Height.AxisY.IsReversed = true;
            chartArea2Height.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.DashDotDot;
            chartArea2Height.AxisY.LabelStyle.Enabled = true;
            chartArea2Height.AxisY.ScrollBar.Size = 10;
            chartArea2Height.AxisY.MajorGrid.Interval = 1;
            chartArea2Height.AxisY.Minimum = 0;
            chartArea2Height.AxisY.Maximum = Double.NaN;
            chartArea2Height.AxisY.MajorTickMark.Enabled = true;
            chartArea2Height.AxisY.MajorTickMark.Size = 1;
            chartArea2Height.AxisY.MinorTickMark.Enabled = false;
            if (chartChannelSetting.UseAutoScale)
            {
                // NaN lets the chart pick the limits of the value axis from the data.
                chartArea2Height.AxisX2.Maximum = chartArea2Height.AxisX2.Minimum = Double.NaN;
            }
            else
            {
                chartArea2Height.AxisX2.Minimum = chartChannelSetting.Minimum;
                chartArea2Height.AxisX2.Maximum = chartChannelSetting.Maximum;
            }
            chartArea2Height.AxisX2.IsStartedFromZero = false;

            series1.ChartType = SeriesChartType.Line;
            series1.Name = fullFlowStr;
            series1.IsVisibleInLegend = false;
            // The readings go on the secondary X axis, which is the axis the auto or fixed scale
            // above is set on.
            series1.XAxisType = AxisType.Secondary;
            series1.ChartArea = fullFlowStr;
            series1.BorderWidth = chartChannelSetting.LineWidth;
            series1.Color = chartChannelSetting.LineColor;


            // The empty placeholder makes Points.Count start at 1, so the first update begins at
            // sample 0 (Count - 1).
            DataPoint dataPoint = new DataPoint();
            dataPoint.IsEmpty = true;
            series1.Points.Add(dataPoint);

            FullFlowChart.Series.Add(series1);
            FullFlowChart.ChartAreas.Add(chartArea2Height);
            FullFlowChart.Titles.Add(theauto_2_title);

            chartArea2Height.RecalculateAxesScale();
        }

        private static void UpdateFullFlowChartValues(object sender, LoggingCollectionEventArgs e)
        {
            FullFlowChart.Invoke(new Action(() => UpdateFullFlowChartValues(e)));
        }
        /// <summary>
        /// Adds only the samples not yet drawn. With 5 points drawn (the placeholder plus samples 0
        /// to 3) and 8 samples, it adds samples 4 to 7.
        /// </summary>
        private static void UpdateFullFlowChartValues(LoggingCollectionEventArgs e)
        {
            int seriesIndex = 0;
            {
                for (int i = FullFlowChart.Series[seriesIndex].Points.Count - 1; i < e.ProbeData.Count; i++)
                {
                    double val = ProbeDataConversion.ToUnit(UserSettings.UserSettingsHandler.FullFlowSetting.ChartChannelSetting.Channel, e.ProbeData[i], (Unit.Pressure)UserSettings.UserSettingsHandler.FullFlowSetting.ChartChannelSetting.UnitValue);
                    // A first value of exactly zero is replaced by a tiny positive number.
                    if (i == 0 && val == 0)
                    {
                        val = 9.999999682655225e-21;
                    }
                    FullFlowChart.Series[seriesIndex].Points.AddXY(val, DepthConverter.ConvertFromMillimeterToUnit(e.ProbeData[i].DepthReversedTot));
                }
            }
        }
    }
}
