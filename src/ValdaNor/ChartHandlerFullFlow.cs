/*
 * Plots a full-flow reading against depth on a WinForms chart. Init stores the chart and
 * subscribes to PenetrationHandler's full-flow event, so it must run before InitializeChart or any
 * update. InitializeChart rebuilds one chart area, series and title from the user's full-flow
 * channel settings. Each event then appends only the probe samples not yet plotted. Values lie on
 * the secondary X axis and depth on a reversed Y axis, so depth grows downward.
 */
using Equipment.Probespace;
using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace ValdaNor
{
    public static class ChartHandlerFullFlow
    {
        private static Chart FullFlowChart;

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
            ChartArea chartArea = new ChartArea(fullFlowStr);
            Title title = new Title();
            Series series = new Series();

            // The title reads "display text [ unit ]": the stored UnitValue is turned into a
            // member of the UnitType enum, and that member's description is shown.
            title.Text = string.Format("{0} [ {1} ]", chartChannelSetting.DisplayTextChart, Description.Get((Enum)Enum.ToObject(chartChannelSetting.UnitType, chartChannelSetting.UnitValue)));
            title.Font = new Font("Arial Narrow", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            title.DockedToChartArea = fullFlowStr;
            title.IsDockedInsideChartArea = true;
            title.Docking = Docking.Top;
            title.Alignment = ContentAlignment.TopLeft;

            chartArea.AxisY.IsReversed = true;
            chartArea.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.DashDotDot;
            chartArea.AxisY.LabelStyle.Enabled = true;
            chartArea.AxisY.ScrollBar.Size = 10;
            chartArea.AxisY.MajorGrid.Interval = 1;
            chartArea.AxisY.Minimum = 0;
            // A NaN maximum lets the chart size the depth axis from the data.
            chartArea.AxisY.Maximum = Double.NaN;
            chartArea.AxisY.MajorTickMark.Enabled = true;
            chartArea.AxisY.MajorTickMark.Size = 1;
            chartArea.AxisY.MinorTickMark.Enabled = false;
            if (chartChannelSetting.UseAutoScale)
            {
                // With auto-scale, both limits are NaN and the chart derives them from the plotted
                // values. Otherwise the settings fix the range.
                chartArea.AxisX2.Maximum = chartArea.AxisX2.Minimum = Double.NaN;
            }
            else
            {
                chartArea.AxisX2.Minimum = chartChannelSetting.Minimum;
                chartArea.AxisX2.Maximum = chartChannelSetting.Maximum;
            }
            chartArea.AxisX2.IsStartedFromZero = false;

            series.ChartType = SeriesChartType.Line;
            series.Name = fullFlowStr;
            series.IsVisibleInLegend = false;
            // The series uses the secondary X axis, so the X2 limits set above are the ones that
            // apply to it.
            series.XAxisType = AxisType.Secondary;
            series.ChartArea = fullFlowStr;
            series.BorderWidth = chartChannelSetting.LineWidth;
            series.Color = chartChannelSetting.LineColor;


            // The single empty placeholder point makes Points.Count one larger than the number of
            // plotted samples. The update loop relies on this to start at Points.Count - 1.
            DataPoint dataPoint = new DataPoint();
            dataPoint.IsEmpty = true;
            series.Points.Add(dataPoint);

            FullFlowChart.Series.Add(series);
            FullFlowChart.ChartAreas.Add(chartArea);
            FullFlowChart.Titles.Add(title);

            chartArea.RecalculateAxesScale();
        }

        private static void UpdateFullFlowChartValues(object sender, LoggingCollectionEventArgs e)
        {
            // Invoke runs the update synchronously on the chart's UI thread, because the event can
            // be raised from another thread.
            FullFlowChart.Invoke(new Action(() => UpdateFullFlowChartValues(e)));
        }
        private static void UpdateFullFlowChartValues(LoggingCollectionEventArgs e)
        {
            int seriesIndex = 0;
            {
                // Only new samples are added. With the placeholder plus 5 plotted points, Count is
                // 6 and the loop resumes at sample 5. If ProbeData has no more entries, nothing is
                // added.
                for (int i = FullFlowChart.Series[seriesIndex].Points.Count - 1; i < e.ProbeData.Count; i++)
                {
                    // UnitValue is always cast to a pressure unit here, whatever UnitType the
                    // setting holds.
                    double val = ProbeDataConversion.ToUnit(UserSettings.UserSettingsHandler.FullFlowSetting.ChartChannelSetting.Channel, e.ProbeData[i], (Unit.Pressure)UserSettings.UserSettingsHandler.FullFlowSetting.ChartChannelSetting.UnitValue);
                    // Only a zero at sample 0 is replaced by a tiny positive value. Later zeros
                    // are plotted as they are.
                    if (i == 0 && val == 0)
                    {
                        val = 9.999999682655225e-21;
                    }
                    // X is the converted value, and Y is the total reversed depth converted from
                    // millimetres to the display unit.
                    FullFlowChart.Series[seriesIndex].Points.AddXY(val, DepthConverter.ConvertFromMillimeterToUnit(e.ProbeData[i].DepthReversedTot));
                }
            }
        }
    }
}
