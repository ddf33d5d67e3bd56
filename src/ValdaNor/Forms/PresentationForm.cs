/*
 * Shows one loaded sounding test: its recorded metadata, probe calibration and zero readings in
 * labels, its pushing channels as stacked charts, and its dissipation tests as extra charts for a
 * PDF report. Every display method reads from Reader, so a reader with a FieldTest has to be set
 * before DisplayTestInfo, PresentPushingChart or CreateReport can show anything.
 * PresentPushingChart rebuilds the Charts list on each call. CreateReport then passes those
 * charts, together with fresh copies of DissipationChart, to the report writer. ClearControls
 * resets the labels, checkboxes, grids and the dissipation chart between files.
 */
using Newtonsoft.Json.Linq;
using ValdaNor.Charts;
using UserSettings;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Application = System.Windows.Forms.Application;
using DialogResult = System.Windows.Forms.DialogResult;

namespace ValdaNor.Forms
{
    public partial class PresentationForm : ThemedForm
    {
        /// <summary>
        /// Stays at its default value in the code shown here.
        /// </summary>
        private CancellationToken ct;
        private event EventHandler OnOpenFolder;
        /// <summary>
        /// Pushing charts built by the last PresentPushingChart call, in row order. CreateReport
        /// reads them, and PresentPushingChart clears and refills them on each call.
        /// </summary>
        private List<Chart> Charts = new List<Chart>();
        private ChartChannelSetting SelectedchartSetting;
        /// <summary>
        /// Source of all test data. SetDetectedChannels and CreateReport check it for null, and
        /// DisplayTestInfo lets its catch absorb a null. PresentPushingChart and DissipationCharts
        /// use it directly, so a loaded reader must exist before they run.
        /// </summary>
        private SgfReader Reader;
        private TreeExplorerControl _explorer;
        private bool IsSettingsChanged;
        /// <summary>
        /// Culture given to the constructor, kept alongside the thread's UI culture.
        /// </summary>
        private CultureInfo CI;
        /// <summary>
        /// Win32 call that returns the DPI of the window whose handle is passed.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetDpiForWindow(IntPtr hWnd);
        public PresentationForm(CultureInfo ci)
        {
            // The UI culture is set before InitializeComponent, because the designer code loads
            // localized resources for the thread's current UI culture. Setting it afterwards would
            // leave the controls in the previous language.
            Thread.CurrentThread.CurrentUICulture = CI = ci;
            InitializeComponent();
            SetComapanyLogo();
            GetCustomText();
            // The chart-count control starts from the stored setting. The same setting also
            // decides how many channels PresentPushingChart places in each row.
            ControlHandler.SetValue(NumberOfChartareas, UserSettingsHandler.NumberOfChartAreas);
            // The folder-open handler is attached once, here in the constructor.
            OnOpenFolder += PresentationForm_OnOpenFolder;
        }

        private void DisplayTestInfo()
        {
            // The current date is written before the try block, so it appears even when reading
            // the test fails.
            DateToDay.Text = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString();
            // Any exception stops the filling at that point. Labels already set keep their new
            // text, and the rest keep what they held before. For example, with Reader null the
            // failure comes at the first FieldTest read, so only the date changes.
            try
            {
                FieldTest f = Reader.FieldTest;
                InfoDate.Text = f.StartTime;
                InfoOperator.Text = f.OperatorName;
                InfoProjectName.Text = f.ProjectName;
                InfoProjectNumber.Text = f.ProjectNumber;
                InfoBorehole.Text = f.Borehole;
                // Predrilling is stored in millimetres and shown converted into the display unit's
                // text.
                InfoPreDrillingDepth.Text = DepthConverter.ConvertFromMillimeterToUnitText(f.Predrilling);
                InfoWaterJob.Text = f.WaterJob;
                InfoCasing.Text = f.CasingDimension;
                InfoCoordinateX.Text = f.PositionSurveyingX;
                InfoCoordinateY.Text = f.PositionSurveyingY;
                InfoCoordinateZ.Text = f.PositionSurveyingZ;
                InfoHeight.Text = f.LengthSurveyingLevel;
                InfoLeft.Text = f.LengthSurveyingLeft;
                InfoRight.Text = f.LengthSurveyingRight;

                // The certificate is optional. When it is absent these labels are not touched, so
                // they show whatever ClearControls or an earlier file left in them.
                if (f.ProbeCertificate != null)
                {
                    // Invariant culture keeps a dot as the decimal separator, whatever culture the
                    // form runs in.
                    ProbeSerial.Text = f.ProbeCertificate.SerialNumber.ToString(CultureInfo.InvariantCulture);
                    PointScalingFactor.Text = f.ProbeCertificate.ScalingFactorPoint.ToString(CultureInfo.InvariantCulture);
                    FrictionScalingFactor.Text = f.ProbeCertificate.ScalingFactorFriction.ToString(CultureInfo.InvariantCulture);
                    PorePressureScalingFactor.Text = f.ProbeCertificate.ScalingFactorPorePressure.ToString(CultureInfo.InvariantCulture);
                    // "0.##" gives at most two decimals and drops trailing zeros, for example
                    // 1.256 gives "1.26" and 2.0 gives "2".
                    TiltScalingFactor.Text = f.ProbeCertificate.ScalingFactorTilt.ToString("0.##", CultureInfo.InvariantCulture);
                    TemperatureScalingFactor.Text = f.ProbeCertificate.ScalingFactorTemperature.ToString("0.##", CultureInfo.InvariantCulture);

                    // "0.#" gives at most one decimal, so 15.0 shows as "15" and 15.04 shows as
                    // "15".
                    AreaPoint.Text = f.ProbeCertificate.AreaPoint.ToString("0.#", CultureInfo.InvariantCulture);
                    AreaFriction.Text = f.ProbeCertificate.AreaFriction.ToString("0.#", CultureInfo.InvariantCulture);
                    AreaFactorA.Text = f.ProbeCertificate.AreaFactorA.ToString("0.###", CultureInfo.InvariantCulture);
                    AreaFactorB.Text = f.ProbeCertificate.AreaFactorB.ToString("0.###", CultureInfo.InvariantCulture);
                }

                FilterPosition.Text = f.FilterPosition;
                FilterFluid.Text = f.FilterFluid;
                FilterType.Text = f.FilterType;

                // Friction and pore-pressure zero readings use two decimals. Point resistance uses
                // four, so 0.123456 shows as "0.1235".
                string voltformat = @"0.00";
                string resformat = @"0.0000";

                // NaN marks a zero reading that was not taken, and it is shown as "-" instead of
                // "NaN".
                PointZeroStart.Text = double.IsNaN(f.Start.PointResistance) ? "-" : f.Start.PointResistance.ToString(resformat, CultureInfo.InvariantCulture);
                FrictionZeroStart.Text = double.IsNaN(f.Start.Friction) ? "-" : f.Start.Friction.ToString(voltformat, CultureInfo.InvariantCulture);
                PorePressureZeroStart.Text = double.IsNaN(f.Start.PorePressure) ? "-" : f.Start.PorePressure.ToString(voltformat, CultureInfo.InvariantCulture);

                PointZeroEnd.Text = double.IsNaN(f.End.PointResistance) ? "-" : f.End.PointResistance.ToString(resformat, CultureInfo.InvariantCulture);
                FrictionZeroEnd.Text = double.IsNaN(f.End.Friction) ? "-" : f.End.Friction.ToString(voltformat, CultureInfo.InvariantCulture);
                PorePressureZeroEnd.Text = double.IsNaN(f.End.PorePressure) ? "-" : f.End.PorePressure.ToString(voltformat, CultureInfo.InvariantCulture);

                // Same rules applied to the second end reading.
                PointZeroEndSecond.Text = double.IsNaN(f.EndSecond.PointResistance) ? "-" : f.EndSecond.PointResistance.ToString(resformat, CultureInfo.InvariantCulture);
                FrictionZeroEndSecond.Text = double.IsNaN(f.EndSecond.Friction) ? "-" : f.EndSecond.Friction.ToString(voltformat, CultureInfo.InvariantCulture);
                PorePressureEndZeroSecond.Text = double.IsNaN(f.EndSecond.PorePressure) ? "-" : f.EndSecond.PorePressure.ToString(voltformat, CultureInfo.InvariantCulture);

                if (f.ConductivityAdapter != null)
                {
                    // A serial below 1 counts as unset and shows "-". NaN factors are shown the
                    // same way.
                    ConductivityAdapterSerial.Text = f.ConductivityAdapter.SerialNumber < 1 ? "-" : f.ConductivityAdapter.SerialNumber.ToString(CultureInfo.InvariantCulture);
                    ConductivityAdapterScalingFactorA.Text = double.IsNaN(f.ConductivityAdapter.ScalingFactorA) ? "-" : f.ConductivityAdapter.ScalingFactorA.ToString(CultureInfo.InvariantCulture);
                    ConductivityAdapterScalingFactorB.Text = double.IsNaN(f.ConductivityAdapter.ScalingFactorB) ? "-" : f.ConductivityAdapter.ScalingFactorB.ToString(CultureInfo.InvariantCulture);
                }

                if (f.DrillingRig != null)
                {
                    DrillRigSerial.Text = f.DrillingRig.SerialNumber < 1 ? "-" : f.DrillingRig.SerialNumber.ToString(CultureInfo.InvariantCulture);
                    // Only a positive scaling factor is printed, so zero or a negative value shows
                    // "-".
                    DrillRigScalingFactor.Text = f.DrillingRig.ScalingFactor > 0.0 ? f.DrillingRig.ScalingFactor.ToString(CultureInfo.InvariantCulture) : "-";
                }
                // Called inside the try, so a failure earlier in the method also skips the channel
                // checkboxes.
                SetDetectedChannels();
            }
            catch (Exception)
            {}
        }
        private void Presentation_Load(object sender, EventArgs e)
        {                     
            // The explorer is built on Load and rooted at the stored data directory, with one tree
            // for folders and one for files.
            _explorer = new TreeExplorerControl(TreeViewFolderSelect, TreeViewFileSelect, UserSettingsHandler.StoringDirectory);          
            // Fills the line-colour picker used on the settings tab.
            Populate.WithColors(LineColor);
            // The event is reached through the type, not an instance. The subscription holds a
            // reference to this form for as long as it stays attached.
            UserSettingsHandler.OnChartChannelsUpdatedPresentation += ChartChannelsUpdated;
        }
        private void GetCustomText()
        {

            // Four custom texts are read by index, so CustomText needs at least four entries. Each
            // text goes both to the report label and to the settings textbox, so the two start
            // equal.
            Custom1.Text = CustomText1.Text = UserSettings.UserSettingsHandler.CustomText[0];
            Custom2.Text = CustomText2.Text = UserSettings.UserSettingsHandler.CustomText[1];
            Custom3.Text = CustomText3.Text = UserSettings.UserSettingsHandler.CustomText[2];
            Custom4.Text = CustomText4.Text = UserSettings.UserSettingsHandler.CustomText[3];

        }

        private void SetDetectedChannels()
        {
            // The null check lets this run before any file is loaded. In that case the checkboxes
            // keep their current state.
            if (Reader != null)
            {
                // Each checkbox mirrors one hardware channel flag that the reader found in the
                // file.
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
        }
        private void ClearControls()
        {
            // Unbinding the grid and combo box drops rows from the previous file. Refresh redraws
            // the now-empty selector.
            PenetrationDataView.DataSource = null;
            DissipationSelect.DataSource = null;
            DissipationSelect.Refresh();
            // Only the row styles are cleared here. The chart controls stay in ChartLayoutPanel
            // until PresentPushingChart clears them.
            ChartLayoutPanel.RowStyles.Clear();
            // The designer chart must have at least one series. Its points and the depth title are
            // cleared while the series, its styling and the designer's titles stay.
            new ChartHandlerPresentation(DissipationChart).PrintDissipation(null);
            // All nine detected-channel boxes are unchecked in one chained assignment.
            DetectedPoint.Checked = DetectedTilt.Checked = DetectedVoltage.Checked = DetectedFriction.Checked = DetectedSpeed.Checked = DetectedConductivity.Checked = DetectedPorePressure.Checked = DetectedTemperature.Checked = DetectedForce.Checked = false;
            InfoDate.Text = InfoOperator.Text = InfoProjectName.Text = InfoProjectNumber.Text = InfoBorehole.Text = InfoPreDrillingDepth.Text = InfoWaterJob.Text = InfoCasing.Text = InfoCoordinateX.Text = InfoCoordinateY.Text = InfoCoordinateZ.Text = InfoHeight.Text = InfoLeft.Text = InfoRight.Text = "";
            ProbeSerial.Text = PointScalingFactor.Text = FrictionScalingFactor.Text = PorePressureScalingFactor.Text = TiltScalingFactor.Text = TemperatureScalingFactor.Text = "";
            FilterPosition.Text = FilterFluid.Text = FilterType.Text = "";
            AreaPoint.Text = AreaFriction.Text = AreaFactorA.Text = AreaFactorB.Text = "";
            PointZeroStart.Text = FrictionZeroStart.Text = PorePressureZeroStart.Text = "";
            PointZeroEnd.Text = FrictionZeroEnd.Text = PorePressureZeroEnd.Text = "";
            PointZeroEndSecond.Text = FrictionZeroEndSecond.Text = PorePressureEndZeroSecond.Text = "";
            ConductivityAdapterSerial.Text = ConductivityAdapterScalingFactorA.Text = ConductivityAdapterScalingFactorB.Text = "";
            // Resets the drill-rig labels, the last of the label groups that DisplayTestInfo
            // fills.
            DrillRigSerial.Text = DrillRigScalingFactor.Text = string.Empty;
        }

        private void CreateReport()
        {
            // The three guards return silently when there is no reader, no test or no file, so no
            // report or dialog appears.
            if (Reader == null)
            {
                return;
            }
            if (Reader.FieldTest == null)
            {
                return;
            }
            if (Reader.FieldTest.fileName == null)
            {
                return;
            }
            // The report gets the pushing charts first and the dissipation charts after them, joined
            // in a new list so Charts keeps only the pushing charts for the next report.
            ReportCreator.Create(Reader.FieldTest.fileName, new List<TableLayoutPanel> { Page1 }, Charts.Concat(DissipationCharts).ToList());
            // The report viewer opens the path of the test file with its extension changed, for
            // example Test01.xyz becomes Test01.pdf in the same folder. The using block disposes
            // the dialog once it closes.
            using (var report = new Report(Path.ChangeExtension(Reader.FieldTest.fileName.FullName, "pdf")))
            {
                report.ShowDialog();
            }

        }
        /// <summary>
        /// Builds new charts on every read and adds none of them to a control. Reading it twice
        /// gives two separate sets, and with no dissipation tests it gives an empty list.
        /// </summary>
        private List<Chart> DissipationCharts
        {
            get
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    List<Chart> charts = new List<Chart>();
                    // The designer chart is serialized once. Each copy then loads from the same
                    // bytes, so every test chart starts from identical styling and titles.
                    DissipationChart.Serializer.Save(ms);
                    foreach (var t in Reader.DissipationReader.Tests)
                    {
                        var dissipationchart = new Chart();
                        // Rewinding is needed because each Load reads to the end of the stream.
                        // Without it the second and later copies would load from the end.
                        ms.Position = 0;
                        dissipationchart.Serializer.Load(ms);
                        var chart = new ChartHandlerPresentation(dissipationchart);
                        // The copy gets the points of one dissipation test, while DissipationChart
                        // itself is left unchanged.
                        chart.PrintDissipation(t);
                        charts.Add(dissipationchart);
                    }
                    return charts;
                }
            }
        }

        private void PresentPushingChart()
        {
            // Keeps the available and checked channels in their settings order, numbers them, and
            // groups them by index divided by NumberOfChartAreas. For example, five channels with
            // two per row give indexes 0 to 4, groups 0,0,1,1,2, and rows [c0,c1], [c2,c3], [c4].
            // A setting of zero makes the division throw.
            var RowList = UserSettingsHandler.PresentationChannels.Where(x => x.IsAvailable && x.IsChecked).Select((x, i) => new { Index = i, Value = x }).GroupBy(x => x.Index / UserSettingsHandler.NumberOfChartAreas).Select(x => x.Select(v => v.Value).ToList()).ToList();
            // Old charts and row styles are removed so the new rows start at row 0.
            ChartLayoutPanel.Controls.Clear();
            ChartLayoutPanel.RowStyles.Clear();
            int n = 0;
            // Clearing here means a later report carries only the charts of this layout.
            Charts.Clear();
            foreach (var row in RowList)
            {
                // Each chart is named after its row index. Margin and padding are zero so the
                // charts sit edge to edge.
                Chart chart = new Chart
                {
                    Name = n.ToString(CultureInfo.InvariantCulture),
                    Dock = DockStyle.None,
                    Margin = new Padding(0),
                    Padding = new Padding(0)
                };

                Charts.Add(chart);
                // One Absolute row style is added per chart, which keeps RowStyles in step with
                // the row index n used to place the chart.
                ChartLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute));
                ChartLayoutPanel.Controls.Add(chart, 0, n);
                ChartHandlerPresentation renderer = new ChartHandlerPresentation(chart);

                // n moves on before PrintChart. The name and cell position have already been taken
                // from its old value.
                n++;
                renderer.PrintChart(row, Reader.FieldTest);
                // Apply theme-aware chart colors
                ThemeManager.ApplyChartTheme(chart);
            }
            // Runs once, after every row and chart exists.
            ChartPerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private TreeView TreeViewFolderSelect;
        private TableLayoutPanel tableLayoutPanel3;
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
        /// The only page panel handed to the report writer as page content.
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
        /// <summary>
        /// Report labels that show the four custom texts. GetCustomText fills them together with
        /// the matching textboxes.
        /// </summary>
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
        /// Holds the pushing charts in column 0, one chart per row.
        /// </summary>
        private TableLayoutPanel ChartLayoutPanel;
        private TabPage Dissipation;
        private TableLayoutPanel DissipationPanel;
        private TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// Cleared by ClearControls by unbinding its data source.
        /// </summary>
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
        private System.Windows.Forms.CustomCheckedList ChartChannelsList;
        private Label label26;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label3;
        /// <summary>
        /// Starts from the stored number of channels per chart row.
        /// </summary>
        private NumericUpDown NumberOfChartareas;
        private TableLayoutPanel tableLayoutPanel20;
        private TextBox CustomText1;
        private TextBox CustomText3;
        private TextBox CustomText4;
        private TextBox CustomText2;
        private PictureBox LogoSelect;
        private Label label5;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Unbound by ClearControls when a file is cleared.
        /// </summary>
        private DataGridView PenetrationDataView;
        private Button CopyPenetrationData;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TableLayoutPanel tableLayoutPanel8;
        private Button CopyDissipationData;
        private DataGridView DissipationDataGridView;
        private DataGridView dataGridView1;
        private Button SaveAsText;
        /// <summary>
        /// Template chart. ClearControls empties its points, and DissipationCharts copies its
        /// serialized form once per dissipation test for the report.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart DissipationChart;
    }
}
