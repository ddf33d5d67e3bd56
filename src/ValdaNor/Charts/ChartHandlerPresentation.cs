/*
 * Draws CPT data into one WinForms Chart. PrintFullFlow plots point resistance against depth in a
 * single area, PrintDissipation plots pore pressure against elapsed seconds into a series that
 * must already exist, and PrintChart lays out one side-by-side area per configured channel.
 * PrintChart stores the channel list in Chart.Tag and the test in a field, then calls
 * UpdateChartValues, which reads both back and hands each converted value to AddDataToChart. In
 * the full-flow and channel layouts, depth runs down the reversed Y axis and values run along the
 * secondary X axis.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Equipment.Probespace;
using UserSettings;

namespace ValdaNor.Charts
{
    public class ChartHandlerPresentation
    {
        /// <summary>
        /// PrintFullFlow and PrintChart wipe its areas, series and titles before building, so each
        /// replaces whatever the other drew.
        /// </summary>
        private Chart Chart;
        /// <summary>
        /// Holds the test whose Pushing rows UpdateChartValues plots; only PrintChart sets it, so
        /// it is null until PrintChart has run.
        /// </summary>
        private FieldTest FieldTest;
        /// <summary>
        /// Set per row by UpdateChartValues and read by AddDataToChart; it has no meaning outside
        /// that loop.
        /// </summary>
        private bool IsFirstPoint;

        /// <summary>
        /// Keeps the chart only; nothing is drawn until a print method runs.
        /// </summary>
        public ChartHandlerPresentation(Chart chart)
        {
            Chart = chart;
        }

        /// <summary>
        /// Builds a single-area full-flow plot with point resistance on X, labelled in MPa, and
        /// depth on Y, converted from millimetres to the display unit. Rows whose Point is NaN are
        /// skipped, and an empty list leaves the titles and an empty series.
        /// </summary>
        public void PrintFullFlow(List<ProbeData> probeDatas)
        {
            Chart.Series.Clear();
            Chart.ChartAreas.Clear();
            Chart.Titles.Clear();

            Series series = new Series();
            ChartArea chartArea = new ChartArea("Relative");
            Title title = new Title();
            Title title2 = new Title();

            chartArea.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.DashDotDot;
            chartArea.AxisY.LabelStyle.Enabled = true;
            chartArea.AxisY.IsReversed = true;
            chartArea.AxisX.LabelStyle.Enabled = true;
            chartArea.AxisX.LabelStyle.Format = "{0.000}MPa";
            chartArea.CursorX.IsUserEnabled = true;
            chartArea.CursorX.IsUserSelectionEnabled = true;
            chartArea.CursorY.IsUserEnabled = true;
            chartArea.CursorY.IsUserSelectionEnabled = true;

            title.Text = "Full Flow";
            title.IsDockedInsideChartArea = false;
            title.Docking = Docking.Top;
            title.DockedToChartArea = chartArea.Name;
            title.Font = new Font("Arial Narrow", 18.75f, FontStyle.Bold, GraphicsUnit.Point, 0);

            // The bottom title looks up the localized point resistance name in the channels
            // resource by enum member name, then appends the unit; a new ResourceManager is made
            // on each call.
            title2.Text = new ResourceManager("ValdaNor.Resource.channels", typeof(ValdanorCpt).Assembly).GetString(Channel.PointResistance.ToString()) + " [MPa]";
            title2.IsDockedInsideChartArea = false;
            title2.Docking = Docking.Bottom;
            title2.DockedToChartArea = chartArea.Name;
            title2.Font = new Font("Arial Narrow", 18.75f, FontStyle.Regular, GraphicsUnit.Point, 0);

            series.ChartType = SeriesChartType.Line;
            series.IsVisibleInLegend = false;
            series.XAxisType = AxisType.Secondary;
            series.ChartArea = chartArea.Name;
            series.BorderWidth = 2;
            series.Color = Color.Black;

            StripLine stripLine = new StripLine();
            stripLine.Interval = 0;
            stripLine.IntervalOffset = 0;
            stripLine.BackColor = Color.Red;
            stripLine.StripWidth = 0;

            for (int i = 0; i < probeDatas.Count; i++)
            {
                if (!double.IsNaN(probeDatas[i].Point))
                {
                    var value = probeDatas[i].Point;
                    // Only index 0 is checked, and a zero there becomes 1E-18. If row 0 is NaN and
                    // skipped, a zero in row 1 stays zero.
                    if (i == 0 && value == 0)
                        value = 1E-18f;

                    series.Points.AddXY(value, DepthConverter.ConvertFromMillimeterToUnit(probeDatas[i].Depth));
                }
            }
            chartArea.AxisY2.StripLines.Add(stripLine);

            Chart.ChartAreas.Add(chartArea);
            Chart.Titles.Add(title);
            Chart.Titles.Add(title2);
            Chart.Series.Add(series);
        }

        /// <summary>
        /// Series[0] must already exist, because it is cleared before the null check. Only the depth
        /// title of an earlier test is removed, so a null test leaves the chart empty with the
        /// designer's titles.
        /// </summary>
        public void PrintDissipation(DissipationTest dissipation)
        {
            // The loop runs backwards so that RemoveAt does not shift an unvisited title onto an
            // index already passed.
            for (int i = Chart.Titles.Count - 1; i >= 0; i--) if (Chart.Titles[i].Name == "Depth") Chart.Titles.RemoveAt(i);
            Chart.Series[0].Points.Clear();
            if (ReferenceEquals(dissipation, null))
                return;
            // Naming the title Depth is what lets the next call find and remove it.
            Chart.Titles.Add(dissipation.DepthText).Name = "Depth";
            // With fewer than two samples, only the depth title is shown and no points are added.
            if (dissipation.Data.Count < 2)
                return;

            for (int i = 0; i < dissipation.Data.Count; i++)
            {
                // X is seconds since the first sample: samples at t0, t0+2 s and t0+5 s plot at 0,
                // 2 and 5. A sample earlier than the first gives a negative X.
                Chart.Series[0].Points.AddXY((dissipation.Data[i].DateTime - dissipation.Data[0].DateTime).TotalSeconds, dissipation.Data[i].PorePressure);
            }
        }

        /// <summary>
        /// Rebuilds the multi-channel layout, with one area, series and title per channel setting,
        /// all named after the channel. The areas are placed side by side and aligned to the first
        /// area, then filled from fieldtest.
        /// </summary>
        public void PrintChart(List<ChartChannelSetting> chartChannels, FieldTest fieldtest)
        {
            FieldTest = fieldtest;

            // Area width in percent comes from the configured area count, not from
            // chartChannels.Count. With 4 areas each is 25 wide and area n starts at X = 25·n;
            // with 3, the width floors to 33 while the positions step by 33.33.
            double width = 100f / UserSettingsHandler.NumberOfChartAreas;

            Chart.ChartAreas.Clear();
            Chart.Series.Clear();
            Chart.Titles.Clear();
            // UpdateChartValues reads the channel list back from Tag, so Tag must be set before
            // that call.
            Chart.Tag = chartChannels;

            for (int serie = 0; serie < chartChannels.Count; serie++)
            {
                // The channel name keys the area, the series and the title docking, so each
                // channel may appear only once in the list; a second entry would repeat names in
                // the chart's named collections.
                string chartAreaName = chartChannels[serie].Channel.ToString();
                var chartArea = new ChartArea(chartAreaName);
                var title = new Title();
                var series = new Series();
                // The unit text comes from turning the stored UnitType and UnitValue back into an
                // enum member and reading its description.
                title.Text = chartChannels[serie].DisplayTextChart + " [ " + Description.Get((Enum)Enum.ToObject(chartChannels[serie].UnitType, chartChannels[serie].UnitValue)) + " ]";
                title.Font = new Font("Arial Narrow", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
                title.DockedToChartArea = chartAreaName;
                title.IsDockedInsideChartArea = true;
                title.Docking = Docking.Top;
                title.Alignment = ContentAlignment.TopRight;

                chartArea.Tag = chartChannels[serie];
                chartArea.AxisY.IsReversed = true;
                chartArea.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.DashDotDot;
                chartArea.AxisY.LabelStyle.Enabled = true;
                chartArea.AxisY.MajorGrid.Interval = 1f;
                chartArea.AxisY.MajorTickMark.Enabled = false;
                chartArea.AxisY.MajorTickMark.Size = 1f;
                chartArea.AxisY.MinorTickMark.Size = 1f;
                // With auto scale, NaN limits let the chart compute the value range from the data;
                // otherwise the setting's Minimum and Maximum fix the range.
                if (chartChannels[serie].UseAutoScale)
                {
                    chartArea.AxisX2.Maximum = chartArea.AxisX2.Minimum = double.NaN;
                }
                else
                {
                    chartArea.AxisX2.Minimum = chartChannels[serie].Minimum;
                    chartArea.AxisX2.Maximum = chartChannels[serie].Maximum;
                }
                chartArea.AxisX2.IsStartedFromZero = false;
                chartArea.AxisX2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                chartArea.AxisX2.LabelStyle.Format = "0.0";
                chartArea.AxisX2.IsLabelAutoFit = false;
                chartArea.AxisX2.MinorTickMark.Enabled = false;
                chartArea.AxisX2.IsMarginVisible = false;
                chartArea.AxisX2.LabelStyle.Enabled = true;
                chartArea.AxisX2.MajorTickMark.Enabled = true;
                chartArea.AxisX2.MajorTickMark.Size = 1f;
                chartArea.AxisX2.MajorTickMark.TickMarkStyle = TickMarkStyle.AcrossAxis;

                // Intervals below 1 become NaN, which means automatic. A setting of 0.5 or 0 gives
                // automatic spacing, while 2 puts ticks, grid lines and labels every 2 units.
                double autoIntervall = chartChannels[serie].TickMarkInterval;
                if (autoIntervall < 1)
                    autoIntervall = double.NaN;

                chartArea.AxisX2.MajorTickMark.Interval = autoIntervall;
                chartArea.AxisX2.MajorGrid.Interval = autoIntervall;
                chartArea.AxisX2.LabelStyle.Interval = autoIntervall;
                chartArea.AxisX2.LabelStyle.Angle = -45;
                chartArea.Position.Width = (float)Math.Floor(width);
                chartArea.Position.Height = 100f;
                chartArea.InnerPlotPosition.Auto = false;
                chartArea.InnerPlotPosition.Height = 95f;
                chartArea.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
                chartArea.BorderColor = Color.Black;
                chartArea.BorderDashStyle = ChartDashStyle.Dash;
                chartArea.AxisY.Maximum = chartArea.AxisY.Minimum = double.NaN;

                // The first area keeps the depth labels and is the alignment target. Each later
                // area aligns its axes view with it, moves right by one width and hides its own
                // depth labels and ticks.
                if (serie == 0)
                {
                    chartArea.InnerPlotPosition = new ElementPosition(5f, 2f, 80f, 85f);
                }
                else
                {
                    chartArea.AlignmentStyle = AreaAlignmentStyles.AxesView;
                    chartArea.AlignWithChartArea = chartChannels[0].Channel.ToString();
                    chartArea.Position.X = (float)(width * serie);
                    chartArea.AxisY.LabelStyle.Enabled = false;
                    chartArea.InnerPlotPosition = new ElementPosition(5f, 2f, 80f, 85f);
                    chartArea.AxisY.MajorTickMark.Enabled = false;
                    chartArea.AxisY.ScrollBar.Enabled = false;
                }
                series.ChartType = SeriesChartType.Line;
                series.Name = chartAreaName;
                series.IsVisibleInLegend = false;
                series.XAxisType = AxisType.Secondary;
                series.ChartArea = chartAreaName;
                series.BorderWidth = chartChannels[serie].LineWidth;
                series.Color = chartChannels[serie].LineColor;

                // Series are added in chartChannels order, so the series at index serie is the one
                // UpdateChartValues fills for chartChannels[serie].
                Chart.Series.Add(series);
                Chart.ChartAreas.Add(chartArea);
                Chart.Titles.Add(title);
            }
            // Points are added only once all areas exist; then the first area, which the others
            // align with, has its axis scale recalculated.
            UpdateChartValues();
            Chart.ChartAreas[0].RecalculateAxesScale();
        }

        /// <summary>
        /// Appends one point per channel for each Pushing row not yet drawn, taking the first
        /// series' point count as the number of rows already drawn. After PrintChart has cleared
        /// the chart that count is zero, so every row is drawn.
        /// </summary>
        private void UpdateChartValues()
        {
            double depthValue = 0.0;
            List<ChartChannelSetting> chartChannels = (List<ChartChannelSetting>)Chart.Tag;
            // Returns without drawing when there are no channels or when the series and channel
            // counts differ, since series are addressed by channel index.
            if (chartChannels.Count == 0 || Chart.Series.Count != chartChannels.Count)
                return;

            // Example: with 120 Pushing rows and 100 points already in series 0, rows 100 to 119
            // are appended.
            for (int i = Chart.Series[0].Points.Count; i < FieldTest.Pushing.Count; i++)
            {
                depthValue = DepthConverter.ConvertFromMillimeterToUnit(FieldTest.Pushing[i].KeyDepth);
                // IsFirstPoint marks the first row, which AddDataToChart needs to replace a zero value.
                IsFirstPoint = i == 0;
                double value = 0;
                for (int serie = 0; serie < chartChannels.Count; serie++)
                {
                    // Each case casts UnitValue to the unit enum of its channel before converting.
                    // A channel with no case, such as TiltDerivate, leaves its series empty.
                    switch (chartChannels[serie].Channel)
                    {
                        case Channel.PointResistance:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Pressure)chartChannels[serie].UnitValue);
                            // The alarm flag is computed only when DisplayFlag is set.
                            bool flag = chartChannels[serie].DisplayFlag ? FieldTest.Pushing[i].PointResitanceAlarm : false;
                            AddDataToChart(serie, depthValue, value, flag);
                            break;

                        case Channel.LocalFriction:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Pressure)chartChannels[serie].UnitValue);
                            AddDataToChart(serie, depthValue, value, false);
                            break;

                        case Channel.PorePressure:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Pressure)chartChannels[serie].UnitValue);
                            AddDataToChart(serie, depthValue, value, false);
                            break;

                        case Channel.Temperature:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Temperature)chartChannels[serie].UnitValue);
                            AddDataToChart(serie, depthValue, value, false);
                            break;

                        case Channel.TiltAngle:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Tilt)chartChannels[serie].UnitValue);
                            // Tilt points take the tilt-derivative alarm as their flag.
                            bool flag2 = chartChannels[serie].DisplayFlag ? FieldTest.Pushing[i].TiltDerivativeAlarm : false;
                            AddDataToChart(serie, depthValue, value, flag2);
                            break;

                        case Channel.Force:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Force)chartChannels[serie].UnitValue);
                            AddDataToChart(serie, depthValue, value, false);
                            break;

                        case Channel.Conductivity:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Conductivity)chartChannels[serie].UnitValue);
                            AddDataToChart(serie, depthValue, value, false);
                            break;

                        case Channel.Voltage:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Voltage)chartChannels[serie].UnitValue);
                            AddDataToChart(serie, depthValue, value, false);
                            break;

                        case Channel.PenetrationSpeed:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Speed)chartChannels[serie].UnitValue);
                            // Speed points take the depth-unchanged alarm as their flag.
                            bool flag3 = chartChannels[serie].DisplayFlag ? FieldTest.Pushing[i].DepthUnchangedFor5Second : false;
                            AddDataToChart(serie, depthValue, value, flag3);
                            break;

                        case Channel.FrictionRatio:
                            value = ProbeDataConversion.ToUnit(chartChannels[serie].Channel, FieldTest.Pushing[i], (Unit.Ratio)chartChannels[serie].UnitValue);
                            AddDataToChart(serie, depthValue, value, false);
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Appends a point with X = value and Y = depth to the series at index serie. On the first
        /// row a zero becomes 1E-17; NaN values add no point, which leaves that series one point
        /// short of the others.
        /// </summary>
        private void AddDataToChart(int serie, double depth, double value, bool flag)
        {
            if (IsFirstPoint && value == 0)
                value = 1E-17;

            if (double.IsNaN(value))
                return;

            var points = Chart.Series[serie].Points;
            int index = points.AddXY(value, depth);
            // A flagged row's point is marked with a red circle on the line.
            if (flag)
            {
                points[index].MarkerStyle = MarkerStyle.Circle;
                points[index].MarkerSize = 9;
                points[index].MarkerColor = Color.Red;
            }
        }
    }
}
