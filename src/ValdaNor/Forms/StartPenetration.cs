/*
 * Runs a three-page wizard that gathers the test details, the equipment and the logging options
 * before a penetration test starts. The constructor loads saved user settings and the interface's
 * capabilities into the controls, then copies the given FieldTest into the form through
 * ApplyToForm. Going to the equipment page rebuilds the equipment detail labels. Going on to the
 * options page proposes a time-stamped file name, writes the form back into the FieldTest and the
 * history lists, and may query the rod length. Start is enabled only while
 * CheckFilenameAndDirectory passes, and force and full flow depend on both the connection and the
 * selected rig.
 */
using ValdaNor.Resource;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Pages = ValdaNor.Enums.TabPageSelect;

namespace ValdaNor.Forms
{
    public partial class StartPenetration : ThemedForm
    {
        public PenetrationConfig PenetrationConfig { get; private set; }

        private System.Globalization.CultureInfo CI;
        public FieldTest FieldTest;
        public FileInfo RestoreFileName = null;
        private ToolTip ToolTipFileAlreadyExists;
        /// <summary>
        /// A fixed Swedish culture formats the file-name timestamp and the rig range and scaling
        /// text, so these do not follow the UI culture passed to the constructor; Swedish writes
        /// decimals with a comma.
        /// </summary>
        private System.Globalization.CultureInfo StringCulture = new System.Globalization.CultureInfo("sv");
        private bool IsSyncedInTime = true;
        /// <summary>
        /// Mirrors ConnectionInfo.SupportsBidirectional; it is set only in ApplyConnectionInfo when
        /// a connection with a port exists, and otherwise stays false.
        /// </summary>
        private bool bidirectionalDepthEncoderAvailableInInterface;
        /// <summary>
        /// Last rod length read from the interface, in millimetres as passed to the depth
        /// converter. It is reset to 0 before each query, a negative reading shows as a dash, and
        /// the value seeds the RodLength dialog.
        /// </summary>
        public int rodlengthTemp { get; private set; }

        private event EventHandler OnOpenFolder;

        /// <summary>
        /// Read from GeotechInterfaceConnection on every access, so it reflects the connection at
        /// that moment and may be null.
        /// </summary>
        private ConnectionInfo ConnectionInfo => GeotechInterfaceConnection.ConnectionInfo;

        private System.ComponentModel.IContainer components;
        private TabControlCustom MainTabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TableLayoutPanel tableLayoutPanel72;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel57;
        private Label PenetrationInfoPositionGeneral;
        private TableLayoutPanel tableLayoutPanel74;
        private Label PenetrationInfoPreDrillingDepth;
        private Panel panel3;
        private RadioButton WaterJobNo;
        private RadioButton WaterJobYes;
        private Label PenetrationInfoWaterJob;
        private TableLayoutPanel tableLayoutPanel45;
        private NumericUpDown PredrillingDepth;
        private ComboBox TestInfoPreDrillingUnit;
        private ComboBox Operator;
        private Label PenetrationInfoOperator;
        private Label PenetrationInfoProjectNumber;
        private Label PenetrationInfoBoreHole;
        private Label PenetrationInfoProjectName;
        private ComboBox ProjectName;
        private TextBox CasingDimension;
        private Label PenetrationInfoCasingDimension;
        private TableLayoutPanel tableLayoutPanel56;
        private Label PenetrationInfoGeographicalHeader;
        private TableLayoutPanel tableLayoutPanel59;
        private TableLayoutPanel tableLayoutPanel60;
        private TableLayoutPanel tableLayoutPanel58;
        private Label label68;
        private Label label72;
        private TextBox CoordinateZ;
        private TextBox CoordinateY;
        private TextBox CoordinateX;
        private Label label66;
        private Label PenetrationInfoPositionSurveying;
        private TableLayoutPanel tableLayoutPanel62;
        private Button TestInfoBack;
        private Label PenetrationInfoHeader;
        private Button TestInfoNext;
        private Label InterfaceConnectionInfoLabel;
        private TableLayoutPanel tableLayoutPanel71;
        private TableLayoutPanel tableLayoutPanel27;
        private Label PenetrationEquipmentHeader;
        private Button TestEquipmentBack;
        private Button TestEquipmentNext;
        private TableLayoutPanel tableLayoutPanel103;
        private TableLayoutPanel tableLayoutPanel132;
        private TableLayoutPanel tableLayoutPanel133;
        private TableLayoutPanel tableLayoutPanel38;
        private TableLayoutPanel tableLayoutPanel39;
        private GroupBox PenetrationEquipmentProbeCertificateSelect;
        private RadioButton Certificate2;
        private RadioButton Certificate1;
        private Label PenetrationEquipmentProbePointResistance;
        private Label PenetrationEquipmentProbeRange;
        private Label PenetrationEquipmentProbePorePressure;
        private Label PenetrationEquipmentProbeLocalFriction;
        private Label lblNewRangeQc;
        private Label lblNewRangeFs;
        private Label lblNewRangeU;
        private Label lblNewScalingQc;
        private Label lblNewScalingFs;
        private Label lblNewScalingU;
        private TableLayoutPanel tableLayoutPanel75;
        private Label PenetrationEquipmentProbeCalibration;
        private Label ProbeCalibrated;
        private Label PenetrationEquipmentProbeFilterPosition;
        private Panel panel4;
        private RadioButton rbtnFilterpos2;
        private RadioButton rbtnFilterpos1;
        private Label FilterFluidText;
        private Label FilterTypeText;
        private ComboBox cbxFilterType;
        private ComboBox FilterFluid;
        private TableLayoutPanel tableLayoutPanel46;
        private Label PenetrationEquipmentProbeHeader;
        private ComboBox ProbeSelect;
        private TableLayoutPanel tableLayoutPanel131;
        private TableLayoutPanel tableLayoutPanel134;
        private TableLayoutPanel tableLayoutPanel52;
        private TableLayoutPanel tableLayoutPanel106;
        private Label DrillRigCalibrated;
        private Label PenetrationEquipmentDrillingRigRange;
        private Label DrillRigRange;
        private Label DrillRigScaling;
        private Label PenetrationEquipmentDrillingRigCalibration;
        private TableLayoutPanel tableLayoutPanel78;
        private Label PenetrationEquipmentDrillingRigHeader;
        private ComboBox DrillRigSelect;
        private TableLayoutPanel tableLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel55;
        private Label PenetrationEquipmentConductivityHeader;
        private ComboBox ConductivitySelect;
        private TableLayoutPanel tableLayoutPanel70;
        private Label ConductivitySelectedScalingFactorB;
        private Label PenetrationEquipmentConductivityRange;
        private Label PenetrationEquipmentConductivityScalingA;
        private Label PenetrationEquipmentConductivityScalingB;
        private Label ConductivitySelectedRange;
        private Label ConductivitySelectedScalingFactorA;
        private Label PenetrationEquipmentConductivityCalibration;
        private Label ConductivitySelectedCalibrationDate;
        private TableLayoutPanel tableLayoutPanel48;
        private TableLayoutPanel tableLayoutPanel40;
        private Label label9;
        private Button TestOptionsBack;
        private Button StartNewPenetration;
        private TableLayoutPanel tableLayoutPanel77;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label ProbeSynchronized;
        private Button Sync;
        private ComboBox Borehole;
        private ComboBox ProjectNumber;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label2;
        private Label label3;
        private CheckBoxOnOff UseForce;
        private ImageList CustomCheckBoxList;
        private TableLayoutPanel tableLayoutPanel51;
        private TableLayoutPanel tableLayoutPanel79;
        private TableLayoutPanel tableLayoutPanel135;
        private Label HeaderRodLength;
        private TableLayoutPanel tableLayoutPanel83;
        private Button CheckRodLegth;
        private Label lblRodlegth;
        private Label label39;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel54;
        private Label HeaderTransmission;
        private TableLayoutPanel tableLayoutPanel53;
        private RadioButton TransmissionCable;
        private RadioButton TransmissionWireless;
        private TableLayoutPanel DepthEncoderModeGroup;
        private Label HeaderDepthEncoderMode;
        private TableLayoutPanel tableLayoutPanel186;
        private RadioButton SideClamp;
        private RadioButton TopPushing;
        private TableLayoutPanel tableLayoutPanel41;
        private Label HeaderStorage;
        private TableLayoutPanel tableLayoutPanel43;
        private TableLayoutPanel tableLayoutPanel104;
        private TextBox WorkingDirectory;
        private TableLayoutPanel tableLayoutPanel80;
        private Button BrowseFolder;
        private Label label79;
        private TableLayoutPanel tableLayoutPanel105;
        private TableLayoutPanel tableLayoutPanel107;
        private Label label78;
        private TextBox SelectedFilename;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBoxOnOff UseFullFlow;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private Button RestoreFieldTest;
        private PictureBox pictureBoxFolder;
        private PictureBox pictureBoxFileName;
        private TableLayoutPanel BidirectionalGroup;
        private Label label117;
        private NumericUpDown FullFlowTipAreaDown;
        private Label label4;
        private ToolTip FileExists;
        private Button UseWindowsLocation;
        private Button SetRodLength;
        private Button OpenFolder;
        private CheckBox FastTransmission;
        private Label label5;
        private NumericUpDown SelectedLoggingInterval;
        private CheckBox LoggingIntervalUseChange;
        private Label label6;
        private TextBox WaterDepth;
        private RadioButton SurfaceDeck;
        private RadioButton Seabed;
        private GroupBox groupBox1;
        private RadioButton BottomOfBorehole;
        private Label label7;
        private NumericUpDown FullFlowTipAreaReverse;
        private Label label10;
        private Label label8;

        public StartPenetration(System.Globalization.CultureInfo ci, FieldTest fieldtest)
        {            
            // Set before InitializeComponent so the resources loaded there use the requested
            // culture; the same culture is later handed to the RodLength dialog.
            Thread.CurrentThread.CurrentUICulture = this.CI = ci;

            InitializeComponent();

            // The handler opens Explorer on the stored working directory.
            OnOpenFolder += StartPenetration_OnOpenFolder;

            UseFullFlow.Check = UserSettings.UserSettingsHandler.UseFullFlow;
            UseFullFlow.Update();
            UseForce.Check = UserSettings.UserSettingsHandler.UseForce;
            // The reverse tip-area group is shown only while full flow is on.
            BidirectionalGroup.Visible = UseFullFlow.Checked;
            ControlHandler.SetValue(FullFlowTipAreaDown, UserSettings.UserSettingsHandler.FullFlowSetting.TipArea);
            // A reverse tip area of 0 counts as unset. It becomes 90 and is saved before the
            // control is loaded, so later starts read 90 directly.
            if (UserSettings.UserSettingsHandler.FullFlowSetting.TipAreaReverse == 0)
            {
                UserSettings.UserSettingsHandler.FullFlowSetting.TipAreaReverse = 90;
                UserSettings.UserSettingsHandler.SaveSettings();
            }
            ControlHandler.SetValue(FullFlowTipAreaReverse, UserSettings.UserSettingsHandler.FullFlowSetting.TipAreaReverse);

            // Each Populate call gets the stored serial number when its preselect flag is on, and
            // -1 when it is off.
            Populate.WithConductivityAdapters(ConductivitySelect, global::Equipment.ConductivityAdapterBundleHandler.SerialNumbers, UserSettings.UserSettingsHandler.DoPreselectConductivity ? UserSettings.UserSettingsHandler.PreselectedConductivity : -1);
            Populate.WithDrillingRigs(DrillRigSelect, global::Equipment.DrillingRigBundleHandler.SerialNumbers, UserSettings.UserSettingsHandler.DoPreselectDrillRig ? UserSettings.UserSettingsHandler.PreslectedDrillRig : -1);
            // ProbeSelected is detached while the list is filled, so a selection made during
            // filling does not run it. It runs explicitly later through EquipmentSelect in
            // ApplyToForm.
            ProbeSelect.SelectedIndexChanged -= ProbeSelected;
            Populate.WithProbes(ProbeSelect, global::Equipment.Probespace.ProbeBundleHandler.SerialNumbers, UserSettings.UserSettingsHandler.DoPreselectProbe ? UserSettings.UserSettingsHandler.PreslectedProbe : -1);
            ProbeSelect.SelectedIndexChanged += ProbeSelected;
            Populate.WithEnumDescription(TestInfoPreDrillingUnit, Unit.Depth.Meter);
            TestInfoPreDrillingUnit.SelectedValue = UserSettings.UserSettingsHandler.Depth;

            // Runs before FieldTest is assigned and touches only the connection label and
            // switches. The rig check in EquipmentSelect can still disable force afterwards.
            this.ApplyConnectionInfo();

            ControlRemoveMargin.Apply(this.Controls);
            // Must come before ApplyToForm, which reads every value from this FieldTest.
            this.FieldTest = fieldtest;
            ApplyToForm();

            BidirectionalLogging();
            // Start gets its first state from the folder and file name checks; with an empty file
            // name it starts disabled.
            StartNewPenetration.Enabled = CheckFilenameAndDirectory();
        }
        private void StartPenetration_OnOpenFolder(object sender, EventArgs e)
        {
            // Explorer gets the stored directory as its argument; the path is not checked here.
            System.Diagnostics.Process.Start("explorer.exe", UserSettings.UserSettingsHandler.StoringDirectory);
        }

        /// <summary>
        /// With no connection or no port, only the label is cleared, and the force and full-flow
        /// switches keep their current state.
        /// </summary>
        private void ApplyConnectionInfo()
        {
            if (this.ConnectionInfo == null)
            {
                this.InterfaceConnectionInfoLabel.Text = string.Empty;
                return;
            }

            if (this.ConnectionInfo.Port == null)
            {
                InterfaceConnectionInfoLabel.Text = string.Empty;
                return;
            }

            InterfaceConnectionInfoLabel.ForeColor = UserSettings.UserSettingsHandler.UseDarkTheme? ThemeManager.Dark_TextPrimary : Color.Black;
            InterfaceConnectionInfoLabel.Text = this.ConnectionInfo.InfoString;

            // An interface without force support disables and unchecks force, whatever the saved
            // setting says.
            UseForce.Disabled = !this.ConnectionInfo.SupportsForce;
            if (UseForce.Disabled) UseForce.Check = false;

            // Without bidirectional support, the full-flow switch is disabled, hidden and
            // unchecked, and the flag below records the same capability.
            UseFullFlow.Disabled = !this.ConnectionInfo.SupportsBidirectional;
            UseFullFlow.Visible = this.ConnectionInfo.SupportsBidirectional;
            bidirectionalDepthEncoderAvailableInInterface = this.ConnectionInfo.SupportsBidirectional;
            if (UseFullFlow.Disabled) UseFullFlow.Check = false;
        }

        /// <summary>
        /// Calls the three selection handlers with a null sender, so the detail labels and the
        /// force switch are rebuilt from each combo box's current text, as if the user had just
        /// picked each item.
        /// </summary>
        private void EquipmentSelect()
        {
            this.DrillRigSelected(null, EventArgs.Empty);
            this.ProbeSelected(null, EventArgs.Empty);
            this.ConductivityAdapterSelected(null, EventArgs.Empty);
        }

        private void CheckRodLength_Click(object sender, EventArgs e)
        {
            this.CheckRodLength();
        }

        /// <summary>
        /// Because this is async void, callers continue at once while the query runs. Start, check
        /// and set stay disabled until the query ends, so no second query or start can run
        /// alongside it.
        /// </summary>
        private async void CheckRodLength()
        {
            StartNewPenetration.Enabled = false;
            CheckRodLegth.Enabled = false;
            SetRodLength.Enabled = false;

            // Cleared first, so a failed query leaves 0 rather than the previous reading.
            rodlengthTemp = 0;

            lblRodlegth.Text = string.Empty;

            try
            {
                // Any exception from the query is swallowed below and shown as a dash.
                rodlengthTemp = await GeotechInterfaceConnection.CheckRodLength();

                // For example, a reading of 1500 is shown in the user's depth unit through the
                // converter, while -1 is shown as "-".
                lblRodlegth.Text = rodlengthTemp >= 0 ? DepthConverter.ConvertFromMillimeterToUnitText(rodlengthTemp) : "-";

            }
            catch
            {
                lblRodlegth.Text = "-";
            }
            finally
            {
                CheckRodLegth.Enabled = true;
                SetRodLength.Enabled = true;
                // Whatever the query gave, Start follows the file name and folder check.
                StartNewPenetration.Enabled = CheckFilenameAndDirectory();
            }
        }

        private async void SetRodLength_Click(object sender, EventArgs e)
        {
            // The label stays empty if the interface refuses the new length. It becomes a dash on
            // cancel or error, and otherwise shows the length read back.
            lblRodlegth.Text = string.Empty;
            // The dialog starts from the last reading and is disposed when the block ends.
            using (var rodLengthDialog = new RodLength(this.CI, rodlengthTemp))
            {
                DialogResult result = rodLengthDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    lblRodlegth.Text = "-";
                    return;
                }

                try
                {
                    // If setting the length fails, the method returns without a re-read, so
                    // rodlengthTemp keeps its earlier value.
                    if (await GeotechInterfaceConnection.SetRodLength(rodLengthDialog.length) == false)
                        return;

                    // The length is read back from the interface instead of taking the dialog
                    // value, so the label shows what the interface actually holds.
                    rodlengthTemp = await GeotechInterfaceConnection.CheckRodLength();
                    lblRodlegth.Text = DepthConverter.ConvertFromMillimeterToUnitText(rodlengthTemp);
                }
                catch
                {
                    lblRodlegth.Text = "-";
                }
            }
        }
        # region SelectFile

        private void Filename_TextChanged(object sender, System.EventArgs e)
        {
            // Each edit of the file name reruns the check and sets Start from its result.
            StartNewPenetration.Enabled = CheckFilenameAndDirectory();
        }
        /// <summary>
        /// Returns true only when the stored folder exists, the name is a non-empty valid file
        /// name, none of its test files exist yet, and the folder in WorkingDirectory accepts a new
        /// file. Each failing field turns red, and an early return leaves the colours of later
        /// fields as they were.
        /// </summary>
        private bool CheckFilenameAndDirectory()
        {
            var inputBgColor = UserSettings.UserSettingsHandler.UseDarkTheme ? ThemeManager.Dark_Input : Color.White;

            // The folder is checked first; if it is missing, the file name is not evaluated.
            if (!Directory.Exists(UserSettings.UserSettingsHandler.StoringDirectory))
            {
                WorkingDirectory.BackColor = Color.Red;
                return false;
            }
            else
            {
                WorkingDirectory.BackColor = inputBgColor;
            }

            // For example, "B1" passes, while "B1/2" fails because '/' is an invalid file name
            // character.
            if (this.SelectedFilename.Text.Length < 1 || SelectedFilename.Text.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
            {
                SelectedFilename.BackColor = Color.Red;
                return false;
            }

            string basePath = Path.Combine(UserSettings.UserSettingsHandler.StoringDirectory, this.SelectedFilename.Text);
            // The name is a base name: for "B1", the files B1.cpt, B1.log, B1.logx, B1.dpt and
            // B1.ffl are looked for, and any one of them blocks the name.
            bool fileExists = TestFileExtensions.Any(ext => File.Exists(basePath + ext));

            ToolTipFileAlreadyExists = new ToolTip();
            // The exists tooltip is switched off before the check, so it is active only while a
            // collision is present.
            FileExists.Active = false;

            if (fileExists)
            {
                FileExists.Active = true;
                SelectedFilename.BackColor = Color.Red;
                return false;
            }

            // Both fields return to the normal colour before the write test. A failing write test
            // returns false without colouring anything.
            SelectedFilename.BackColor = inputBgColor;
            WorkingDirectory.BackColor = inputBgColor;
            // The write test uses the text box path, which BrowseFolder_Click and ApplyToForm set
            // together with the stored directory.
            return HasWritePermissionOnDir(WorkingDirectory.Text);
        }

        private void BrowseFolder_Click(object sender, EventArgs e)
        {
            using (var browseFolder = new FolderBrowserDialog())
            {
                // The dialog opens at the current stored directory. On OK, the setting and the
                // text box are updated together.
                browseFolder.SelectedPath = UserSettings.UserSettingsHandler.StoringDirectory;
                browseFolder.ShowNewFolderButton = true;
                if (browseFolder.ShowDialog() == DialogResult.OK)
                {
                    UserSettings.UserSettingsHandler.StoringDirectory = this.WorkingDirectory.Text = browseFolder.SelectedPath;
                }
            }
            // Runs even on cancel, refreshing the colours and Start.
            StartNewPenetration.Enabled = CheckFilenameAndDirectory();
        }
        /// <summary>
        /// Tests by creating a randomly named file with a one-byte buffer and DeleteOnClose. The
        /// empty using block closes it at once, which removes the file. A missing folder or any
        /// exception, such as denied access, gives false.
        /// </summary>
        public bool HasWritePermissionOnDir(string path)
        {
            try
            {
                if (!Directory.Exists(path)) return false;
                using (File.Create(Path.Combine(path, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose)) { }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Buttons
        private void TestInfoBack_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that no test was set up.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void TestInfoNext_Click(object sender, EventArgs e)
        {
            // Going to the equipment page rebuilds the detail labels from the current combo
            // selections.
            MainTabControl.SelectedIndex = (int)Pages.StartNewPenetration.PenetrationEquipment;
            EquipmentSelect();
        }

        private void TestEquipmentBack_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedIndex = (int)Pages.StartNewPenetration.PenetrationInfo;
        }

        private void TestEquipmentNext_Click(object sender, EventArgs e)
        {
            if (!IsSyncedInTime)
            {
                MessageBox.Show("Please sync probe", "Probe Not Synced", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Proposes a name from the borehole text and the local time as 14 digits in
            // yyyyMMddHHmmss, formatted with the Swedish culture. For borehole "B1", that is "B1-"
            // followed by the digits.
            string filename = string.Format("{0}-{1}", Borehole.Text, DateTime.Now.ToString("yyyyMMddHHmmss", this.StringCulture), this.StringCulture);
            SelectedFilename.Text = filename;

            // The form values reach FieldTest and the history lists here, before the options page
            // is shown.
            this.ApplyParameterToFieldTest();

            // When the setting asks for it, the rod length is queried without waiting, so the
            // options page opens while the query runs.
            if (UserSettings.UserSettingsHandler.DoAutomaticCheckRodLength)
            {
                this.CheckRodLength();
            }

            FastTransmission.Visible = System.Windows.Forms.Control.ModifierKeys == Keys.Shift; //Show the fastTransmission Check box if holding shift down when Test equipment is set
            // The hidden box is also unchecked, so a check from an earlier visit cannot carry
            // over.
            if (!FastTransmission.Visible) FastTransmission.Checked = false;

            MainTabControl.SelectedIndex = (int)Pages.StartNewPenetration.PenetrationOptions;
        }

        /// <summary>
        /// Applies the values to the FieldTest.
        /// </summary>
        private void ApplyParameterToFieldTest()
        {
            //  Info
            FieldTest.WaterJob = WaterJobYes.Checked == true ? "Y" : "N";
            // Every copied text has its commas replaced with periods; for example, a coordinate
            // "6543210,5" is stored as "6543210.5".
            FieldTest.PositionSurveyingX = this.CoordinateX.Text.Replace(',', '.');
            FieldTest.PositionSurveyingY = this.CoordinateY.Text.Replace(',', '.');
            FieldTest.PositionSurveyingZ = this.CoordinateZ.Text.Replace(',', '.');
            FieldTest.WaterDepth = this.WaterDepth.Text.Replace(',', '.');
            // If no zero-location button is checked, ZeroLocation keeps its previous value.
            if (this.SurfaceDeck.Checked == true)
                FieldTest.ZeroLocation = "S";
            else if (this.Seabed.Checked == true)
                FieldTest.ZeroLocation = "SB";
            else if (this.BottomOfBorehole.Checked == true)
                FieldTest.ZeroLocation = "BB";
            FieldTest.Borehole = Borehole.Text.Replace(',', '.');
            FieldTest.OperatorName = Operator.Text.Replace(',', '.');
            FieldTest.ProjectName = ProjectName.Text.Replace(',', '.');
            FieldTest.CasingDimension = CasingDimension.Text.Replace(',', '.');
            FieldTest.ProjectNumber = ProjectNumber.Text.Replace(',', '.');

            // Save into history.

            UserSettings.UserSettingsHandler.AddFluid(FilterFluid.Text.Replace(',', '.'));
            // The history lists receive the same comma-replaced text that FieldTest stores.
            UserSettings.UserSettingsHandler.AddFilters(cbxFilterType.Text.Replace(',', '.'));

            UserSettings.UserSettingsHandler.AddBorehole(Borehole.Text.Replace(',', '.'));
            UserSettings.UserSettingsHandler.AddProjectNumber(ProjectNumber.Text.Replace(',', '.'));
            UserSettings.UserSettingsHandler.AddOperator(Operator.Text.Replace(',', '.'));
            UserSettings.UserSettingsHandler.AddProjectName(ProjectName.Text.Replace(',', '.'));

            // Stored in millimetres through the depth converter; ApplyToForm converts the value
            // back to metres for the control.
            FieldTest.Predrilling = DepthConverter.ConvertToMillimeter((double)PredrillingDepth.Value);
            //  Equipment Information

            var probe = global::Equipment.Probespace.ProbeBundleHandler.Get(ProbeSelect.Text);
            FieldTest.ProbeCertificate = ChosenCertificate(probe);
            FieldTest.ProbeCalibrationDate = probe.Calibration.ToString(Description.Get(Constants.DateFormat.SGFHeader));
            // The probe was looked up by the combo text; its serial number is copied onto the
            // chosen certificate.
            FieldTest.ProbeCertificate.SerialNumber = probe.SerialNumber;
            // Filter position is "1" when the first button is checked, and "2" otherwise.
            FieldTest.FilterPosition = rbtnFilterpos1.Checked ? "1" : "2";
            FieldTest.FilterType = cbxFilterType.Text.Replace(',', '.');
            FieldTest.FilterFluid = FilterFluid.Text.Replace(',', '.');

            // The conductivity adapter and the rig are replaced only when something is selected;
            // with no selection, FieldTest keeps what it had.
            if (ConductivitySelect.SelectedIndex >= 0)
                FieldTest.ConductivityAdapter = global::Equipment.ConductivityAdapterBundleHandler.Get(ConductivitySelect.Text);

            if (DrillRigSelect.SelectedIndex >= 0)
            {
                global::Equipment.DrillingRig rig = global::Equipment.DrillingRigBundleHandler.Get(DrillRigSelect.Text);
                // Rig text with no matching rig leaves the earlier rig in place.
                if (rig != null)
                {
                    FieldTest.DrillingRig = rig;
                }
            }
        }

        /// <summary>
        /// Applies values from Field test to the form.
        /// </summary>
        private void ApplyToForm()
        {
            // Text is set first; the Populate calls further down refill these combo boxes from the
            // history lists, with FieldTest's values as the preselection.
            Borehole.Text = FieldTest.Borehole;
            CasingDimension.Text = FieldTest.CasingDimension;

            CoordinateX.Text = FieldTest.PositionSurveyingX;
            CoordinateY.Text = FieldTest.PositionSurveyingY;
            CoordinateZ.Text = FieldTest.PositionSurveyingZ;

            // Each zero-location button is set by exact match, so an unrecognised value leaves all
            // three unchecked.
            SurfaceDeck.Checked = FieldTest.ZeroLocation == "S";
            Seabed.Checked = FieldTest.ZeroLocation == "SB";
            BottomOfBorehole.Checked = FieldTest.ZeroLocation == "BB";

            ControlHandler.SetValue(PredrillingDepth, DepthConverter.ConvertFromMillimeterToUnit(FieldTest.Predrilling, Unit.Depth.Meter));
            ProjectNumber.Text = FieldTest.ProjectNumber;

            //Stammdata Auswahl
            Populate.WithListAndPreselect(ProjectName, UserSettings.UserSettingsHandler.ProjectsNames, UserSettings.UserSettingsHandler.DoPreselectProjectName, FieldTest.ProjectName);
            Populate.WithListAndPreselect(Operator, UserSettings.UserSettingsHandler.Operators, UserSettings.UserSettingsHandler.DoPreselectOperator, FieldTest.OperatorName);
            Populate.WithListAndPreselect(Borehole, UserSettings.UserSettingsHandler.Boreholes, UserSettings.UserSettingsHandler.DoPreselectBorehole, FieldTest.Borehole);
            Populate.WithListAndPreselect(ProjectNumber, UserSettings.UserSettingsHandler.ProjectNumbers, UserSettings.UserSettingsHandler.DoPreselectProjectNumber, FieldTest.ProjectNumber);
            Populate.WithListAndPreselect(FilterFluid, UserSettings.UserSettingsHandler.Fluids, UserSettings.UserSettingsHandler.DoPreselectFluid, FieldTest.FilterFluid);
            Populate.WithListAndPreselect(cbxFilterType, UserSettings.UserSettingsHandler.Filters, UserSettings.UserSettingsHandler.DoPreselectFilter, FieldTest.FilterType);


            // Water job always resets to No; FieldTest.WaterJob is not read back.
            WaterJobYes.Checked = false;
            WaterJobNo.Checked = true;

            // Equipment is selected by exact serial text; with no match, FindStringExact gives -1,
            // an empty selection.
            if (FieldTest.ProbeCertificate != null)
                ProbeSelect.SelectedIndex = ProbeSelect.FindStringExact(FieldTest.ProbeCertificate.SerialNumber.ToString());

            if (FieldTest.ConductivityAdapter != null)
                ConductivitySelect.SelectedIndex = ConductivitySelect.FindStringExact(FieldTest.ConductivityAdapter.SerialNumber.ToString());

            if (FieldTest.DrillingRig != null)
                DrillRigSelect.SelectedIndex = DrillRigSelect.FindStringExact(FieldTest.DrillingRig.SerialNumber.ToString());

            ConductivitySelect.Refresh();
            ProbeSelect.Refresh();
            DrillRigSelect.Refresh();
            // Next on the equipment page starts disabled, and the probe range and scaling labels
            // start as dashes.
            TestEquipmentNext.Enabled = false;
            lblNewRangeQc.Text = lblNewRangeFs.Text = lblNewRangeU.Text = lblNewScalingQc.Text = lblNewScalingFs.Text = lblNewScalingU.Text = ValdaNor.Resource.Strings.Dash;

            // Runs after the combo boxes are set above, so the labels and the force switch match
            // the preselected equipment.
            EquipmentSelect();
            WorkingDirectory.Text = UserSettings.UserSettingsHandler.StoringDirectory;

            ControlHandler.SetValue(SelectedLoggingInterval, UserSettings.UserSettingsHandler.LoggingIntervall);
            // Side clamp is chosen only when the setting is exactly true; otherwise top pushing is
            // chosen.
            if (UserSettings.UserSettingsHandler.IsSideClampMicrophoneActive == true)
            {
                SideClamp.Checked = true;
                TopPushing.Checked = false;
            }
            else
            {
                SideClamp.Checked = false;
                TopPushing.Checked = true;
            }
        }

        #endregion Buttons

        /// <summary>
        /// Every key is marked handled, so typing never changes the combo text. Escape is the only
        /// key with an effect: it clears the selection to index -1.
        /// </summary>
        private void ReadOnlyAndDeselectComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is ComboBox && (int)e.KeyChar == (int)Keys.Escape)
            {
                ((ComboBox)sender).SelectedIndex = -1;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Reached from the combo box and from EquipmentSelect with a null sender.
        /// </summary>
        private void DrillRigSelected(object sender, EventArgs e)
        {
            global::Equipment.DrillingRig RigSelected = global::Equipment.DrillingRigBundleHandler.Get(DrillRigSelect.Text);

            DrillRigSelect.Parent.Focus();
            // The labels reset to dashes first, so a failed lookup never shows the previous rig's
            // values.
            DrillRigCalibrated.Text = DrillRigRange.Text = DrillRigScaling.Text = ValdaNor.Resource.Strings.Dash;

            // With no rig, force is disabled and cleared.
            if (RigSelected == null)
            {
                UseForce.Disabled = true;
                UseForce.Check = false;
                return;
            }
            // The chosen rig is remembered as the preselected rig even when preselection is off.
            if(UserSettings.UserSettingsHandler.PreslectedDrillRig != RigSelected.SerialNumber)
            {
                UserSettings.UserSettingsHandler.PreslectedDrillRig = RigSelected.SerialNumber;
            }

            DrillRigCalibrated.Text = RigSelected.Calibration.ToLongDateString();
            // Range and scaling use the Swedish culture; for example, a scaling factor of 2.5
            // shows as "2,50". The calibration date uses the current culture's long date format.
            DrillRigRange.Text      = RigSelected.Range.ToString(StringCulture);
            DrillRigScaling.Text    = RigSelected.ScalingFactor.ToString("0.00", StringCulture);

            // Force needs a positive scaling factor and an interface that supports it; otherwise
            // it is disabled and cleared. With no connection the setting decides, as in
            // ApplyConnectionInfo.
            if (RigSelected.ScalingFactor <= 0d || this.ConnectionInfo?.SupportsForce == false)
            {
                UseForce.Disabled = true;
                UseForce.Check = false;
                return;
            }
            // When force is allowed, its checked state comes back from the saved setting.
            UseForce.Disabled = false;
            UseForce.Check = UserSettings.UserSettingsHandler.UseForce;
        }


    }
}
