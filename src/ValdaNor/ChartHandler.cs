/*
 * Draws live probe data into Windows Forms charts: a pushing chart with one chart area per active
 * channel, which plots converted values against depth, a dissipation chart that plots one channel
 * against elapsed seconds, and a zero chart of start-zero readings. Init must run before any
 * PenetrationHandler event fires, because it stores the chart references and subscribes the
 * handlers. Channel detection then rebuilds the pushing layout and stores the channel list in
 * Pushing.Tag, and each later list update reads that list and appends only the samples beyond what
 * the series already hold. Autoscaled axes widen point by point as values arrive.
 */
using Equipment.Probespace;
using Newtonsoft.Json;
using ValdaNor.Resource;
using UserSettings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ValdaNor
{
    /// <summary>
    /// All state is static, so the class drives a single pushing chart and a single dissipation
    /// chart at a time.
    /// </summary>
    public static class ChartHandler
    {
        #region Eventhandler

        /// <summary>
        /// Raised with a null sender only after InitializePushingChart has rebuilt at least one
        /// chart area; it is not raised when the detected channel list is null or empty.
        /// </summary>
        public static event EventHandler OnPushingChart;
        #endregion

        #region Member
        /// <summary>
        /// Pushing chart
        /// <para><see cref="UserSettingsHandler.ActiveChartChannels"/> to show</para>
        /// </summary>
        private static Chart Pushing;

        /// <summary>
        /// Dissipation chart 
        /// <para><see cref="UserSettingsHandler.DissipationSetting"/>.<see cref="Settings.DissipationSetting.ChartChannelSetting"/> to show</para>
        /// </summary>
        private static Chart Dissipation;

        /// <summary>
        /// Zero chart
        /// </summary>
        private static Chart Zero;

        /// <summary>
        /// Define if the point being added is the first point of <see cref="Pushing"/> chart. 
        /// <para>if true, a value of 0 is shown as 0.0001; otherwise, it directly show the data of the point</para>
        /// </summary>
        private static bool IsFirstPoint;

        #endregion

        #region Method

        /// <summary>
        /// Every handler subscribed here dereferences Pushing or Dissipation, so both charts must
        /// be non-null. The zero chart is not set here: PresentZeros receives its chart as a
        /// parameter.
        /// </summary>
        public static void Init(Chart pushing, Chart dissipation)
        {
 
            // Channel detection builds the pushing chart's layout; without it, Pushing.Tag stays
            // null and UpdatePushingChartValues draws nothing.
            PenetrationHandler.OnPushingListUpdated += UpdatePushingChartValues;
            PenetrationHandler.OnDissipationListUpdated += UpdateDissipationChartValues;
            PenetrationHandler.OnDissipationStarted += DissipationStarted;
            PenetrationHandler.OnChannelsDetected += InitializePushingChart;

            Dissipation = dissipation;
            Pushing = pushing;

        }

        /// <summary>
        /// Control.Invoke runs the update synchronously on the thread that owns the chart, so the
        /// thread raising the event waits until the points are added.
        /// </summary>
        private static void UpdateDissipationChartValues(object sender, LoggingCollectionEventArgs e)
        {
            Dissipation.Invoke(new Action(() => { UpdateChartDissipationValues(e); }));
        }

        /// <summary>
        /// Clears the dissipation series, so calling this partway through a dissipation discards
        /// the plotted points; the next update redraws them from index 0 because Points.Count is
        /// back to zero.
        /// </summary>
        public static void ApplyDissipationSettings()
        {

            ChartChannelSetting ss = UserSettings.UserSettingsHandler.DissipationSetting.ChartChannelSetting;

            ChartArea ca = Dissipation.ChartAreas[0];
            Series serie0 = Dissipation.Series[0];
            // Enum.ToObject turns the stored integer UnitValue into a value of the enum type
            // UnitType, so Description.Get can return that unit's text, giving a title such as
            // "DisplayText [unit]".
            Dissipation.Titles[0].Text = string.Format("{0} [{1}]", ss.DisplayText, Description.Get((Enum)Enum.ToObject(ss.UnitType, ss.UnitValue)));
            Dissipation.Titles[0].Font = new System.Drawing.Font("Arial Narrow", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            serie0.Points.Clear();
            serie0.BorderWidth = ss.LineWidth;
            serie0.Color = ss?.LineColor ?? System.Drawing.Color.Black;

            ca.AxisX.IsStartedFromZero = true;
            // A TimeAxisValue below 1 sets the maximum to NaN, which lets the chart scale X from
            // the data. Otherwise the axis first spans 0 to TimeAxisValue seconds, and
            // UpdateChartDissipationValues extends it in whole multiples of that value.
            ca.AxisX.Maximum = UserSettings.UserSettingsHandler.DissipationSetting.TimeAxisValue < 1 ? Double.NaN : UserSettings.UserSettingsHandler.DissipationSetting.TimeAxisValue;

            ca.AxisY.LabelStyle.Format = "0.###";

            if (ss.UseAutoScale)
            {
                // NaN on both Y limits makes the chart compute them from the data instead of the
                // manual Minimum and Maximum.
                ca.AxisY.Maximum = ca.AxisY.Minimum = Double.NaN;
            }
            else
            {
                ca.AxisY.Minimum = ss.Minimum;
                ca.AxisY.Maximum = ss.Maximum;
            }

            ca.RecalculateAxesScale();
            ThemeManager.ApplyChartTheme(Dissipation);
        }


        /// <summary>
        /// Resets the dissipation chart and plots the samples carried by the start event, wrapping
        /// them in the same event-args type the update path uses.
        /// </summary>
        private static void DissipationStarted(object sender, SgfPrintEventArgs e)
        {
            ApplyDissipationSettings();
            UpdateChartDissipationValues(new LoggingCollectionEventArgs(e.ProbeData, null));
        }

        /// <summary>
        /// Update <see cref="Dissipation"/> chart serie0 by adding all points of <see cref="LoggingCollectionEventArgs.ProbeData"/> from the index of <see cref="Series.Points"/>.Count 
        /// <para>Dissipation start time is defined by <see cref="LoggingCollectionEventArgs.ProbeData"/> first point</para>
        /// </summary>
        /// <param name="e"></param>
        private static void UpdateChartDissipationValues(LoggingCollectionEventArgs e)
        {

            // Returns silently when the chart has no series or the event carries no samples.
            if (Dissipation.Series == null || Dissipation.Series.Count == 0) return;
            if (e.ProbeData == null || e.ProbeData.Count == 0) return;
            ChartChannelSetting setting = UserSettings.UserSettingsHandler.DissipationSetting.ChartChannelSetting;

            // Each event is expected to carry the whole sample list from the dissipation start.
            // Starting at the current point count skips the samples already drawn.
            for (int i = Math.Max(0, Dissipation.Series[0].Points.Count); i < e.ProbeData.Count; i++)
            {
                // X is seconds since the list's first sample. For example, a sample 90 s after the
                // first one plots at x = 90.
                double x = (e.ProbeData[i].DateTime - e.ProbeData[0].DateTime).TotalSeconds;
                // The unit value is always cast to Unit.Pressure here, whatever channel the
                // setting selects.
                double y = ProbeDataConversion.ToUnit(setting.Channel, e.ProbeData[i], (Unit.Pressure)setting.UnitValue);
                // Samples whose time or converted value is NaN or infinite are not added to the
                // series.
                if (!double.IsNaN(x) && !double.IsInfinity(x) && !double.IsNaN(y) && !double.IsInfinity(y))
                {
                    Dissipation.Series[0].Points.AddXY(x, y);
                }
            }

            var points = Dissipation.Series[0].Points;
            double timeUnit = UserSettings.UserSettingsHandler.DissipationSetting.TimeAxisValue;
            double axisMax = Dissipation.ChartAreas[0].AxisX.Maximum;
            // The axis is only extended when it has a fixed, finite maximum, which is the case
            // when TimeAxisValue was at least 1 at the time the settings were applied.
            if (points.Count > 0 &&
            timeUnit > 0 &&
            !double.IsNaN(axisMax) &&
            !double.IsInfinity(axisMax) &&
            points.Last().XValue > axisMax)
            {
                // Grows the axis by whole time units so that the last point is visible. For
                // example, with a maximum of 60, a unit of 60 and a last x of 130: ceil(70/60) =
                // 2, so the new maximum is 180.
                double factor = Math.Ceiling((points.Last().XValue - axisMax) / timeUnit);
                Dissipation.ChartAreas[0].AxisX.Maximum = axisMax + factor * timeUnit;
            }

        }

        /// <summary>
        /// Update <see cref="Pushing"/> chart by adding all points of <see cref="LoggingCollectionEventArgs.ProbeData"/> from the index of <see cref="Series.Points"/>.Count
        /// <para>Calcul the Y axis from the depth of <see cref="LoggingCollectionEventArgs.ProbeData"/> and <see cref="UserSettingsHandler.DepthRange"/></para>
        /// </summary>
        /// <param name="e"><see cref="LoggingCollectionEventArgs"/></param>
        private static void UpdatePushingChartValues(object sender, LoggingCollectionEventArgs e)
        {
            // Marshals onto the chart's UI thread and calls the one-argument overload, which does
            // the work.
            Pushing.Invoke(new Action(() => { UpdatePushingChartValues(e); }));
        }

        /// <summary>
        /// Series index i, chart area index i and position i in the Tag list all refer to the same
        /// channel, so the update returns without drawing when the series count differs from the
        /// list count.
        /// </summary>
        private static void UpdatePushingChartValues(LoggingCollectionEventArgs e)
        {
            double depth = 0;
            List<ChartChannelSetting> SettingToUpdate = (List<ChartChannelSetting>)Pushing.Tag;

            if (SettingToUpdate == null)
            {
                Console.WriteLine("No channels to show in chart");
                return;
            }
            if (SettingToUpdate.Count == 0 || Pushing.Series.Count != SettingToUpdate.Count) return;


            // Every series starts with one empty placeholder point, so Count - 1 of series 0 is
            // the number of samples already drawn. After init, Count is 1 and i starts at 0; after
            // 5 samples, Count is 6 and i starts at 5.
            for (int i = Math.Max(0, Pushing.Series[0].Points.Count - 1); i < e.ProbeData.Count; i++)
            {
                // IsFirstPoint is shared state read by AddDataToChartLogging, so it must be set
                // before the inner loop adds this sample's points.
                IsFirstPoint = (i == 0);
                if (IsFirstPoint)
                {
                    Console.WriteLine("isfirst point ");
                }
                // KeyDepth is in millimetres and is converted to the display depth unit used on
                // the Y axis.
                depth = DepthConverter.ConvertFromMillimeterToUnit(e.ProbeData[i].KeyDepth);  //takes defaut setup or "setup"
                double value = 0;

                for (var _index = 0; _index < SettingToUpdate.Count; _index++)
                {
                    bool statusFlag;
                    // Each channel casts UnitValue to its own unit enum. Channels with an alarm
                    // pass it only when DisplayFlag is set. Channels not listed in the switch get
                    // no point for this sample.
                    switch (SettingToUpdate[_index].Channel)
                    {
                        case Channel.PointResistance:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Pressure)SettingToUpdate[_index].UnitValue);
                            statusFlag = SettingToUpdate[_index].DisplayFlag ? e.ProbeData[i].PointResitanceAlarm : false;
                            AddDataToChartLogging(_index, depth, value, statusFlag);
                            break;
                        case Channel.LocalFriction:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Pressure)SettingToUpdate[_index].UnitValue);
                            AddDataToChartLogging(_index, depth, value, false);
                            break;
                        case Channel.PorePressure:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Pressure)SettingToUpdate[_index].UnitValue);
                            AddDataToChartLogging(_index, depth, value, false);
                            break;
                        case Channel.Temperature:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Temperature)SettingToUpdate[_index].UnitValue);
                            AddDataToChartLogging(_index, depth, value, false);
                            break;
                        case Channel.TiltAngle:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Tilt)SettingToUpdate[_index].UnitValue);
                            statusFlag = SettingToUpdate[_index].DisplayFlag ? e.ProbeData[i].TiltDerivativeAlarm : false;
                            AddDataToChartLogging(_index, depth, value, statusFlag);
                            break;
                        case Channel.TiltDerivate:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.TiltDerivate)SettingToUpdate[_index].UnitValue);
                            statusFlag = SettingToUpdate[_index].DisplayFlag ? e.ProbeData[i].TiltDerivativeAlarm : false;
                            AddDataToChartLogging(_index, depth, value, statusFlag);
                            break;
                        case Channel.Force:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Force)SettingToUpdate[_index].UnitValue);
                            AddDataToChartLogging(_index, depth, value, false);
                            break;
                        case Channel.Conductivity:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Conductivity)SettingToUpdate[_index].UnitValue);
                            AddDataToChartLogging(_index, depth, value, false);
                            break;
                        case Channel.Voltage:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Voltage)SettingToUpdate[_index].UnitValue);
                            AddDataToChartLogging(_index, depth, value, false);
                            break;
                        case Channel.PenetrationSpeed:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Speed)SettingToUpdate[_index].UnitValue);
                            // For speed, the highlighted condition is the sample's
                            // DepthUnchangedFor5Second flag.
                            statusFlag = SettingToUpdate[_index].DisplayFlag ? e.ProbeData[i].DepthUnchangedFor5Second : false;
                            AddDataToChartLogging(_index, depth, value, statusFlag);
                            break;
                        case Channel.FrictionRatio:
                            value = ProbeDataConversion.ToUnit(SettingToUpdate[_index].Channel, e.ProbeData[i], (Unit.Ratio)SettingToUpdate[_index].UnitValue);
                            AddDataToChartLogging(_index, depth, value, false);
                            break;
                        default:
                            break;
                    }
                }


                // Rounds the depth up to the next multiple of DepthRange. With a range of 5 and a
                // depth of 12.3: ceil(2.46) * 5 = 15. Only area 0 is changed, because the other
                // areas align their axis view with it.
                if (Pushing.ChartAreas[0].AxisY.Maximum < depth)
                    Pushing.ChartAreas[0].AxisY.Maximum = Math.Ceiling(depth / UserSettings.UserSettingsHandler.DepthRange) * UserSettings.UserSettingsHandler.DepthRange;
            }

            // With full depth, the view spans 0 to the maximum. Otherwise it shows the last
            // DepthRange window; for example, a maximum of 15 and a range of 5 give a view of 10
            // to 15.
            Pushing.ChartAreas[0].AxisY.ScaleView.Zoom(UserSettings.UserSettingsHandler.DoShowFullDepth ? 0 : Pushing.ChartAreas[0].AxisY.Maximum - UserSettings.UserSettingsHandler.DepthRange, Pushing.ChartAreas[0].AxisY.Maximum);
            Pushing.ChartAreas[0].RecalculateAxesScale();
        }

        /// <summary>
        /// Clears any Y zoom on every pushing area. The next pushing update applies its own zoom
        /// window again.
        /// </summary>
        public static void ZoomReset()
        {
            foreach (ChartArea ca in Pushing.ChartAreas)
            {
                ca.AxisY.ScaleView.ZoomReset();
                ca.RecalculateAxesScale();
            }
        }
        #endregion

        #region Method Chart Zero
        /// <summary>
        /// Show the zero <paramref name="chart"/> and all <see cref="ProbePenetration.ProbeZeroBundle"/> starting point.
        /// </summary>
        public static void PresentZeros(Chart chart, Collection<global::Equipment.Probespace.ProbePenetration> penetrations)
        {

            // A null collection returns before clearing anything, so the previous points stay on
            // screen.
            if (penetrations == null) return;
            // Expects at least three series, in the order point resistance, local friction and
            // pore pressure, and renames them from the channels resource strings.
            chart?.Series[0].Points.Clear();
            chart?.Series[1].Points.Clear();
            chart?.Series[2].Points.Clear();
            chart.Series[0].Name = channels.PointResistance;
            chart.Series[1].Name = channels.LocalFriction;
            chart.Series[2].Name = channels.PorePressure;
            foreach (global::Equipment.Probespace.ProbePenetration item in penetrations)
            {
                // Each series receives its own channel's start zero at the start-zero time.
                chart.Series[0].Points.AddXY(item.ProbeZeroBundle.StartDigital.DT, item.ProbeZeroBundle.StartDigital.PointResistance);
                chart.Series[1].Points.AddXY(item.ProbeZeroBundle.StartDigital.DT, item.ProbeZeroBundle.StartDigital.Friction);
                chart.Series[2].Points.AddXY(item.ProbeZeroBundle.StartDigital.DT, item.ProbeZeroBundle.StartDigital.PorePressure);
            }

        }
        #endregion

        #region Method Chart Logging


        /// <summary>
        /// Points are added as (value, depth): the value goes on the secondary X axis at the top
        /// and depth goes on the reversed Y axis. The serie index also selects the chart area,
        /// since InitializePushingChart adds areas and series in the same order.
        /// </summary>
        private static void AddDataToChartLogging(int serie, double depth, double value, bool flag)
        {
            if (IsFirstPoint && value == 0)
            {
                value = 0.0001f;
            }
            Pushing.Series[serie].Points.AddXY(value, depth);
            // The area's Tag holds its ChartChannelSetting. Only autoscaled channels have their X2
            // limits widened here, and the limits only grow, never shrink.
            if (((ChartChannelSetting)Pushing.ChartAreas[serie].Tag).UseAutoScale)
            {
                // Once a value passes 95% of the maximum, the maximum becomes ceil(value * 1.1).
                // For example, a maximum of 1 and a value of 0.97 give a new maximum of 2.
                if (value > Pushing.ChartAreas[serie].AxisX2.Maximum * 0.95)
                {
                    Pushing.ChartAreas[serie].AxisX2.Maximum = Math.Ceiling(value * 1.1);
                }
                // The minimum is set by the value's magnitude. Starting from a minimum of 0, any
                // nonzero value triggers this: a value of 0.5 sets the minimum to -ceil(0.55) =
                // -1.
                if (Math.Abs(value) > Math.Abs(Pushing.ChartAreas[serie].AxisX2.Minimum) * 0.95)
                {
                    Pushing.ChartAreas[serie].AxisX2.Minimum = Math.Ceiling(Math.Abs(value * 1.1)) * -1;
                }

                // The step is a quarter of the range. Steps above 4 are floored, and steps below
                // 0.25 become 1. For example, a range of -1 to 2 gives 0.75 and the format "0.0".
                // If the limits are NaN, the step is set to 1 and the intervals are left
                // unchanged.
                double step = (Pushing.ChartAreas[serie].AxisX2.Maximum - Pushing.ChartAreas[serie].AxisX2.Minimum) / 4;
                if (Double.IsNaN(step)) { step = 1; } else
                {
                    if (step > 4) step = Math.Floor(step);
                    if (step < 0.25) step = 1;
                    Pushing.ChartAreas[serie].AxisX2.MajorTickMark.Interval = step;
                    Pushing.ChartAreas[serie].AxisX2.MajorGrid.Interval = step;
                    Pushing.ChartAreas[serie].AxisX2.LabelStyle.Interval = step;
                    // With the offset equal to the step, the first label sits one step above the
                    // minimum.
                    Pushing.ChartAreas[serie].AxisX2.LabelStyle.IntervalOffset = step;
                    Pushing.ChartAreas[serie].AxisX2.LabelStyle.Format = step < 1 ? "0.0" : "0";
                }
            }
        }

        /// <summary>
        /// Initialize a <see cref="Chart"/> :
        /// <list type="number">
        /// <item>Count how many <see cref="ChartChannelSetting"/> in <see cref="UserSettingsHandler.ActiveChartChannels"/></item>
        /// <item>Clear <see cref="Chart.ChartAreas"/>, <see cref="Chart.Series"/> and <see cref="Chart.Titles"/></item>
        /// <item>Add a <see cref="ChartArea"/>, <see cref="Series"/> and <see cref="Title"/> for each setting</item>
        /// <item>Apply initial theme color</item>
        /// </list>
        /// </summary>
        public static void InitializePushingChart(object sender, LoggingCollectionEventArgs e)
        {
            // filter all active channels 
            List<ChartChannelSetting> ActiveChannels = ChartChannelSettingHandler.FilterChannels(UserSettingsHandler.ActiveChartChannels, e.DetectedChannel);

            // return is channels are not detected
            if (ActiveChannels == null) return;

            // put the actives channels in the Tag to be used in UpdatePushingChartValues
            // we dont need to re initialize the chart every times
            Pushing.Tag = ActiveChannels;

            // if no channels to display, message and done.
            if (ActiveChannels.Count == 0)
            {
                 // The empty list is still stored in Tag, so later updates return early while the
                 // existing areas stay on the chart.
                 Console.WriteLine("No channels to show in chart");
                return;
            }

            // calc the witdh of each chart and then centering the position
            float FreeWidth = 2 * (ActiveChannels.Count - 1);
            // Each gap between areas is 2%. For 3 channels, the free width is 4 and each width is
            // floor(96 / 3) = 32, so the areas start at X = 0, 34 and 68.
            float widthEachChart = (float)Math.Floor((100 - FreeWidth) / ActiveChannels.Count);

            //Reset the pushing chart
            Pushing.ChartAreas.Clear();
            Pushing.Series.Clear();
            Pushing.Titles.Clear();

            // One empty point with X 0 becomes the first point of every series.
            // UpdatePushingChartValues accounts for it by starting from Count - 1.
            DataPoint startingPoint = new DataPoint
            {
                IsEmpty = true,
                XValue = 0,
            };

            for (int i = 0; i < ActiveChannels.Count; i++)
            {
                // The channel name is the shared name of the area, the series and the title
                // docking, so a channel listed twice would produce duplicate names in the chart
                // collections.
                string chartName = ActiveChannels[i].Channel.ToString();

                ChartArea ca = new ChartArea(chartName);
                Title title = new Title();
                Series serie = new Series();

                title.Text = ActiveChannels[i].DisplayTextChart + " [ " + Description.Get((Enum)Enum.ToObject(ActiveChannels[i].UnitType, ActiveChannels[i].UnitValue)) + " ]";
                title.Font = new System.Drawing.Font("Arial Narrow", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                title.DockedToChartArea = chartName;
                title.IsDockedInsideChartArea = true;
                title.Docking = Docking.Top;
                title.Alignment = System.Drawing.ContentAlignment.TopRight;


                // AddDataToChartLogging reads this Tag to decide whether to autoscale the area.
                ca.Tag = ActiveChannels[i];
                // Reversing Y makes depth increase downward.
                ca.AxisY.IsReversed = true;
                ca.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.DashDotDot;

                ca.AxisY.LabelStyle.Enabled = true;
                ca.AxisY.ScaleView.Zoomable = true;
                ca.AxisY.ScrollBar.Size = 10;


                // The grid line spacing is 1 depth unit when showing full depth, and otherwise
                // DepthRange / 10; for example, 0.5 for a range of 5.
                ca.AxisY.MajorGrid.Interval = UserSettings.UserSettingsHandler.DoShowFullDepth ? 1 : UserSettings.UserSettingsHandler.DepthRange / 10;
                ca.AxisY.ScaleView.Size = UserSettings.UserSettingsHandler.DepthRange;
                ca.AxisY.Minimum = 0;
                ca.AxisY.Maximum = UserSettings.UserSettingsHandler.DepthRange;
                ca.AxisY.MajorTickMark.Enabled = false;
                ca.AxisY.MajorTickMark.Size = 1;
                ca.AxisY.MinorTickMark.Enabled = false;



                if (ActiveChannels[i].UseAutoScale)
                {
                    ca.AxisX2.Minimum = 0;
                    // Autoscaled channels start at 0 to 0.1 when the unit is MegaPascal, and at 0
                    // to 1 otherwise. Equals on boxed enums compares both type and value.
                    ca.AxisX2.Maximum = Equals((Enum)Enum.ToObject(ActiveChannels[i].UnitType, ActiveChannels[i].UnitValue), Unit.Pressure.MegaPascal) ? 0.1 : 1;

                }
                else
                {
                    ca.AxisX2.Minimum = ActiveChannels[i].Minimum;
                    ca.AxisX2.Maximum = ActiveChannels[i].Maximum;
                }

                ca.AxisX2.IsStartedFromZero = false;
                ca.AxisX2.IsLabelAutoFit = true;
                ca.AxisX2.MinorTickMark.Enabled = false;
                ca.AxisX2.LabelAutoFitStyle = LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep45;
                ca.AxisX2.IsMarginVisible = false;
                ca.AxisX2.LabelStyle.Enabled = true;
                ca.AxisX2.MajorTickMark.Enabled = true;
                ca.AxisX2.MajorTickMark.Size = 1;
                ca.AxisX2.MajorTickMark.TickMarkStyle = TickMarkStyle.AcrossAxis;


                // This uses the same step rule as AddDataToChartLogging, with Abs covering manual
                // limits where the minimum is above the maximum. For example, 0 to 50 gives 12.5,
                // floored to 12; 0 to 0.1 gives 0.025, which becomes 1.
                double step = Math.Abs((ca.AxisX2.Maximum - ca.AxisX2.Minimum) / 4);
                if (step > 4) { step = Math.Floor(step); }
                if (step < 0.25) { step = 1; }
                ca.AxisX2.LabelStyle.Format = step < 1 ? "0.0" : "0";
                ca.AxisX2.MajorTickMark.Interval = step;
                ca.AxisX2.MajorGrid.Interval = step;
                ca.AxisX2.MajorGrid.IntervalOffset = step;
                ca.AxisX2.MajorTickMark.IntervalOffset = step;
                ca.AxisX2.LabelStyle.Interval = step;

                ca.AxisX2.LabelStyle.Angle = -45;
                ca.AxisX2.LabelAutoFitMaxFontSize = 14;
                ca.AxisX2.LabelAutoFitMinFontSize = 8;

                ca.Position.Width = widthEachChart;
                ca.Position.Height = 100;
                ca.InnerPlotPosition.Auto = false;
                ca.InnerPlotPosition.Height = 90;
                ca.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
                ca.BorderColor = System.Drawing.Color.Black;
                ca.BorderDashStyle = ChartDashStyle.Dash;

                // Only the first area shows depth labels and the scrollbar, and it reserves a 20%
                // left margin for them. The other areas align their axis view with it by name, so
                // zooming and scrolling follow it.
                if (i == 0)
                {
                    ca.Position.X = 0;
                    ca.AxisY.ScrollBar.Enabled = true;
                    ca.AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
                    ca.AxisY.ScrollBar.Size = 10;
                    ca.AxisY.ScrollBar.IsPositionedInside = true;
                    ca.AxisY.LabelAutoFitMaxFontSize = 14;
                    ca.AxisY.LabelAutoFitMinFontSize = 10;
                    ca.InnerPlotPosition = new ElementPosition(20, 2, 70, 75);
                }
                else
                {
                    ca.AlignmentStyle = AreaAlignmentStyles.AxesView;
                    ca.AlignWithChartArea = ActiveChannels[0].Channel.ToString();
                    // Each later area is placed one width plus the 2% gap to the right of the
                    // previous one.
                    ca.Position.X = (widthEachChart + 2) * i;
                    ca.AxisY.LabelStyle.Enabled = false;
                    ca.InnerPlotPosition = new ElementPosition(10, 2, 70, 75);
                    ca.AxisY.MajorTickMark.Enabled = false;
                    ca.AxisY.ScrollBar.Enabled = false;
                }


                serie.ChartType = SeriesChartType.Line;
                serie.Name = chartName;                 //use same name for axys/channels/series
                serie.IsVisibleInLegend = false;
                // The series uses the secondary X axis, which is the axis configured above and
                // widened later by AddDataToChartLogging.
                serie.XAxisType = AxisType.Secondary;
                serie.ChartArea = chartName;                //use same name for axys/channels/series
                serie.BorderWidth = ActiveChannels[i].LineWidth;
                serie.Color = ActiveChannels[i].LineColor;
                serie.Points.Add(startingPoint);


                // Adding the series, area and title in the same order keeps collection index equal
                // to the ActiveChannels index, which AddDataToChartLogging and the series-count
                // check rely on.
                Pushing.Series.Add(serie);
                Pushing.ChartAreas.Add(ca);
                Pushing.Titles.Add(title);



            }

            // update the selection status of the channels in the UI
            OnPushingChart?.Invoke(null, EventArgs.Empty);

            // apply the global theme color 
            ThemeManager.ApplyChartTheme(Pushing);

        }
        #endregion
    }

    /// <summary>
    /// Carries a list of channel settings; the private setter means only the constructor assigns
    /// the list reference.
    /// </summary>
    public class ChartSettingsEventArgs : EventArgs
    {
        public List<ChartChannelSetting> ChartChannels { get; private set; }

        public ChartSettingsEventArgs(List<ChartChannelSetting> chartChannels)
        {
            ChartChannels = chartChannels;
        }
    }
}
