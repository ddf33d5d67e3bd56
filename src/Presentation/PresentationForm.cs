/*
 * Windows Forms screen that scans a chosen folder for .cpt files and shows one selected test in
 * several views: an info page, pushing charts, dissipation charts, a full-flow chart and data
 * grids. The same reader also feeds the report and the export. Selecting a folder clears the view
 * and starts PopulateFiles on a worker task. That task builds one SgfReader per file and hands the
 * finished tree nodes to TreeViewFileSelect through Invoke. Selecting a file node stores its
 * reader in Reader, which every display method then reads. Chart channel choices live in
 * UserSettingsHandler; UpdateChartChannels rebuilds the channel list and the pushing charts from
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Constants;
using Equipment.Probespace;
using ValdaNor;
using ValdaNor.Charts;
using ValdaNor.Forms;
using ValdaNor.Presentation;
using ValdaNor.Resource;
using SgfOld;
using UserSettings;

namespace Presentation
{
    /// <summary>
    /// Most methods work on the single reader in Reader and return early while it is null. Pushing
    /// charts are created at run time and kept in Charts, so resizing and reporting can reach them.
    /// </summary>
    public class PresentationForm : Form
    {
        #region Imports
        /// <summary>
        /// Win32 call that returns the DPI of a window; GetDisplayScaleFactor turns it into a scale
        /// relative to 96 DPI.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int GetDpiForWindow(IntPtr hWnd);
        #endregion

        #region Properties
        private event EventHandler OnOpenFolder;
        /// <summary>
        /// Channel setting whose values the settings tab is editing. ApplySettingsToChartObject
        /// writes the editors back into it before SetchartSelectObject replaces it, so at that
        /// moment it must still be the previously selected item.
        /// </summary>
        private ChartChannelSetting SelectedchartSetting;
        /// <summary>
        /// Reader taken from the selected file node's Tag. It is null while a folder is being read,
        /// after a folder node is selected, or when the selected node carries no reader.
        /// </summary>
        private SgfReader Reader;
        /// <summary>
        /// Culture given to the constructor; it also becomes the thread's UI culture and is passed
        /// to TreeViewExplorer.
        /// </summary>
        private CultureInfo CI;
        /// <summary>
        /// Pushing charts built by PresentPushingChart, one per group of channels.
        /// ChartPerformLayout sizes exactly these, and CreateReport starts its chart list from
        /// them.
        /// </summary>
        private List<Chart> Charts = new List<Chart>();
        /// <summary>
        /// Replaced by the dictionary each PopulateFiles call fills, keyed by file.
        /// </summary>
        private Dictionary<FileInfo, SgfReader> sgfFiles = new Dictionary<FileInfo, SgfReader>();
        private TreeViewExplorer TreeViewExplorer;
        /// <summary>
        /// Set by edits on the channel list and cleared when a file is displayed. While it is set,
        /// CreateReport_Click redisplays the file first so the report uses the current settings.
        /// </summary>
        private bool IsSettingsChanged;
        /// <summary>
        /// Assigned default before each scan, which gives a token that can never be cancelled.
        /// </summary>
        CancellationToken ct;
        /// <summary>
        /// Folder last chosen for scanning; the "Open Folder" context menu opens it in Explorer.
        /// </summary>
        DirectoryInfo SelectedDirectory;
        #endregion

        #region  Constructor
        /// <summary>
        /// The UI culture is set first, before the controls are built, the logo is loaded and the
        /// custom texts are read into them.
        /// </summary>
        public PresentationForm(CultureInfo ci)
        {
            CI = Thread.CurrentThread.CurrentUICulture = ci;
            InitializeComponent();
            SetComapanyLogo();
            GetCustomText();
            // Shows the saved number of chart areas per chart in its spin box.
            ControlHandler.SetValue(NumberOfChartareas, UserSettingsHandler.NumberOfChartAreas);
            OnOpenFolder += PresentationForm_OnOpenFolder;
        }

        /// <summary>
        /// Fills the info page from Reader.FieldTest. Numbers are formatted with the invariant
        /// culture, and missing values (NaN, serials below 1) show as "-". Any exception in the
        /// block is caught and ignored, so labels after the failing one keep the text ClearControls
        /// left.
        /// </summary>
        private void DisplayTestInfo()
        {
            // Shows the time of display, not the time of the test; InfoDate carries the test's
            // start time.
            DateToDay.Text = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString();

            try
            {
                FieldTest FieldTest = Reader.FieldTest;
                InfoDate.Text = FieldTest.StartTime;
                InfoOperator.Text = FieldTest.OperatorName;
                InfoProjectName.Text = FieldTest.ProjectName;
                InfoProjectNumber.Text = FieldTest.ProjectNumber;
                InfoBorehole.Text = FieldTest.Borehole;
                InfoPreDrillingDepth.Text = FieldTest.Predrilling.ConvertFromMillimeterToUnitText();
                InfoWaterJob.Text = FieldTest.WaterJob;
                InfoCasing.Text = FieldTest.CasingDimension;
                InfoCoordinateX.Text = FieldTest.PositionSurveyingX;
                InfoCoordinateY.Text = FieldTest.PositionSurveyingY;
                InfoCoordinateZ.Text = FieldTest.PositionSurveyingZ;
                InfoHeight.Text = FieldTest.LengthSurveyingLevel;
                InfoLeft.Text = FieldTest.LengthSurveyingLeft;
                InfoRight.Text = FieldTest.LengthSurveyingRight;
                // Without a probe certificate the scaling factors and areas stay as ClearControls
                // left them.
                if (FieldTest.ProbeCertificate != null)
                {
                    ProbeSerial.Text = FieldTest.ProbeCertificate.SerialNumber.ToString(CultureInfo.InvariantCulture);
                    PointScalingFactor.Text = FieldTest.ProbeCertificate.ScalingFactorPoint.ToString(CultureInfo.InvariantCulture);
                    FrictionScalingFactor.Text = FieldTest.ProbeCertificate.ScalingFactorFriction.ToString(CultureInfo.InvariantCulture);
                    PorePressureScalingFactor.Text = FieldTest.ProbeCertificate.ScalingFactorPorePressure.ToString(CultureInfo.InvariantCulture);
                    // "0.##" gives at most two decimals with trailing zeros dropped, e.g. 1.5
                    // shows as "1.5" and 1.256 as "1.26".
                    TiltScalingFactor.Text = FieldTest.ProbeCertificate.ScalingFactorTilt.ToString("0.##", CultureInfo.InvariantCulture);
                    TemperatureScalingFactor.Text = FieldTest.ProbeCertificate.ScalingFactorTemperature.ToString("0.##", CultureInfo.InvariantCulture);
                    AreaPoint.Text = FieldTest.ProbeCertificate.AreaPoint.ToString("0.#", CultureInfo.InvariantCulture);
                    AreaFriction.Text = FieldTest.ProbeCertificate.AreaFriction.ToString("0.#", CultureInfo.InvariantCulture);
                    AreaFactorA.Text = FieldTest.ProbeCertificate.AreaFactorA.ToString("0.###", CultureInfo.InvariantCulture);
                    AreaFactorB.Text = FieldTest.ProbeCertificate.AreaFactorB.ToString("0.###", CultureInfo.InvariantCulture);
                }
                FilterPosition.Text = FieldTest.FilterPosition;
                FilterFluid.Text = FieldTest.FilterFluid;
                FilterType.Text = FieldTest.FilterType;
                // Point zero readings get four decimals and friction and pore pressure two, e.g.
                // 1.5 shows as "1.5000" for point and "1.50" for friction.
                const string FrictionFormat = "0.00";
                const string PointFormat = "0.0000";
                // NaN marks a zero reading that the file does not hold; it is shown as "-" instead
                // of "NaN".
                PointZeroStart.Text = Double.IsNaN(FieldTest.Start.PointResistance) ? "-" : FieldTest.Start.PointResistance.ToString(PointFormat, CultureInfo.InvariantCulture);
                FrictionZeroStart.Text = Double.IsNaN(FieldTest.Start.Friction) ? "-" : FieldTest.Start.Friction.ToString(FrictionFormat, CultureInfo.InvariantCulture);
                PorePressureZeroStart.Text = Double.IsNaN(FieldTest.Start.PorePressure) ? "-" : FieldTest.Start.PorePressure.ToString(FrictionFormat, CultureInfo.InvariantCulture);
                PointZeroEnd.Text = Double.IsNaN(FieldTest.End.PointResistance) ? "-" : FieldTest.End.PointResistance.ToString(PointFormat, CultureInfo.InvariantCulture);
                FrictionZeroEnd.Text = Double.IsNaN(FieldTest.End.Friction) ? "-" : FieldTest.End.Friction.ToString(FrictionFormat, CultureInfo.InvariantCulture);
                PorePressureZeroEnd.Text = Double.IsNaN(FieldTest.End.PorePressure) ? "-" : FieldTest.End.PorePressure.ToString(FrictionFormat, CultureInfo.InvariantCulture);
                PointZeroEndSecond.Text = Double.IsNaN(FieldTest.EndSecond.PointResistance) ? "-" : FieldTest.EndSecond.PointResistance.ToString(PointFormat, CultureInfo.InvariantCulture);
                FrictionZeroEndSecond.Text = Double.IsNaN(FieldTest.EndSecond.Friction) ? "-" : FieldTest.EndSecond.Friction.ToString(FrictionFormat, CultureInfo.InvariantCulture);
                PorePressureEndZeroSecond.Text = Double.IsNaN(FieldTest.EndSecond.PorePressure) ? "-" : FieldTest.EndSecond.PorePressure.ToString(FrictionFormat, CultureInfo.InvariantCulture);
                if (FieldTest.ConductivityAdapter != null)
                {
                    // A serial below 1 is treated as absent and shown as "-".
                    ConductivityAdapterSerial.Text = FieldTest.ConductivityAdapter.SerialNumber < 1 ? "-" : FieldTest.ConductivityAdapter.SerialNumber.ToString(CultureInfo.InvariantCulture);
                    ConductivityAdapterScalingFactorA.Text = Double.IsNaN(FieldTest.ConductivityAdapter.ScalingFactorA) ? "-" : FieldTest.ConductivityAdapter.ScalingFactorA.ToString(CultureInfo.InvariantCulture);
                    ConductivityAdapterScalingFactorB.Text = Double.IsNaN(FieldTest.ConductivityAdapter.ScalingFactorB) ? "-" : FieldTest.ConductivityAdapter.ScalingFactorB.ToString(CultureInfo.InvariantCulture);
                }
                if (FieldTest.DrillingRig != null)
                {
                    DrillRigSerial.Text = FieldTest.DrillingRig.SerialNumber < 1 ? "-" : FieldTest.DrillingRig.SerialNumber.ToString(CultureInfo.InvariantCulture);
                    // Drill rig scaling factors of zero or less are shown as "-".
                    DrillRigScalingFactor.Text = FieldTest.DrillingRig.ScalingFactor > 0 ? FieldTest.DrillingRig.ScalingFactor.ToString(CultureInfo.InvariantCulture) : "-";
                }

                SetDetectedChannels();
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Control event handler
        /// <summary>
        /// Hooks lazy folder expansion, fills the colour choices and builds the folder tree rooted
        /// at the stored directory. It also subscribes to channel-list changes made elsewhere.
        /// </summary>
        private void Presentation_Load(object sender, EventArgs e)
        {
            TreeViewFolderSelect.BeforeExpand += TreeFolders_BeforeExpand;
            Populate.WithColors(LineColor);
            TreeViewExplorer = new TreeViewExplorer(CI, TreeViewFolderSelect, UserSettingsHandler.StoringDirectory);
            TreeViewExplorer.PopulateTreeView();
            UserSettingsHandler.OnChartChannelsUpdatedPresentation += ChartChannelsUpdated;
        }
        /// <summary>
        /// Copies the four saved texts into both the info-page labels and the settings text boxes.
        /// The Leave handlers call it after each edit, so the info page shows the new text.
        /// </summary>
        private void GetCustomText()
        {
            Custom1.Text = CustomText1.Text = UserSettingsHandler.CustomText[0];
            Custom2.Text = CustomText2.Text = UserSettingsHandler.CustomText[1];
            Custom3.Text = CustomText3.Text = UserSettingsHandler.CustomText[2];
            Custom4.Text = CustomText4.Text = UserSettingsHandler.CustomText[3];
        }

        /// <summary>
        /// Ticks one box per hardware channel the reader found in the file.
        /// </summary>
        private void SetDetectedChannels()
        {
            if (Reader == null) return;
            DetectedPoint.Checked = Reader.DetectedHardwareChannels.PointResistance;
            DetectedTilt.Checked = Reader.DetectedHardwareChannels.Tilt;
            DetectedVoltage.Checked = Reader.DetectedHardwareChannels.Voltage;
            DetectedFriction.Checked = Reader.DetectedHardwareChannels.Friction;
            DetectedSpeed.Checked = Reader.DetectedHardwareChannels.Speed;
            DetectedConductivity.Checked = Reader.DetectedHardwareChannels.Conductivity;
            DetectedPorePressure.Checked = Reader.DetectedHardwareChannels.PorePressure;
            DetectedTemperature.Checked = Reader.DetectedHardwareChannels.Temperature;
            DetectedForce.Checked = Reader.DetectedHardwareChannels.Force;
        }
        /// <summary>
        /// Empties grids, charts, the dissipation selection, the detected-channel boxes and all
        /// info labels. It leaves ChartLayoutPanel's controls and the Charts list alone; callers
        /// that drop the pushing charts clear those themselves.
        /// </summary>
        private void ClearControls()
        {
            PenetrationDataView.DataSource = null;
            CopyFullFlowDataToClipBoard.Enabled = false;
            FullFlowDataGrid.DataSource = null;
            FullFlowChart.Series.Clear();
            DissipationSelect.DataSource = null;
            DissipationSelect.Refresh();
            ChartLayoutPanel.RowStyles.Clear();
            // Only the points and titles of the dissipation chart go; its first series stays in
            // place.
            DissipationChart.Series[0].Points.Clear();
            DissipationChart.Titles.Clear();
            DetectedPoint.Checked = DetectedTilt.Checked = DetectedVoltage.Checked = DetectedFriction.Checked = DetectedSpeed.Checked =
            DetectedConductivity.Checked = DetectedPorePressure.Checked = DetectedTemperature.Checked = DetectedForce.Checked = false;
            InfoDate.Text = InfoOperator.Text = InfoProjectName.Text = InfoProjectNumber.Text = InfoBorehole.Text = InfoPreDrillingDepth.Text = InfoWaterJob.Text = InfoCasing.Text =
                        InfoCoordinateX.Text = InfoCoordinateY.Text = InfoCoordinateZ.Text = InfoHeight.Text = InfoLeft.Text = InfoRight.Text =
                        ProbeSerial.Text = PointScalingFactor.Text = FrictionScalingFactor.Text = PorePressureScalingFactor.Text =
                        TiltScalingFactor.Text = TemperatureScalingFactor.Text = FilterPosition.Text = FilterFluid.Text = FilterType.Text =
                        AreaPoint.Text = AreaFriction.Text = AreaFactorA.Text = AreaFactorB.Text =
                        PointZeroStart.Text = FrictionZeroStart.Text = PorePressureZeroStart.Text =
                        PointZeroEnd.Text = FrictionZeroEnd.Text = PorePressureZeroEnd.Text =
                        PointZeroEndSecond.Text = FrictionZeroEndSecond.Text = PorePressureEndZeroSecond.Text =
                        ConductivityAdapterSerial.Text = ConductivityAdapterScalingFactorA.Text = ConductivityAdapterScalingFactorB.Text =
                            DrillRigSerial.Text = DrillRigScalingFactor.Text = String.Empty;

        }

        #endregion

        #region Creation of reports
        /// <summary>
        /// Needs a reader with a field test and file name. It passes Page1 and all charts to
        /// ReportCreator, then opens the Report dialog on the file's path with the extension
        /// changed to .pdf, e.g. test.cpt gives test.pdf.
        /// </summary>
        private void CreateReport()
        {
            if (Reader == null) return;
            if (Reader.FieldTest == null) return;
            if (Reader.FieldTest.fileName == null) return;
            // Charts already holds the pushing charts built by PresentPushingChart. The
            // dissipation charts, and the full-flow chart when it decoded, are appended so the
            // report gets all of them. They go into a copy, so Charts keeps only the pushing charts.
            List<Chart> reportCharts = new List<Chart>(Charts);
            // DissipationCharts builds new chart objects on each read, one per dissipation test.
            reportCharts.AddRange(DissipationCharts);
            if (Reader.FullFlowReader.IsDecodedOK) reportCharts.Add(FullFlowChart);
            ReportCreator.Create(Reader.FieldTest.fileName, new List<TableLayoutPanel>() { Page1 }, reportCharts);
            using (Report Report = new Report(Path.ChangeExtension(Reader.FieldTest.fileName.FullName, "pdf")))
            {
                Report.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the on-screen dissipation chart's layout to memory once, then loads that layout
        /// into a new chart per test and draws that test on it. Every report chart thus looks like
        /// the one on screen. With no tests it returns an empty list.
        /// </summary>
        private List<Chart> DissipationCharts
        {
            get
            {
                using (MemoryStream s = new MemoryStream())
                {
                    List<Chart> charts = new List<Chart>();
                    DissipationChart.Serializer.Save(s);
                    foreach (DissipationTest test in Reader.DissipationReader.Tests)
                    {
                        Chart destinationChart = new Chart();
                        // Each Load reads the stream to its end, so the position goes back to 0
                        // before every load.
                        s.Position = 0;
                        destinationChart.Serializer.Load(s);
                        ChartHandlerPresentation chartHandlerPrint = new ChartHandlerPresentation(destinationChart);
                        chartHandlerPrint.PrintDissipation(test);
                        charts.Add(destinationChart);
                    }
                    return charts;
                }
            }
        }

        /// <summary>
        /// Splits the checked, available channels into groups of NumberOfChartAreas and builds one
        /// chart per group, in list order.
        /// </summary>
        private void PresentPushingChart()
        {
            // Indices are counted after the filter, so only shown channels count. With 5 channels
            // and 2 areas the indices 0 to 4 map to groups 0,0,1,1,2, giving three charts with 2,
            // 2 and 1 channels.
            var chartsettings = UserSettingsHandler.PresentationChannels.Where(x => x.IsAvailable && x.IsChecked)
                              .Select((x, i) => new { Index = i, chartChannelSetting = x })
                              .GroupBy(x => x.Index / UserSettingsHandler.NumberOfChartAreas).Select(x => x.Select(v => v.chartChannelSetting).ToList()).ToList();
            ChartLayoutPanel.Controls.Clear();
            ChartLayoutPanel.RowStyles.Clear();
            int row = 0;
            Charts.Clear();
            foreach (var chartsetting in chartsettings)
            {
                Chart chart = new Chart();
                Charts.Add(chart);
                // The row number becomes the chart's name, e.g. "0" for the top chart.
                chart.Name = row.ToString(CultureInfo.InvariantCulture);
                chart.Dock = DockStyle.None;
                chart.Margin = new Padding(0);
                chart.Padding = new Padding(0);
                // This row style is temporary; ChartPerformLayout clears the styles and sets one
                // with the real height for every chart.
                ChartLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute));
                ChartLayoutPanel.Controls.Add(chart, 0, row);
                ChartHandlerPresentation Chart = new ChartHandlerPresentation(chart);
                row++;
                // Each chart is placed in the panel before PrintChart draws its group of channels
                // on it.
                Chart.PrintChart(chartsetting, Reader.FieldTest);
            }
            ChartPerformLayout();
        }
        /// <summary>
        /// Gives every pushing chart the panel's width and the tab control's height, so each chart
        /// is about as tall as the visible tab. It then sets each area's inner plot in percent so
        /// the axis labels keep a fixed pixel width.
        /// </summary>
        private void ChartPerformLayout()
        {
            float chartHeight = MenuTabControl.Height;
            int numberOfCharts = Charts.Count;
            ChartLayoutPanel.RowStyles.Clear();
            ChartLayoutPanel.RowCount = numberOfCharts;
            for (int chartnumber = 0; chartnumber < numberOfCharts; chartnumber++)
            {
                ChartLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, chartHeight));
                Charts[chartnumber].Size = new Size(ChartLayoutPanel.Width, (int)chartHeight);
            }
            ChartLayoutPanel.Refresh();
            foreach (Chart c in Charts)
            {
                // Loops over the configured area count; the guard below skips areas that a chart
                // with a shorter last group does not have.
                for (int chartareaNumber = 0; chartareaNumber < UserSettingsHandler.NumberOfChartAreas; chartareaNumber++)
                {
                    if (chartareaNumber <= c.ChartAreas.Count - 1)
                    {
                        // Position.Width is a percent of the chart, so this is the area's width in
                        // pixels. Example: 50 percent of a 1000 px chart gives 500 px.
                        float relativeSIze = c.ChartAreas[chartareaNumber].Position.Width * c.ClientSize.Width / 100;
                        float axisWidth = chartareaNumber == 0 ? 50f : 40f;
                        const int graphheight = 90;
                        // Converts the axis margin back to percent of the area: 40 px of a 500 px
                        // area gives 8, so the plot starts at 8 percent.
                        float Left = axisWidth / relativeSIze * 100;
                        // This compares with the configured count, not c.ChartAreas.Count, so the
                        // 12 percent right margin goes to the last area of a chart that has all
                        // configured areas.
                        bool endindex = chartareaNumber == UserSettingsHandler.NumberOfChartAreas - 1;
                        // The plot sits 2 percent below the top and is 90 percent high. The last
                        // area also gives up 12 percent on the right; with Left 8 it gets width
                        // 80.
                        c.ChartAreas[chartareaNumber].InnerPlotPosition = endindex ?
                            new ElementPosition(Left, 2, 100 - (Left + 12), graphheight) :
                            new ElementPosition(Left, 2, 100 - Left, graphheight);
                    }
                }
                // Docking to the top happens after sizing, so the charts stack in row order.
                c.Dock = DockStyle.Top;
                c.Update();
            }
        }


        /// <summary>
        /// Charts take their height from the tab control, so every resize recomputes their sizes
        /// and plot margins.
        /// </summary>
        private void Presentation_SizeChanged(object sender, EventArgs e)
        {
            ChartPerformLayout();
        }

        /// <summary>
        /// DPI divided by 96, e.g. 144 DPI gives 1.5. If the call throws, for instance when
        /// user32.dll does not export the function, the scale falls back to 1.
        /// </summary>
        public float GetDisplayScaleFactor(IntPtr windowHandle)
        {
            try
            {
                return GetDpiForWindow(windowHandle) / 96f;
            }
            catch
            {
                return 1.0f;
            }
        }

        /// <summary>
        /// Exports only readers without errors; the SgfExportOld object is created with the reader
        /// and not kept.
        /// </summary>
        private void ExportToOldFormat_Click(object sender, EventArgs e)
        {
            if (Reader == null) return;
            if (Reader.Errors.Count > 0) return;
            SgfExportOld SgfExportOld = new SgfExportOld(Reader);
        }
        #endregion

        #region ChartSettings


        /// <summary>
        /// Copies the editor values into the selected channel setting and saves all settings. It
        /// does nothing while no channel is selected.
        /// </summary>
        private void ApplySettingsToChartObject()
        {
            if (SelectedchartSetting == null)
                return;
            SelectedchartSetting.Maximum = (double)MaximumChart.Value;
            SelectedchartSetting.Minimum = (double)MinimumChart.Value;
            SelectedchartSetting.LineWidth = (int)nudLineWidth.Value;
            // The unit is stored as the combo's index into the enum's listed values;
            // ShowChartChannelAttribute selects by the same index.
            SelectedchartSetting.UnitValue = cbxChartUnit.SelectedIndex;
            // The colour is rebuilt from the name shown in the colour box.
            SelectedchartSetting.LineColor = Color.FromName(LineColor.Text);
            SelectedchartSetting.DisplayFlag = DisplayFlag.Checked;
            SelectedchartSetting.TickMarkInterval = (double)TickMarkInterval.Value;
            UserSettingsHandler.SaveSettings();
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// ItemCheck fires before the item's state changes, so the new state comes from e.NewValue.
        /// Only layout is redone here; the charts themselves pick up the change when
        /// PresentPushingChart next runs.
        /// </summary>
        private void ChartChannelsList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((ChartChannelSetting)ChartChannelsList.Items[e.Index]).IsChecked = (e.NewValue == CheckState.Checked);
            UserSettingsHandler.SaveSettings();
            ChartPerformLayout();
        }

        /// <summary>
        /// The selection follows the moved item only when the settings handler reports that it
        /// moved. UpdateChartChannels reads this selection when it reloads the list. While no file
        /// is open, UpdateChartChannels returns at once and the list is not redrawn.
        /// </summary>
        private void MoveDown_Click(object sender, EventArgs e)
        {
            IsSettingsChanged = true;
            int selectedIndex = ChartChannelsList.SelectedIndex;
            if (UserSettingsHandler.MoveDownInChartListPresentation(selectedIndex))
            {
                ChartChannelsList.SelectedIndex = selectedIndex + 1;
            }
            UpdateChartChannels(UserSettingsHandler.PresentationChannels);
            ChartPerformLayout();
        }

        private void MoveUp_Click(object sender, EventArgs e)
        {
            IsSettingsChanged = true;
            int selectedIndex = ChartChannelsList.SelectedIndex;
            if (UserSettingsHandler.MoveUpInChartListPresentation(selectedIndex))
            {
                ChartChannelsList.SelectedIndex = selectedIndex - 1;
            }
            UpdateChartChannels(UserSettingsHandler.PresentationChannels);
            ChartPerformLayout();
        }

        /// <summary>
        /// The area count is taken when the spin box loses focus, not on each value change. The
        /// list and charts are then rebuilt so the grouping uses it.
        /// </summary>
        private void NumberOfChartareas_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.NumberOfChartAreas = (int)NumberOfChartareas.Value;
            UpdateChartChannels(UserSettingsHandler.PresentationChannels);
            IsSettingsChanged = true;
        }

        private void ChartChannelsList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the editors into the old selection and loads the new one; see
        /// SetchartSelectObject.
        /// </summary>
        private void ChartChannelsList_SelectedValueChanged(object sender, EventArgs e)
        {
            IsSettingsChanged = true;
            SetchartSelectObject();
        }
        /// <summary>
        /// Fills the editors from the selected setting, or resets the main ones when there is none.
        /// </summary>
        private void ShowChartChannelAttribute()
        {
            if (SelectedchartSetting == null)
            {
                SelectedChannel.Text = Strings.Dash;
                MaximumChart.Value = 0;
                MinimumChart.Value = 0;
                cbxChartUnit.DataSource = null;
                DisplayFlag.Checked = false;
                return;
            }
            SelectedChannel.Text = SelectedchartSetting.DisplayText;
            ControlHandler.SetValue(MaximumChart, SelectedchartSetting.Maximum);
            ControlHandler.SetValue(MinimumChart, SelectedchartSetting.Minimum);
            ControlHandler.SetValue(TickMarkInterval, SelectedchartSetting.TickMarkInterval);
            ControlHandler.SetValue(nudLineWidth, SelectedchartSetting.LineWidth);
            // Enum.ToObject gives the zero value of the setting's unit enum type. Populate uses it
            // to list that enum's descriptions in the unit combo.
            var enumType = (Enum)Enum.ToObject(SelectedchartSetting.UnitType, 0);
            Populate.WithEnumDescription(cbxChartUnit, enumType);
            cbxChartUnit.SelectedIndex = SelectedchartSetting.UnitValue;
            DisplayFlag.Checked = SelectedchartSetting.DisplayFlag;
            // FindStringExact returns -1 when the colour name is not among the choices, which
            // leaves no colour selected.
            LineColor.SelectedIndex = LineColor.FindStringExact(SelectedchartSetting.LineColor.Name.ToString(CultureInfo.InvariantCulture));
            LineColor.Refresh();
        }

        /// <summary>
        /// Raised through UserSettingsHandler when the channel list is changed elsewhere.
        /// </summary>
        private void ChartChannelsUpdated(object sender, ChartSettingsEventArgs e)
        {
            UpdateChartChannels(e.ChartChannels);
        }
        /// <summary>
        /// Reloads the channel list and then redraws the pushing charts. Availability depends on
        /// the detected hardware of the open file, so nothing happens without a reader. Unavailable
        /// channels stay in the list but are added to DisabledIndices.
        /// </summary>
        private void UpdateChartChannels(List<ChartChannelSetting> chartChannels)
        {
            if (Reader == null) return;
            // The index is saved before clearing so the same position is selected again after the
            // reload.
            int selectedIndex = ChartChannelsList.SelectedIndex;
            ChartChannelsList.Items.Clear();
            ChartChannelSettingHandler.FilterChannelsIsAvailable(chartChannels, Reader.DetectedHardwareChannels);
            ChartChannelsList.DisabledIndices.Clear();
            foreach (ChartChannelSetting chartChannel in chartChannels)
            {
                int index = ChartChannelsList.Items.Add(chartChannel, chartChannel.IsChecked);
                if (!chartChannel.IsAvailable) ChartChannelsList.DisabledIndices.Add(index);
            }

            ChartChannelsList.ValueMember = "DisplayText";
            // With no earlier selection and a non-empty list, the first channel is selected.
            if (ChartChannelsList.Items.Count > 0 && selectedIndex == -1) selectedIndex = 0;
            ChartChannelsList.SelectedIndex = selectedIndex;

            SetchartSelectObject();
            PresentPushingChart();
        }
        /// <summary>
        /// The order matters: editor values go into the old setting before the new one is fetched,
        /// otherwise those edits would be lost. The new setting is looked up by list index, which
        /// relies on the list holding the items in the same order as the handler's list.
        /// </summary>
        private void SetchartSelectObject()
        {
            ApplySettingsToChartObject();
            SelectedchartSetting = UserSettingsHandler.GetChartChannelSettingFromListPresentation(ChartChannelsList.SelectedIndex);
            ShowChartChannelAttribute();
        }

        #endregion


        /// <summary>
        /// Runs on a worker task. It reads every .cpt file in the folder (extension case ignored)
        /// into an SgfReader in parallel, then builds a single folder node with one child per file.
        /// Controls are touched only through Invoke, and only once the form's handle exists.
        /// </summary>
        private void PopulateFiles(string path, CancellationToken ct)
        {
            Dictionary<FileInfo, SgfReader> scannedFiles = new Dictionary<FileInfo, SgfReader>();
            sgfFiles = scannedFiles;
            IEnumerable<FileInfo> filesEnumerated;
            try
            {
                // Directory.GetFiles runs here, so a refused folder ends the scan quietly and the
                // "Reading" node stays. The Select and Where are lazy and run inside the parallel
                // loop.
                filesEnumerated = Directory.GetFiles(path).Select(fn => new FileInfo(fn)).Where(f => string.Equals(f.Extension, ".cpt", StringComparison.OrdinalIgnoreCase));
            }
            catch (UnauthorizedAccessException e)
            {
                return;
            }
            object threadlock = new object();
            try
            {
                // Parallel.ForEach returns only after every file has been read. Dictionary is not
                // thread-safe, so adds go through the lock.
                Parallel.ForEach(filesEnumerated, z =>
                {
                    SgfReader sgfReader = new SgfReader(z);
                    lock (threadlock) scannedFiles.Add(z, sgfReader);
                    Console.WriteLine(z.FullName);

                }
            );
            }
            catch (Exception e)
            {
                // Exceptions from the readers arrive together as one AggregateException and are
                // shown in a message box. Files read before the failure stay in the dictionary.
                MessageBox.Show(e.ToString());
            }

            // Files without errors come first. Among equal error counts the order is the order the
            // parallel loop added them, which can differ between scans.
            var sgfFilesSorted = scannedFiles.OrderBy(x => x.Value.Errors.Count);
            if (IsHandleCreated)
                TreeViewFileSelect.Invoke((Action)(() => TreeViewFileSelect.Nodes.Clear()));
            if (!sgfFilesSorted.Any())
            {
                if (IsHandleCreated)
                    TreeViewFileSelect.Invoke((Action)(() => { TreeViewFileSelect.Nodes.Clear(); TreeViewFileSelect.Nodes.Add("No files"); }));
                else
                    Console.WriteLine("no IsHandleCreated2 ");
                return;
            }

            // Only the folder node is ever pushed, so the loop runs once and every file becomes a
            // direct child of it.
            Stack<TreeNode> treeNodes = new Stack<TreeNode>();
            TreeNode folder_node = new TreeNode(path);
            folder_node.Expand();
            treeNodes.Push(folder_node);

            while (treeNodes.Any())
            {
                TreeNode parent = treeNodes.Pop();

                foreach (var sgffile in sgfFilesSorted)
                {
                    // The node text is the file name plus the final depth, converted to the user's
                    // depth unit and followed by that unit's description. The Tag carries the
                    // reader for TreeViewFileSelect_AfterSelect.
                    TreeNode node = new TreeNode
                    {
                        Text = sgffile.Key.Name + "-" + sgffile.Value.FieldTest.FinalDepth.ConvertFromMillimeterToUnit(UserSettingsHandler.Depth).ToString(Format.Display(UserSettingsHandler.Depth), CultureInfo.InvariantCulture) + Description.Get(UserSettingsHandler.Depth),
                        Name = sgffile.Key.Name,
                        Tag = sgffile.Value
                    };
                    // Image 9 marks files whose reader has errors; image 10 marks the rest.
                    node.SelectedImageIndex = node.ImageIndex = (sgffile.Value.Errors.Count > 0) ? 9 : 10;
                    parent.Nodes.Add(node);
                }
            }
            // The finished folder node is added in one UI-thread call, after the whole subtree is
            // built.
            if (IsHandleCreated)
                TreeViewFileSelect.Invoke((Action)(() => TreeViewFileSelect.Nodes.Add(folder_node)));
            else
                return;
        }

        /// <summary>
        /// Also called with placeholder arguments from CreateReport_Click and
        /// MenuTabControl_SelectedIndexChanged. The arguments are ignored and the currently
        /// selected node is read again, so those calls redraw the current file. A folder node has
        /// no reader in its Tag, so the view simply stays empty. A reader with errors leaves the
        /// view cleared and both buttons disabled.
        /// </summary>
        private void TreeViewFileSelect_AfterSelect(object sender, TreeViewEventArgs e)
        {
            IsSettingsChanged = false;
            ClearControls();
            ChartLayoutPanel.Controls.Clear();
            ChartLayoutPanel.RowStyles.Clear();
            Charts.Clear();
            CreateReportButton.Enabled = false;
            ExportToOldFormat.Enabled = false;

            if (TreeViewFileSelect.SelectedNode != null)
            {
                Reader = null;
                Reader = TreeViewFileSelect.SelectedNode.Tag as SgfReader;
                if (Reader != null)
                {
                    if (Reader.Errors.Count > 0) return;
                    CreateReportButton.Enabled = true;
                    ExportToOldFormat.Enabled = true;
                    DisplayTestInfo();
                    DissipationSelect.Text = String.Empty;
                    DissipationSelect.DataSource = null;
                    DissipationSelect.Items.Clear();

                    // The dissipation tests are bound through a BindingSource and listed by their
                    // DepthText. The combo is hidden when the file has no tests.
                    DissipationSelect.DataSource = new BindingSource(Reader.DissipationReader.Tests, null);
                    DissipationSelect.DisplayMember = "DepthText";
                    DissipationSelect.Refresh();
                    DissipationSelect.Visible = DissipationSelect.Items.Count > 0;

                    // Rebuilds the channel list and charts for this file's hardware, then redoes
                    // the layout now that the charts are in place.
                    UpdateChartChannels(UserSettingsHandler.PresentationChannels);
                    ChartPerformLayout();
                    PresentFullFlow();
                    PopulatePenetrationDataView();

                }
            }
        }

        /// <summary>
        /// Shows the pushing rows as a grid. Depth is KeyDepth divided by 1000, e.g. 12345 gives
        /// 12.345. Point, friction and pore pressure are rounded to three decimals and tilt to two.
        /// Columns are sized to their contents once, then switched to manual so the user can resize
        /// them.
        /// </summary>
        private void PopulatePenetrationDataView()
        {
            PenetrationDataView.DataSource = Reader.FieldTest.Pushing.Select(x => new
            {
                Depth = x.KeyDepth / 1000d,
                x.Speed,
                Point = Math.Round(x.Point, 3),
                Friction = Math.Round(x.Friction, 3),
                PorePressure = Math.Round(x.PorePressure, 3),
                Tilt = Math.Round(x.Tilt, 2),
                x.Conductivity,
                x.Temperature,
                Time = x.DateTime.ToString(Description.Get(DateFormat.SGFDataRow))
            }).ToList();
            PenetrationDataView.AutoResizeColumns();
            PenetrationDataView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            PenetrationDataView.AllowUserToResizeColumns = true;

        }

        /// <summary>
        /// Only a full-flow file that decoded is drawn and listed. Otherwise the chart and grid
        /// stay empty and the copy button stays disabled.
        /// </summary>
        private void PresentFullFlow()
        {
            if (Reader.FullFlowReader.IsDecodedOK)
            {

                ChartHandlerPresentation chartHandler = new ChartHandlerPresentation(FullFlowChart);
                chartHandler.PrintFullFlow(Reader.FullFlowReader.FileContent);
                // Depth comes from DepthReversedTot, and the time uses the same row format as the
                // penetration grid.
                FullFlowDataGrid.DataSource = Reader.FullFlowReader.FileContent.Select(x => new
                {
                    Depth = x.DepthReversedTot,
                    x.Point,
                    x.Friction,
                    x.PorePressure,
                    x.Tilt,
                    Time = x.DateTime.ToString(Description.Get(DateFormat.SGFDataRow))
                }).ToList();
                CopyFullFlowDataToClipBoard.Enabled = true;
                FullFlowDataGrid.AutoResizeColumns();
                FullFlowDataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                FullFlowDataGrid.AllowUserToResizeColumns = true;

            }
        }

        /// <summary>
        /// Subfolders are added only when a node is expanded.
        /// </summary>
        private void TreeFolders_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (TreeViewExplorer.IsPreselectFolderFound) Console.WriteLine(" Preselect is found  " + (string)e.Node.Tag);
            TreeViewExplorer.AddFoldersToTreeView(e.Node);
        }

        /// <summary>
        /// Drops the current file, shows a "Reading" placeholder and starts a scan of the selected
        /// folder.
        /// </summary>
        private void TreeFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Reader = null;
            CreateReportButton.Enabled = false;
            ExportToOldFormat.Enabled = false;

            ClearControls();
            TreeViewFileSelect.Nodes.Clear();
            TreeNode treeNode = new TreeNode();
            treeNode.SelectedImageIndex = treeNode.ImageIndex = 11;
            treeNode.Text = "Reading";
            TreeViewFileSelect.Nodes.Add(treeNode);
            // The path comes from the tree's selected node; a node without a string Tag gives null
            // and nothing is scanned.
            string path = TreeViewFolderSelect.SelectedNode.Tag as string;

            // A mouse selection always scans. A selection made by code scans only when it is the
            // stored directory, so nodes selected while the tree navigates to that folder do not
            // start scans.
            if ((UserSettingsHandler.StoringDirectory == path && e.Action != TreeViewAction.ByMouse) || e.Action == TreeViewAction.ByMouse)
                if (path != null)
                {
                    SelectedDirectory = new DirectoryInfo(path);
                    // A folder picked with the mouse becomes the new stored directory.
                    if (UserSettingsHandler.StoringDirectory != path && e.Action == TreeViewAction.ByMouse)
                    {
                        UserSettingsHandler.StoringDirectory = path;
                    }


                    if (SelectedDirectory.Exists)
                    {
                        ct = default;
                        // The scan runs on a thread-pool task so the window stays responsive;
                        // PopulateFiles replaces the placeholder when it finishes.
                        Task.Run(() => PopulateFiles(path, ct));
                    }
                }
        }
        /// <summary>
        /// If channel settings changed since the file was shown, the file is redisplayed first so
        /// the report's charts match the settings. That redisplay also clears IsSettingsChanged.
        /// </summary>
        private void CreateReport_Click(object sender, EventArgs e)
        {
            if (IsSettingsChanged)
            {
                TreeViewFileSelect_AfterSelect(new object(), new TreeViewEventArgs(new TreeNode()));
            }

            CreateReport();
        }

        /// <summary>
        /// Draws the chosen test on the on-screen dissipation chart. That chart's layout is also
        /// the template for the report's dissipation charts.
        /// </summary>
        private void DissipationSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            DissipationTest test = DissipationSelect.SelectedItem as DissipationTest;
            if (test != null)
            {
                ChartHandlerPresentation chartHandler = new ChartHandlerPresentation(DissipationChart);
                chartHandler.PrintDissipation(test);
            }

        }

        private void MenuTabControl_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switching to the second tab redisplays the current file from its selected node.
        /// </summary>
        private void MenuTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MenuTabControl.SelectedIndex == 1)
                TreeViewFileSelect_AfterSelect(new object(), new TreeViewEventArgs(new TreeNode()));
        }

        /// <summary>
        /// Loads the first logo.* file in the logo folder into both picture boxes. Each box gets
        /// its own Bitmap copy, made while the stream is open. After the using blocks close, the
        /// boxes no longer depend on the stream or the file.
        /// </summary>
        private void SetComapanyLogo()
        {
            if (!Directory.Exists(Files.LogoPath)) return;
            string[] files = Directory.GetFiles(Files.LogoPath, "logo.*");
            if (files.Any())
            {
                using (FileStream imageStream = new FileStream(files[0], FileMode.Open, FileAccess.Read))
                {
                    using (Image image = Image.FromStream(imageStream))
                    {
                        Logo.BackgroundImage = new Bitmap(image);
                        LogoSelect.BackgroundImage = new Bitmap(image);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick an image and stores it as the only logo file, then reloads the logo.
        /// </summary>
        private void LogoSelect_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures); ;
                fd.Filter = "Image Files|";
                // The filter lists the file extensions of every image encoder GDI+ reports, each
                // followed by ";".
                foreach (ImageCodecInfo icf in ImageCodecInfo.GetImageEncoders()) fd.Filter += icf.FilenameExtension + ";";

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(fd.FileName);
                    if (!Directory.Exists(Files.LogoPath)) Directory.CreateDirectory(Files.LogoPath);
                    // Older logo.* files are deleted first so SetComapanyLogo, which takes the
                    // first match, finds the new one.
                    foreach (string file in Directory.GetFiles(Files.LogoPath, "logo.*"))
                        File.Delete(file);
                    File.Copy(fd.FileName, Files.LogoPath + @"\" + "logo" + fi.Extension);
                    SetComapanyLogo();
                }
            }
        }


        /// <summary>
        /// Stores the edited text and refreshes its label on the info page; the other three
        /// handlers do the same for their slots.
        /// </summary>
        private void CustomText1_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.CustomText[0] = CustomText1.Text;
            GetCustomText();
        }

        private void CustomText2_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.CustomText[1] = CustomText2.Text;
            GetCustomText();

        }

        private void CustomText3_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.CustomText[2] = CustomText3.Text;
            GetCustomText();

        }

        private void CustomText4_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.CustomText[3] = CustomText4.Text;
            GetCustomText();
        }

        private void Page1234_Paint(object sender, PaintEventArgs e)
        {

        }

        private void LogoSelect_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects every cell and copies it. GetClipboardContent returns null when nothing is
        /// selected, and then the clipboard is left unchanged.
        /// </summary>
        private void CopyFullFlowDataToClipBoard_Click(object sender, EventArgs e)
        {
            FullFlowDataGrid.SelectAll();
            DataObject dataObj = FullFlowDataGrid.GetClipboardContent();
            if (dataObj != null) Clipboard.SetDataObject(dataObj);
        }

        /// <summary>
        /// A new context menu with one "Open Folder" item is built on each right click and shown at
        /// the mouse position.
        /// </summary>
        private void TreeViewFileSelect_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeViewFileSelect.ContextMenu = new ContextMenu();
                TreeViewFileSelect.ContextMenu.MenuItems.Add("Open Folder", PresentationForm_OnOpenFolder);
                TreeViewFileSelect.ContextMenu.Show(TreeViewFileSelect, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Opens the scanned folder in Explorer, but only while it still exists.
        /// </summary>
        private void PresentationForm_OnOpenFolder(object sender, EventArgs e)
        {

            if (SelectedDirectory != null && SelectedDirectory.Exists) Process.Start("explorer.exe", SelectedDirectory.FullName);
        }

        /// <summary>
        /// Controls wired to this handler ignore typed characters, because every key press is
        /// marked handled.
        /// </summary>
        private void Disable_KeyPress(object sender, KeyPressEventArgs e) =>
            e.Handled = true;

        /// <summary>
        /// Same copy as for the full-flow grid, applied to the penetration grid.
        /// </summary>
        private void CopyPenetrationData_Click(object sender, EventArgs e)
        {
            PenetrationDataView.SelectAll();
            DataObject dataObj = PenetrationDataView.GetClipboardContent();
            if (dataObj != null) Clipboard.SetDataObject(dataObj);
        }

        #region Windows Form stuff
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only when called from Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.Windows.Forms.TreeView TreeViewFolderSelect;
        private TableLayoutPanel tableLayoutPanel3;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private Button ExportToOldFormat;
        private TreeView TreeViewFileSelect;
        private ImageList TreeExplorer;
        private Button CreateReportButton;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private ToolTip LogoTolTip;
        private ToolTip CustomTextToolTip;
        private TabControl MenuTabControl;
        private TabPage Info;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Info-page panel that CreateReport passes to ReportCreator as the report page.
        /// </summary>
        private TableLayoutPanel Page1;
        private TableLayoutPanel Page1234;
        private TableLayoutPanel tableLayoutPanel38;
        private Label label25;
        private Label label39;
        private Label DrillRigScalingFactor;
        private Label DrillRigSerial;
        private TableLayoutPanel tableLayoutPanel31;
        private Label label27;
        private Label ConductivityAdapterScalingFactorB;
        private Label label28;
        private Label ConductivityAdapterScalingFactorA;
        private Label label37;
        private Label ConductivityAdapterSerial;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel35;
        private TableLayoutPanel tableLayoutPanel39;
        private Label label96;
        private TableLayoutPanel tableLayoutPanel95;
        private Label InfoHeight;
        private Label InfoLeft;
        private Label InfoRight;
        private Label label93;
        private Label label94;
        private Label label95;
        private TableLayoutPanel tableLayoutPanel40;
        private Label label100;
        private TableLayoutPanel tableLayoutPanel96;
        private Label InfoCoordinateZ;
        private Label InfoCoordinateY;
        private Label InfoCoordinateX;
        private Label label97;
        private Label label98;
        private Label label99;
        private TableLayoutPanel tableLayoutPanel36;
        private TableLayoutPanel tableLayoutPanel22;
        private Label label91;
        private Label PorePressureZeroStart;
        private Label FrictionZeroStart;
        private Label PointZeroStart;
        private Label PointZeroEndSecond;
        private Label label38;
        private Label label40;
        private Label label43;
        private Label label44;
        private Label PointZeroEnd;
        private Label FrictionZeroEnd;
        private Label PorePressureZeroEnd;
        private Label FrictionZeroEndSecond;
        private Label PorePressureEndZeroSecond;
        private Label label52;
        private Label label87;
        private TableLayoutPanel tableLayoutPanel7;
        private CheckBox DetectedVoltage;
        private CheckBox DetectedConductivity;
        private CheckBox DetectedForce;
        private CheckBox DetectedTemperature;
        private CheckBox DetectedTilt;
        private CheckBox DetectedPoint;
        private CheckBox DetectedFriction;
        private CheckBox DetectedPorePressure;
        private CheckBox DetectedSpeed;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel14;
        private PictureBox Logo;
        private TableLayoutPanel tableLayoutPanel15;
        private Label Custom1;
        private Label Custom2;
        private Label Custom3;
        private Label Custom4;
        private TableLayoutPanel tableLayoutPanel16;
        private TableLayoutPanel tableLayoutPanel18;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label36;
        private Label InfoOperator;
        private Label InfoBorehole;
        private Label InfoProjectName;
        private Label InfoProjectNumber;
        private TableLayoutPanel tableLayoutPanel19;
        private Label InfoDate;
        private Label label19;
        private Label DateToDay;
        private TableLayoutPanel tableLayoutPanel21;
        private Label InfoPreDrillingDepth;
        private Label label41;
        private Label label42;
        private Label InfoCasing;
        private Label label47;
        private Label InfoWaterJob;
        private TableLayoutPanel tableLayoutPanel37;
        private TableLayoutPanel tableLayoutPanel28;
        private TableLayoutPanel tableLayoutPanel29;
        private Label label21;
        private TableLayoutPanel tableLayoutPanel23;
        private Label ProbeSerial;
        private Label label23;
        private TableLayoutPanel tableLayoutPanel25;
        private Label TemperatureScalingFactor;
        private Label TiltScalingFactor;
        private Label label69;
        private Label label56;
        private Label label58;
        private Label label59;
        private Label PointScalingFactor;
        private Label FrictionScalingFactor;
        private Label PorePressureScalingFactor;
        private Label label67;
        private TableLayoutPanel tableLayoutPanel32;
        private TableLayoutPanel tableLayoutPanel33;
        private TableLayoutPanel tableLayoutPanel34;
        private Label label81;
        private Label ProbeSeriallabel2345;
        private Label label66;
        private Label label70;
        private Label label85;
        private Label FilterPosition;
        private Label AreaFactorA;
        private Label FilterFluid;
        private Label AreaFactorB;
        private Label FilterType;
        private Label label68;
        private Label label74;
        private Label AreaPoint;
        private Label AreaFriction;
        private TabPage Chart;
        /// <summary>
        /// Holds the pushing charts, one per row, built at run time by PresentPushingChart.
        /// </summary>
        private TableLayoutPanel ChartLayoutPanel;
        private TabPage Dissipation;
        private TableLayoutPanel DissipationPanel;
        /// <summary>
        /// On-screen dissipation chart. DissipationCharts saves its layout as the template for each
        /// report chart.
        /// </summary>
        private Chart DissipationChart;
        private TableLayoutPanel tableLayoutPanel12;
        private ComboBox DissipationSelect;
        private TabPage Settings;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel129;
        private TableLayoutPanel tableLayoutPanel66;
        private TableLayoutPanel tableLayoutPanel64;
        private NumericUpDown MaximumChart;
        private NumericUpDown MinimumChart;
        private Label label114;
        private Label lblLineColor;
        private ComboBox LineColor;
        private Label label115;
        private ComboBox cbxChartUnit;
        private Label label1;
        private Label label82;
        private NumericUpDown nudLineWidth;
        private Label SelectedChannel;
        private CheckBox DisplayFlag;
        private Label label2;
        private NumericUpDown TickMarkInterval;
        private TableLayoutPanel tableLayoutPanel10;
        private Button btnMoveDown;
        private Button btnMoveUp;
        /// <summary>
        /// Checked list whose DisabledIndices marks channels the current file's hardware cannot
        /// provide.
        /// </summary>
        private CustomCheckedList ChartChannelsList;
        private Label label26;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label3;
        private NumericUpDown NumberOfChartareas;
        private TableLayoutPanel tableLayoutPanel20;
        private TextBox CustomText1;
        private TextBox CustomText3;
        private TextBox CustomText4;
        private TextBox CustomText2;
        private PictureBox LogoSelect;
        private Label label5;
        private TabPage FullFlow;
        private TabControl FullFLowTabControl;
        private TabPage tabPage1;
        /// <summary>
        /// Full-flow chart; CreateReport adds it to the report only when the full-flow data
        /// decoded.
        /// </summary>
        private Chart FullFlowChart;
        private TabPage FullFlowDataTab;
        private Button CopyFullFlowDataToClipBoard;
        private DataGridView FullFlowDataGrid;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView PenetrationDataView;
        private Button CopyPenetrationData;


        #endregion
    }
}
