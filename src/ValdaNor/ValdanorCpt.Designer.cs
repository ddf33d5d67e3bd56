namespace ValdaNor
{
    partial class ValdanorCpt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValdanorCpt));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.tmrMemoryFindCone = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.DebugLoggerText = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MainMenuPanel = new System.Windows.Forms.TabControlCustom();
            this.tpMenu = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpMenuButtons = new System.Windows.Forms.TableLayoutPanel();
            this.ExitMenu = new System.Windows.Forms.Button();
            this.PenetrationButton = new System.Windows.Forms.Button();
            this.SettingsMenu = new System.Windows.Forms.Button();
            this.EquipmentMenu = new System.Windows.Forms.Button();
            this.Presentation = new System.Windows.Forms.Button();
            this.BackupMemoryMenu = new System.Windows.Forms.Button();
            this.tableLayoutPanel137 = new System.Windows.Forms.TableLayoutPanel();
            this.VersionStatus = new System.Windows.Forms.Label();
            this.ConnectionInfo = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tableLayoutPanel93 = new System.Windows.Forms.TableLayoutPanel();
            this.DanishSelect = new System.Windows.Forms.RadioButton();
            this.RussianSelect = new System.Windows.Forms.RadioButton();
            this.FinishSelect = new System.Windows.Forms.RadioButton();
            this.SwedishSelect = new System.Windows.Forms.RadioButton();
            this.EnglishSelect = new System.Windows.Forms.RadioButton();
            this.NorweiganSelect = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.CheckForNewVersion = new System.Windows.Forms.Button();
            this.tpLogging = new System.Windows.Forms.TabPage();
            this.mainLogging = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.LoggingFrictionRatioValue = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingTitleTemperature = new System.Windows.Forms.Label();
            this.LoggingUnitTemperature = new System.Windows.Forms.Label();
            this.LoggingTemperatureValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel85 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingConductivityValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel173 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingTitleConductivity = new System.Windows.Forms.Label();
            this.LoggingUnitConductivity = new System.Windows.Forms.Label();
            this.ButtonsAndChart = new System.Windows.Forms.TableLayoutPanel();
            this.Logging = new System.Windows.Forms.TabControlCustom();
            this.PushingTabPage = new System.Windows.Forms.TabPage();
            this.LoggingChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Dissipation = new System.Windows.Forms.TabPage();
            this.DissipationChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Blank = new System.Windows.Forms.TabPage();
            this.tlpButtonsLogging = new System.Windows.Forms.TableLayoutPanel();
            this.CommentGroup = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.TestInfo = new System.Windows.Forms.Button();
            this.SettingsLogging = new System.Windows.Forms.Button();
            this.LoggingComment = new System.Windows.Forms.Label();
            this.SignalGroup = new System.Windows.Forms.TableLayoutPanel();
            this.SignalStregthDisplay = new System.Windows.Forms.ProgressBar();
            this.SignalLabel = new System.Windows.Forms.Label();
            this.SignalIndicationDisplay = new System.Windows.Forms.Panel();
            this.PushingGroup = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPushing = new System.Windows.Forms.TableLayoutPanel();
            this.EndPushing = new System.Windows.Forms.Button();
            this.StartPushing = new System.Windows.Forms.Button();
            this.PausePushing = new System.Windows.Forms.Button();
            this.LoggingPushing = new System.Windows.Forms.Label();
            this.DissipationGroup = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel130 = new System.Windows.Forms.TableLayoutPanel();
            this.StartDissipation = new System.Windows.Forms.Button();
            this.DissipationStop = new System.Windows.Forms.Button();
            this.LoggingDissipation = new System.Windows.Forms.Label();
            this.LayoutForCPTvalues = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingUnitTiltDerivate = new System.Windows.Forms.Label();
            this.LoggingTitleTiltDerivate = new System.Windows.Forms.Label();
            this.LoggingTiltDerivateValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel174 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingForceValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel175 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingUnitForce = new System.Windows.Forms.Label();
            this.LoggingTitleForce = new System.Windows.Forms.Label();
            this.tableLayoutPanel90 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel170 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingUnitPorePressure = new System.Windows.Forms.Label();
            this.LoggingTitlePorePressure = new System.Windows.Forms.Label();
            this.LoggingPorePressureValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel89 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingFrictionValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel169 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingUnitFriction = new System.Windows.Forms.Label();
            this.LoggingTitleFriction = new System.Windows.Forms.Label();
            this.tableLayoutPanel92 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel166 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingUnitSpeed = new System.Windows.Forms.Label();
            this.LoggingTitleSpeed = new System.Windows.Forms.Label();
            this.LoggingPenetrationSpeedValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel164 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel165 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingTitleDepth = new System.Windows.Forms.Label();
            this.LoggingUnitDepth = new System.Windows.Forms.Label();
            this.LoggingDepthValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel88 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingPointResistanceValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel168 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingUnitPointResitance = new System.Windows.Forms.Label();
            this.LoggingTitlePointRecistance = new System.Windows.Forms.Label();
            this.tableLayoutPanel91 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel167 = new System.Windows.Forms.TableLayoutPanel();
            this.LoggingUnitTilt = new System.Windows.Forms.Label();
            this.LoggingTitleTilt = new System.Windows.Forms.Label();
            this.LoggingTiltValue = new System.Windows.Forms.Label();
            this.tpSeismic = new System.Windows.Forms.TabPage();
            this.tpLoggingDone = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel62 = new System.Windows.Forms.TableLayoutPanel();
            this.Back = new System.Windows.Forms.Button();
            this.PenetrationInfoHeader = new System.Windows.Forms.Label();
            this.PenetrationSummary = new System.Windows.Forms.Label();
            this.PushingDone = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.MainMenuPanel.SuspendLayout();
            this.tpMenu.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tlpMenuButtons.SuspendLayout();
            this.tableLayoutPanel137.SuspendLayout();
            this.tableLayoutPanel93.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpLogging.SuspendLayout();
            this.mainLogging.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel85.SuspendLayout();
            this.tableLayoutPanel173.SuspendLayout();
            this.ButtonsAndChart.SuspendLayout();
            this.Logging.SuspendLayout();
            this.PushingTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LoggingChart)).BeginInit();
            this.Dissipation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DissipationChart)).BeginInit();
            this.tlpButtonsLogging.SuspendLayout();
            this.CommentGroup.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SignalGroup.SuspendLayout();
            this.PushingGroup.SuspendLayout();
            this.tlpPushing.SuspendLayout();
            this.DissipationGroup.SuspendLayout();
            this.tableLayoutPanel130.SuspendLayout();
            this.LayoutForCPTvalues.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel174.SuspendLayout();
            this.tableLayoutPanel175.SuspendLayout();
            this.tableLayoutPanel90.SuspendLayout();
            this.tableLayoutPanel170.SuspendLayout();
            this.tableLayoutPanel89.SuspendLayout();
            this.tableLayoutPanel169.SuspendLayout();
            this.tableLayoutPanel92.SuspendLayout();
            this.tableLayoutPanel166.SuspendLayout();
            this.tableLayoutPanel164.SuspendLayout();
            this.tableLayoutPanel165.SuspendLayout();
            this.tableLayoutPanel88.SuspendLayout();
            this.tableLayoutPanel168.SuspendLayout();
            this.tableLayoutPanel91.SuspendLayout();
            this.tableLayoutPanel167.SuspendLayout();
            this.tpLoggingDone.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PushingDone)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            this.SuspendLayout();

            this.tmrMemoryFindCone.Interval = 2000;
            this.tmrMemoryFindCone.Tick += new System.EventHandler(this.tmrMemoryFindCone_Tick);

            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "empty.jpg");
            this.imageList1.Images.SetKeyName(1, "tick_ok_sign_4190.jpg");

            resources.ApplyResources(this.DebugLoggerText, "DebugLoggerText");
            this.DebugLoggerText.Name = "DebugLoggerText";
            this.DebugLoggerText.TextChanged += new System.EventHandler(this.DebugLoggerText_TextChanged);

            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.MainMenuPanel);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel9);
            this.splitContainer1.Panel2Collapsed = true;

            this.MainMenuPanel.Controls.Add(this.tpMenu);
            this.MainMenuPanel.Controls.Add(this.tpLogging);
            this.MainMenuPanel.Controls.Add(this.tpSeismic);
            this.MainMenuPanel.Controls.Add(this.tpLoggingDone);
            this.MainMenuPanel.Controls.Add(this.tabPage1);
            this.MainMenuPanel.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.MainMenuPanel, "MainMenuPanel");
            this.MainMenuPanel.Multiline = true;
            this.MainMenuPanel.Name = "MainMenuPanel";
            this.MainMenuPanel.SelectedIndex = 0;
            this.MainMenuPanel.SelectedIndexChanged += new System.EventHandler(this.MainMenuPanel_SelectedIndexChanged);

            this.tpMenu.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.tpMenu, "tpMenu");
            this.tpMenu.Name = "tpMenu";
            this.tpMenu.UseVisualStyleBackColor = true;

            this.tableLayoutPanel4.AccessibleRole = System.Windows.Forms.AccessibleRole.Animation;
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel21, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.CheckForNewVersion, 2, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";

            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21");
            this.tableLayoutPanel21.Controls.Add(this.tlpMenuButtons, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.tableLayoutPanel137, 1, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";

            resources.ApplyResources(this.tlpMenuButtons, "tlpMenuButtons");
            this.tlpMenuButtons.Controls.Add(this.ExitMenu, 0, 5);
            this.tlpMenuButtons.Controls.Add(this.PenetrationButton, 0, 0);
            this.tlpMenuButtons.Controls.Add(this.SettingsMenu, 0, 4);
            this.tlpMenuButtons.Controls.Add(this.EquipmentMenu, 0, 1);
            this.tlpMenuButtons.Controls.Add(this.Presentation, 0, 2);
            this.tlpMenuButtons.Controls.Add(this.BackupMemoryMenu, 0, 3);
            this.tlpMenuButtons.Name = "tlpMenuButtons";

            this.ExitMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ExitMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ExitMenu, "ExitMenu");
            this.ExitMenu.FlatAppearance.BorderSize = 0;
            this.ExitMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.ExitMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ExitMenu.ForeColor = System.Drawing.Color.Black;
            this.ExitMenu.Name = "ExitMenu";
            this.ExitMenu.UseVisualStyleBackColor = false;
            this.ExitMenu.Click += new System.EventHandler(this.ButtonMainMenu_ClickAsync);

            this.PenetrationButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PenetrationButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.PenetrationButton, "PenetrationButton");
            this.PenetrationButton.FlatAppearance.BorderSize = 0;
            this.PenetrationButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.PenetrationButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.PenetrationButton.ForeColor = System.Drawing.Color.Black;
            this.PenetrationButton.Name = "PenetrationButton";
            this.PenetrationButton.UseVisualStyleBackColor = false;
            this.PenetrationButton.Click += new System.EventHandler(this.ButtonMainMenu_ClickAsync);

            this.SettingsMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SettingsMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.SettingsMenu, "SettingsMenu");
            this.SettingsMenu.FlatAppearance.BorderSize = 0;
            this.SettingsMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.SettingsMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.SettingsMenu.ForeColor = System.Drawing.Color.Black;
            this.SettingsMenu.Name = "SettingsMenu";
            this.SettingsMenu.UseVisualStyleBackColor = false;
            this.SettingsMenu.Click += new System.EventHandler(this.ButtonMainMenu_ClickAsync);

            this.EquipmentMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.EquipmentMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.EquipmentMenu, "EquipmentMenu");
            this.EquipmentMenu.FlatAppearance.BorderSize = 0;
            this.EquipmentMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.EquipmentMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.EquipmentMenu.ForeColor = System.Drawing.Color.Black;
            this.EquipmentMenu.Name = "EquipmentMenu";
            this.EquipmentMenu.UseVisualStyleBackColor = false;
            this.EquipmentMenu.Click += new System.EventHandler(this.ButtonMainMenu_ClickAsync);

            this.Presentation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Presentation.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Presentation, "Presentation");
            this.Presentation.FlatAppearance.BorderSize = 0;
            this.Presentation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.Presentation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Presentation.ForeColor = System.Drawing.Color.Black;
            this.Presentation.Name = "Presentation";
            this.Presentation.UseVisualStyleBackColor = false;
            this.Presentation.Click += new System.EventHandler(this.ButtonMainMenu_ClickAsync);

            this.BackupMemoryMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackupMemoryMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BackupMemoryMenu, "BackupMemoryMenu");
            this.BackupMemoryMenu.FlatAppearance.BorderSize = 0;
            this.BackupMemoryMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.BackupMemoryMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BackupMemoryMenu.ForeColor = System.Drawing.Color.Black;
            this.BackupMemoryMenu.Name = "BackupMemoryMenu";
            this.BackupMemoryMenu.UseVisualStyleBackColor = false;
            this.BackupMemoryMenu.Click += new System.EventHandler(this.ButtonMainMenu_ClickAsync);

            resources.ApplyResources(this.tableLayoutPanel137, "tableLayoutPanel137");
            this.tableLayoutPanel137.Controls.Add(this.VersionStatus, 0, 4);
            this.tableLayoutPanel137.Controls.Add(this.ConnectionInfo, 0, 3);
            this.tableLayoutPanel137.Controls.Add(this.label40, 0, 1);
            this.tableLayoutPanel137.Controls.Add(this.tableLayoutPanel93, 0, 2);
            this.tableLayoutPanel137.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel137.Name = "tableLayoutPanel137";

            resources.ApplyResources(this.VersionStatus, "VersionStatus");
            this.VersionStatus.Name = "VersionStatus";

            resources.ApplyResources(this.ConnectionInfo, "ConnectionInfo");
            this.ConnectionInfo.Name = "ConnectionInfo";

            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";

            resources.ApplyResources(this.tableLayoutPanel93, "tableLayoutPanel93");
            this.tableLayoutPanel93.Controls.Add(this.DanishSelect, 0, 0);
            this.tableLayoutPanel93.Controls.Add(this.RussianSelect, 0, 0);
            this.tableLayoutPanel93.Controls.Add(this.FinishSelect, 0, 0);
            this.tableLayoutPanel93.Controls.Add(this.SwedishSelect, 1, 0);
            this.tableLayoutPanel93.Controls.Add(this.EnglishSelect, 0, 0);
            this.tableLayoutPanel93.Controls.Add(this.NorweiganSelect, 2, 0);
            this.tableLayoutPanel93.Name = "tableLayoutPanel93";

            resources.ApplyResources(this.DanishSelect, "DanishSelect");
            this.DanishSelect.Name = "DanishSelect";
            this.DanishSelect.UseVisualStyleBackColor = true;
            this.DanishSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LanguageSelect_MouseUp);

            resources.ApplyResources(this.RussianSelect, "RussianSelect");
            this.RussianSelect.Name = "RussianSelect";
            this.RussianSelect.UseVisualStyleBackColor = true;
            this.RussianSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LanguageSelect_MouseUp);

            resources.ApplyResources(this.FinishSelect, "FinishSelect");
            this.FinishSelect.Name = "FinishSelect";
            this.FinishSelect.UseVisualStyleBackColor = true;
            this.FinishSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LanguageSelect_MouseUp);

            resources.ApplyResources(this.SwedishSelect, "SwedishSelect");
            this.SwedishSelect.Name = "SwedishSelect";
            this.SwedishSelect.UseVisualStyleBackColor = true;
            this.SwedishSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LanguageSelect_MouseUp);

            resources.ApplyResources(this.EnglishSelect, "EnglishSelect");
            this.EnglishSelect.Checked = true;
            this.EnglishSelect.Name = "EnglishSelect";
            this.EnglishSelect.TabStop = true;
            this.EnglishSelect.UseVisualStyleBackColor = true;
            this.EnglishSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LanguageSelect_MouseUp);

            resources.ApplyResources(this.NorweiganSelect, "NorweiganSelect");
            this.NorweiganSelect.Name = "NorweiganSelect";
            this.NorweiganSelect.UseVisualStyleBackColor = true;
            this.NorweiganSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LanguageSelect_MouseUp);

            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;

            resources.ApplyResources(this.CheckForNewVersion, "CheckForNewVersion");
            this.CheckForNewVersion.Name = "CheckForNewVersion";
            this.CheckForNewVersion.UseVisualStyleBackColor = true;
            this.CheckForNewVersion.Click += new System.EventHandler(this.CheckForNewVersion_Click);

            this.tpLogging.Controls.Add(this.mainLogging);
            resources.ApplyResources(this.tpLogging, "tpLogging");
            this.tpLogging.Name = "tpLogging";
            this.tpLogging.UseVisualStyleBackColor = true;

            this.mainLogging.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.mainLogging, "mainLogging");
            this.mainLogging.Controls.Add(this.tableLayoutPanel12, 1, 0);
            this.mainLogging.Controls.Add(this.ButtonsAndChart, 0, 1);
            this.mainLogging.Controls.Add(this.LayoutForCPTvalues, 0, 0);
            this.mainLogging.Name = "mainLogging";

            this.tableLayoutPanel12.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel15, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel85, 0, 2);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";

            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
            this.tableLayoutPanel15.Controls.Add(this.tableLayoutPanel16, 0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";

            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
            this.tableLayoutPanel16.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel16.Controls.Add(this.LoggingFrictionRatioValue, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";

            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Name = "label10";

            this.LoggingFrictionRatioValue.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.LoggingFrictionRatioValue, "LoggingFrictionRatioValue");
            this.LoggingFrictionRatioValue.Name = "LoggingFrictionRatioValue";

            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";

            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.tableLayoutPanel14, 0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";

            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.LoggingTitleTemperature, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.LoggingUnitTemperature, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.LoggingTemperatureValue, 1, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";

            resources.ApplyResources(this.LoggingTitleTemperature, "LoggingTitleTemperature");
            this.LoggingTitleTemperature.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitleTemperature.ForeColor = System.Drawing.Color.Black;
            this.LoggingTitleTemperature.Name = "LoggingTitleTemperature";

            resources.ApplyResources(this.LoggingUnitTemperature, "LoggingUnitTemperature");
            this.LoggingUnitTemperature.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitTemperature.Name = "LoggingUnitTemperature";
            this.LoggingUnitTemperature.Click += new System.EventHandler(this.LoggingUnitTemperature_Click);

            this.LoggingTemperatureValue.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.LoggingTemperatureValue, "LoggingTemperatureValue");
            this.LoggingTemperatureValue.Name = "LoggingTemperatureValue";

            resources.ApplyResources(this.tableLayoutPanel85, "tableLayoutPanel85");
            this.tableLayoutPanel85.Controls.Add(this.LoggingConductivityValue, 0, 1);
            this.tableLayoutPanel85.Controls.Add(this.tableLayoutPanel173, 0, 0);
            this.tableLayoutPanel85.Name = "tableLayoutPanel85";

            resources.ApplyResources(this.LoggingConductivityValue, "LoggingConductivityValue");
            this.LoggingConductivityValue.BackColor = System.Drawing.Color.White;
            this.LoggingConductivityValue.Name = "LoggingConductivityValue";

            resources.ApplyResources(this.tableLayoutPanel173, "tableLayoutPanel173");
            this.tableLayoutPanel173.Controls.Add(this.LoggingTitleConductivity, 0, 0);
            this.tableLayoutPanel173.Controls.Add(this.LoggingUnitConductivity, 1, 0);
            this.tableLayoutPanel173.Name = "tableLayoutPanel173";

            resources.ApplyResources(this.LoggingTitleConductivity, "LoggingTitleConductivity");
            this.LoggingTitleConductivity.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitleConductivity.Name = "LoggingTitleConductivity";

            resources.ApplyResources(this.LoggingUnitConductivity, "LoggingUnitConductivity");
            this.LoggingUnitConductivity.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitConductivity.Name = "LoggingUnitConductivity";

            resources.ApplyResources(this.ButtonsAndChart, "ButtonsAndChart");
            this.mainLogging.SetColumnSpan(this.ButtonsAndChart, 2);
            this.ButtonsAndChart.Controls.Add(this.Logging, 1, 0);
            this.ButtonsAndChart.Controls.Add(this.tlpButtonsLogging, 0, 0);
            this.ButtonsAndChart.Name = "ButtonsAndChart";

            this.Logging.Controls.Add(this.PushingTabPage);
            this.Logging.Controls.Add(this.Dissipation);
            this.Logging.Controls.Add(this.Blank);
            resources.ApplyResources(this.Logging, "Logging");
            this.Logging.Name = "Logging";
            this.Logging.SelectedIndex = 0;

            this.PushingTabPage.Controls.Add(this.LoggingChart);
            resources.ApplyResources(this.PushingTabPage, "PushingTabPage");
            this.PushingTabPage.Name = "PushingTabPage";
            this.PushingTabPage.UseVisualStyleBackColor = true;

            this.LoggingChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LoggingChart.BorderlineColor = System.Drawing.Color.Yellow;
            this.LoggingChart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.LoggingChart.BorderlineWidth = 4;
            this.LoggingChart.BorderSkin.BackColor = System.Drawing.Color.Lime;
            this.LoggingChart.BorderSkin.BackSecondaryColor = System.Drawing.Color.Lime;
            this.LoggingChart.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Name = "ChartArea1";
            this.LoggingChart.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.LoggingChart, "LoggingChart");
            legend1.Name = "Legend1";
            this.LoggingChart.Legends.Add(legend1);
            this.LoggingChart.Name = "LoggingChart";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.LoggingChart.Series.Add(series1);
            this.LoggingChart.Click += new System.EventHandler(this.LoggingChart_Click);

            this.Dissipation.Controls.Add(this.DissipationChart);
            resources.ApplyResources(this.Dissipation, "Dissipation");
            this.Dissipation.Name = "Dissipation";
            this.Dissipation.UseVisualStyleBackColor = true;

            this.DissipationChart.BorderlineColor = System.Drawing.Color.Black;
            this.DissipationChart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.IsMarginVisible = false;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.Title = "SecondsRequired";
            chartArea2.AxisX2.IsLabelAutoFit = false;
            chartArea2.AxisX2.LabelStyle.Angle = 30;
            chartArea2.AxisX2.MajorGrid.LineWidth = 10;
            chartArea2.AxisX2.MajorTickMark.LineWidth = 30;
            chartArea2.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY.LabelStyle.Format = "F0";
            chartArea2.AxisY.MajorGrid.Interval = 0D;
            chartArea2.AxisY.MajorTickMark.Interval = 0D;
            chartArea2.AxisY.MajorTickMark.Size = 2F;
            chartArea2.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.Name = "ChartArea1";
            this.DissipationChart.ChartAreas.Add(chartArea2);
            resources.ApplyResources(this.DissipationChart, "DissipationChart");
            this.DissipationChart.Name = "DissipationChart";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Name = "Series1";
            this.DissipationChart.Series.Add(series2);
            title1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            title1.DockedToChartArea = "ChartArea1";
            title1.IsDockedInsideChartArea = false;
            title1.Name = "Title1";
            title1.Position.Auto = false;
            title1.Position.Height = 2.47805F;
            title1.Position.Width = 88.36F;
            title1.Position.X = 1F;
            title1.Position.Y = 1F;
            title1.Text = "Pressure [kPa]";
            this.DissipationChart.Titles.Add(title1);

            resources.ApplyResources(this.Blank, "Blank");
            this.Blank.Name = "Blank";
            this.Blank.UseVisualStyleBackColor = true;

            this.tlpButtonsLogging.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tlpButtonsLogging, "tlpButtonsLogging");
            this.tlpButtonsLogging.Controls.Add(this.CommentGroup, 0, 6);
            this.tlpButtonsLogging.Controls.Add(this.SignalGroup, 0, 0);
            this.tlpButtonsLogging.Controls.Add(this.PushingGroup, 0, 2);
            this.tlpButtonsLogging.Controls.Add(this.DissipationGroup, 0, 4);
            this.tlpButtonsLogging.Name = "tlpButtonsLogging";

            this.CommentGroup.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.CommentGroup, "CommentGroup");
            this.CommentGroup.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.CommentGroup.Controls.Add(this.LoggingComment, 0, 0);
            this.CommentGroup.Name = "CommentGroup";
            this.CommentGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.CommentGroup_Paint);

            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.TestInfo, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.SettingsLogging, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";

            this.TestInfo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.TestInfo, "TestInfo");
            this.TestInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TestInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.TestInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TestInfo.ForeColor = System.Drawing.Color.Black;
            this.TestInfo.Name = "TestInfo";
            this.TestInfo.UseVisualStyleBackColor = false;
            this.TestInfo.Click += new System.EventHandler(this.TestInfo_Click);

            this.SettingsLogging.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.SettingsLogging, "SettingsLogging");
            this.SettingsLogging.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SettingsLogging.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.SettingsLogging.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.SettingsLogging.ForeColor = System.Drawing.Color.Black;
            this.SettingsLogging.Name = "SettingsLogging";
            this.SettingsLogging.UseVisualStyleBackColor = false;
            this.SettingsLogging.Click += new System.EventHandler(this.LoggingSettings_Click);

            this.LoggingComment.AutoEllipsis = true;
            resources.ApplyResources(this.LoggingComment, "LoggingComment");
            this.LoggingComment.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.LoggingComment.ForeColor = System.Drawing.Color.FromArgb(209, 180, 100);
            this.LoggingComment.Name = "LoggingComment";
            this.LoggingComment.Click += new System.EventHandler(this.CommentLogging_Click);

            resources.ApplyResources(this.SignalGroup, "SignalGroup");
            this.SignalGroup.Controls.Add(this.SignalStregthDisplay, 0, 1);
            this.SignalGroup.Controls.Add(this.SignalLabel, 0, 0);
            this.SignalGroup.Controls.Add(this.SignalIndicationDisplay, 0, 2);
            this.SignalGroup.Name = "SignalGroup";

            resources.ApplyResources(this.SignalStregthDisplay, "SignalStregthDisplay");
            this.SignalStregthDisplay.Maximum = 470;
            this.SignalStregthDisplay.Minimum = 1;
            this.SignalStregthDisplay.Name = "SignalStregthDisplay";
            this.SignalStregthDisplay.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.SignalStregthDisplay.Value = 251;

            this.SignalLabel.AutoEllipsis = true;
            resources.ApplyResources(this.SignalLabel, "SignalLabel");
            this.SignalLabel.BackColor = System.Drawing.Color.White;
            this.SignalLabel.ForeColor = System.Drawing.Color.FromArgb(209, 180, 100);
            this.SignalLabel.Name = "SignalLabel";
            this.SignalLabel.Click += new System.EventHandler(this.SignalLabel_Click);

            this.SignalIndicationDisplay.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.SignalIndicationDisplay, "SignalIndicationDisplay");
            this.SignalIndicationDisplay.Name = "SignalIndicationDisplay";

            this.PushingGroup.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.PushingGroup, "PushingGroup");
            this.PushingGroup.Controls.Add(this.tlpPushing, 0, 1);
            this.PushingGroup.Controls.Add(this.LoggingPushing, 0, 0);
            this.PushingGroup.Name = "PushingGroup";

            this.tlpPushing.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.tlpPushing, "tlpPushing");
            this.tlpPushing.Controls.Add(this.EndPushing, 0, 2);
            this.tlpPushing.Controls.Add(this.StartPushing, 0, 0);
            this.tlpPushing.Controls.Add(this.PausePushing, 0, 1);
            this.tlpPushing.Name = "tlpPushing";

            this.EndPushing.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EndPushing, "EndPushing");
            this.EndPushing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EndPushing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.EndPushing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.EndPushing.ForeColor = System.Drawing.Color.Black;
            this.EndPushing.Name = "EndPushing";
            this.EndPushing.UseVisualStyleBackColor = false;
            this.EndPushing.Click += new System.EventHandler(this.EndPushing_Click);

            this.StartPushing.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.StartPushing, "StartPushing");
            this.StartPushing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.StartPushing.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.StartPushing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.StartPushing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.StartPushing.ForeColor = System.Drawing.Color.Black;
            this.StartPushing.Name = "StartPushing";
            this.StartPushing.UseVisualStyleBackColor = false;
            this.StartPushing.Click += new System.EventHandler(this.StartPushing_Click);

            this.PausePushing.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.PausePushing, "PausePushing");
            this.PausePushing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PausePushing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.PausePushing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.PausePushing.ForeColor = System.Drawing.Color.Black;
            this.PausePushing.Name = "PausePushing";
            this.PausePushing.UseVisualStyleBackColor = false;
            this.PausePushing.Click += new System.EventHandler(this.PausePushing_Click);

            resources.ApplyResources(this.LoggingPushing, "LoggingPushing");
            this.LoggingPushing.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.LoggingPushing.ForeColor = System.Drawing.Color.FromArgb(209, 180, 100);
            this.LoggingPushing.Name = "LoggingPushing";

            this.DissipationGroup.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.DissipationGroup, "DissipationGroup");
            this.DissipationGroup.Controls.Add(this.tableLayoutPanel130, 0, 1);
            this.DissipationGroup.Controls.Add(this.LoggingDissipation, 0, 0);
            this.DissipationGroup.Name = "DissipationGroup";

            this.tableLayoutPanel130.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.tableLayoutPanel130, "tableLayoutPanel130");
            this.tableLayoutPanel130.Controls.Add(this.StartDissipation, 0, 0);
            this.tableLayoutPanel130.Controls.Add(this.DissipationStop, 0, 1);
            this.tableLayoutPanel130.Name = "tableLayoutPanel130";

            this.StartDissipation.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.StartDissipation, "StartDissipation");
            this.StartDissipation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.StartDissipation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.StartDissipation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.StartDissipation.ForeColor = System.Drawing.Color.Black;
            this.StartDissipation.Name = "StartDissipation";
            this.StartDissipation.UseVisualStyleBackColor = false;
            this.StartDissipation.Click += new System.EventHandler(this.StartDissipation_Click);

            this.DissipationStop.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.DissipationStop, "DissipationStop");
            this.DissipationStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DissipationStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.DissipationStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.DissipationStop.ForeColor = System.Drawing.Color.Black;
            this.DissipationStop.Name = "DissipationStop";
            this.DissipationStop.UseVisualStyleBackColor = false;
            this.DissipationStop.Click += new System.EventHandler(this.DissipationStop_Click);

            this.LoggingDissipation.AutoEllipsis = true;
            resources.ApplyResources(this.LoggingDissipation, "LoggingDissipation");
            this.LoggingDissipation.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.LoggingDissipation.ForeColor = System.Drawing.Color.FromArgb(209, 180, 100);
            this.LoggingDissipation.Name = "LoggingDissipation";

            this.LayoutForCPTvalues.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.LayoutForCPTvalues, "LayoutForCPTvalues");
            this.LayoutForCPTvalues.Controls.Add(this.tableLayoutPanel1, 2, 0);
            this.LayoutForCPTvalues.Controls.Add(this.tableLayoutPanel174, 3, 0);
            this.LayoutForCPTvalues.Controls.Add(this.tableLayoutPanel90, 3, 1);
            this.LayoutForCPTvalues.Controls.Add(this.tableLayoutPanel89, 2, 1);
            this.LayoutForCPTvalues.Controls.Add(this.tableLayoutPanel92, 0, 1);
            this.LayoutForCPTvalues.Controls.Add(this.tableLayoutPanel164, 0, 0);
            this.LayoutForCPTvalues.Controls.Add(this.tableLayoutPanel88, 1, 1);
            this.LayoutForCPTvalues.Controls.Add(this.tableLayoutPanel91, 1, 0);
            this.LayoutForCPTvalues.ForeColor = System.Drawing.Color.Black;
            this.LayoutForCPTvalues.Name = "LayoutForCPTvalues";
            this.LayoutForCPTvalues.SizeChanged += new System.EventHandler(this.LayoutForCPTvalues_SizeChanged);

            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LoggingTiltDerivateValue, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.LoggingUnitTiltDerivate, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.LoggingTitleTiltDerivate, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";

            resources.ApplyResources(this.LoggingUnitTiltDerivate, "LoggingUnitTiltDerivate");
            this.LoggingUnitTiltDerivate.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitTiltDerivate.Name = "LoggingUnitTiltDerivate";

            resources.ApplyResources(this.LoggingTitleTiltDerivate, "LoggingTitleTiltDerivate");
            this.LoggingTitleTiltDerivate.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitleTiltDerivate.Name = "LoggingTitleTiltDerivate";

            resources.ApplyResources(this.LoggingTiltDerivateValue, "LoggingTiltDerivateValue");
            this.LoggingTiltDerivateValue.BackColor = System.Drawing.Color.White;
            this.LoggingTiltDerivateValue.Name = "LoggingTiltDerivateValue";

            resources.ApplyResources(this.tableLayoutPanel174, "tableLayoutPanel174");
            this.tableLayoutPanel174.Controls.Add(this.LoggingForceValue, 0, 1);
            this.tableLayoutPanel174.Controls.Add(this.tableLayoutPanel175, 0, 0);
            this.tableLayoutPanel174.Name = "tableLayoutPanel174";

            resources.ApplyResources(this.LoggingForceValue, "LoggingForceValue");
            this.LoggingForceValue.BackColor = System.Drawing.Color.White;
            this.LoggingForceValue.Name = "LoggingForceValue";

            resources.ApplyResources(this.tableLayoutPanel175, "tableLayoutPanel175");
            this.tableLayoutPanel175.Controls.Add(this.LoggingUnitForce, 1, 0);
            this.tableLayoutPanel175.Controls.Add(this.LoggingTitleForce, 0, 0);
            this.tableLayoutPanel175.Name = "tableLayoutPanel175";

            resources.ApplyResources(this.LoggingUnitForce, "LoggingUnitForce");
            this.LoggingUnitForce.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitForce.Name = "LoggingUnitForce";

            resources.ApplyResources(this.LoggingTitleForce, "LoggingTitleForce");
            this.LoggingTitleForce.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitleForce.Name = "LoggingTitleForce";

            resources.ApplyResources(this.tableLayoutPanel90, "tableLayoutPanel90");
            this.tableLayoutPanel90.Controls.Add(this.tableLayoutPanel170, 0, 0);
            this.tableLayoutPanel90.Controls.Add(this.LoggingPorePressureValue, 0, 1);
            this.tableLayoutPanel90.Name = "tableLayoutPanel90";

            resources.ApplyResources(this.tableLayoutPanel170, "tableLayoutPanel170");
            this.tableLayoutPanel170.Controls.Add(this.LoggingUnitPorePressure, 1, 0);
            this.tableLayoutPanel170.Controls.Add(this.LoggingTitlePorePressure, 0, 0);
            this.tableLayoutPanel170.Name = "tableLayoutPanel170";

            resources.ApplyResources(this.LoggingUnitPorePressure, "LoggingUnitPorePressure");
            this.LoggingUnitPorePressure.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitPorePressure.Name = "LoggingUnitPorePressure";

            resources.ApplyResources(this.LoggingTitlePorePressure, "LoggingTitlePorePressure");
            this.LoggingTitlePorePressure.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitlePorePressure.Name = "LoggingTitlePorePressure";

            resources.ApplyResources(this.LoggingPorePressureValue, "LoggingPorePressureValue");
            this.LoggingPorePressureValue.BackColor = System.Drawing.Color.White;
            this.LoggingPorePressureValue.Name = "LoggingPorePressureValue";

            resources.ApplyResources(this.tableLayoutPanel89, "tableLayoutPanel89");
            this.tableLayoutPanel89.Controls.Add(this.LoggingFrictionValue, 0, 1);
            this.tableLayoutPanel89.Controls.Add(this.tableLayoutPanel169, 0, 0);
            this.tableLayoutPanel89.Name = "tableLayoutPanel89";

            resources.ApplyResources(this.LoggingFrictionValue, "LoggingFrictionValue");
            this.LoggingFrictionValue.BackColor = System.Drawing.Color.White;
            this.LoggingFrictionValue.Name = "LoggingFrictionValue";

            resources.ApplyResources(this.tableLayoutPanel169, "tableLayoutPanel169");
            this.tableLayoutPanel169.Controls.Add(this.LoggingUnitFriction, 1, 0);
            this.tableLayoutPanel169.Controls.Add(this.LoggingTitleFriction, 0, 0);
            this.tableLayoutPanel169.Name = "tableLayoutPanel169";

            resources.ApplyResources(this.LoggingUnitFriction, "LoggingUnitFriction");
            this.LoggingUnitFriction.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitFriction.Name = "LoggingUnitFriction";

            resources.ApplyResources(this.LoggingTitleFriction, "LoggingTitleFriction");
            this.LoggingTitleFriction.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitleFriction.Name = "LoggingTitleFriction";

            resources.ApplyResources(this.tableLayoutPanel92, "tableLayoutPanel92");
            this.tableLayoutPanel92.Controls.Add(this.tableLayoutPanel166, 0, 0);
            this.tableLayoutPanel92.Controls.Add(this.LoggingPenetrationSpeedValue, 0, 1);
            this.tableLayoutPanel92.Name = "tableLayoutPanel92";

            resources.ApplyResources(this.tableLayoutPanel166, "tableLayoutPanel166");
            this.tableLayoutPanel166.Controls.Add(this.LoggingUnitSpeed, 1, 0);
            this.tableLayoutPanel166.Controls.Add(this.LoggingTitleSpeed, 0, 0);
            this.tableLayoutPanel166.Name = "tableLayoutPanel166";

            resources.ApplyResources(this.LoggingUnitSpeed, "LoggingUnitSpeed");
            this.LoggingUnitSpeed.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitSpeed.Name = "LoggingUnitSpeed";

            resources.ApplyResources(this.LoggingTitleSpeed, "LoggingTitleSpeed");
            this.LoggingTitleSpeed.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitleSpeed.ForeColor = System.Drawing.Color.Black;
            this.LoggingTitleSpeed.Name = "LoggingTitleSpeed";

            resources.ApplyResources(this.LoggingPenetrationSpeedValue, "LoggingPenetrationSpeedValue");
            this.LoggingPenetrationSpeedValue.BackColor = System.Drawing.Color.White;
            this.LoggingPenetrationSpeedValue.Name = "LoggingPenetrationSpeedValue";

            resources.ApplyResources(this.tableLayoutPanel164, "tableLayoutPanel164");
            this.tableLayoutPanel164.Controls.Add(this.tableLayoutPanel165, 0, 0);
            this.tableLayoutPanel164.Controls.Add(this.LoggingDepthValue, 0, 1);
            this.tableLayoutPanel164.Name = "tableLayoutPanel164";

            resources.ApplyResources(this.tableLayoutPanel165, "tableLayoutPanel165");
            this.tableLayoutPanel165.Controls.Add(this.LoggingTitleDepth, 0, 0);
            this.tableLayoutPanel165.Controls.Add(this.LoggingUnitDepth, 1, 0);
            this.tableLayoutPanel165.Name = "tableLayoutPanel165";

            resources.ApplyResources(this.LoggingTitleDepth, "LoggingTitleDepth");
            this.LoggingTitleDepth.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitleDepth.ForeColor = System.Drawing.Color.Black;
            this.LoggingTitleDepth.Name = "LoggingTitleDepth";

            resources.ApplyResources(this.LoggingUnitDepth, "LoggingUnitDepth");
            this.LoggingUnitDepth.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitDepth.Name = "LoggingUnitDepth";

            resources.ApplyResources(this.LoggingDepthValue, "LoggingDepthValue");
            this.LoggingDepthValue.BackColor = System.Drawing.Color.Yellow;
            this.LoggingDepthValue.Name = "LoggingDepthValue";

            resources.ApplyResources(this.tableLayoutPanel88, "tableLayoutPanel88");
            this.tableLayoutPanel88.Controls.Add(this.LoggingPointResistanceValue, 0, 1);
            this.tableLayoutPanel88.Controls.Add(this.tableLayoutPanel168, 0, 0);
            this.tableLayoutPanel88.Name = "tableLayoutPanel88";

            resources.ApplyResources(this.LoggingPointResistanceValue, "LoggingPointResistanceValue");
            this.LoggingPointResistanceValue.BackColor = System.Drawing.Color.White;
            this.LoggingPointResistanceValue.Name = "LoggingPointResistanceValue";

            resources.ApplyResources(this.tableLayoutPanel168, "tableLayoutPanel168");
            this.tableLayoutPanel168.Controls.Add(this.LoggingUnitPointResitance, 1, 0);
            this.tableLayoutPanel168.Controls.Add(this.LoggingTitlePointRecistance, 0, 0);
            this.tableLayoutPanel168.Name = "tableLayoutPanel168";

            resources.ApplyResources(this.LoggingUnitPointResitance, "LoggingUnitPointResitance");
            this.LoggingUnitPointResitance.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitPointResitance.Name = "LoggingUnitPointResitance";

            resources.ApplyResources(this.LoggingTitlePointRecistance, "LoggingTitlePointRecistance");
            this.LoggingTitlePointRecistance.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitlePointRecistance.Name = "LoggingTitlePointRecistance";

            resources.ApplyResources(this.tableLayoutPanel91, "tableLayoutPanel91");
            this.tableLayoutPanel91.Controls.Add(this.tableLayoutPanel167, 0, 0);
            this.tableLayoutPanel91.Controls.Add(this.LoggingTiltValue, 0, 1);
            this.tableLayoutPanel91.Name = "tableLayoutPanel91";

            resources.ApplyResources(this.tableLayoutPanel167, "tableLayoutPanel167");
            this.tableLayoutPanel167.Controls.Add(this.LoggingUnitTilt, 1, 0);
            this.tableLayoutPanel167.Controls.Add(this.LoggingTitleTilt, 0, 0);
            this.tableLayoutPanel167.Name = "tableLayoutPanel167";

            resources.ApplyResources(this.LoggingUnitTilt, "LoggingUnitTilt");
            this.LoggingUnitTilt.BackColor = System.Drawing.Color.Transparent;
            this.LoggingUnitTilt.Name = "LoggingUnitTilt";

            resources.ApplyResources(this.LoggingTitleTilt, "LoggingTitleTilt");
            this.LoggingTitleTilt.BackColor = System.Drawing.Color.Transparent;
            this.LoggingTitleTilt.ForeColor = System.Drawing.Color.Black;
            this.LoggingTitleTilt.Name = "LoggingTitleTilt";

            resources.ApplyResources(this.LoggingTiltValue, "LoggingTiltValue");
            this.LoggingTiltValue.BackColor = System.Drawing.Color.White;
            this.LoggingTiltValue.Name = "LoggingTiltValue";

            resources.ApplyResources(this.tpSeismic, "tpSeismic");
            this.tpSeismic.Name = "tpSeismic";
            this.tpSeismic.UseVisualStyleBackColor = true;

            this.tpLoggingDone.Controls.Add(this.tableLayoutPanel10);
            resources.ApplyResources(this.tpLoggingDone, "tpLoggingDone");
            this.tpLoggingDone.Name = "tpLoggingDone";
            this.tpLoggingDone.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel62, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.PenetrationSummary, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.PushingDone, 0, 2);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";

            this.tableLayoutPanel62.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tableLayoutPanel62, "tableLayoutPanel62");
            this.tableLayoutPanel62.Controls.Add(this.Back, 0, 0);
            this.tableLayoutPanel62.Controls.Add(this.PenetrationInfoHeader, 1, 0);
            this.tableLayoutPanel62.Name = "tableLayoutPanel62";

            this.Back.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Back, "Back");
            this.Back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Back.Name = "Back";
            this.Back.UseVisualStyleBackColor = false;
            this.Back.Click += new System.EventHandler(this.Back_Click);

            resources.ApplyResources(this.PenetrationInfoHeader, "PenetrationInfoHeader");
            this.PenetrationInfoHeader.BackColor = System.Drawing.Color.White;
            this.PenetrationInfoHeader.Name = "PenetrationInfoHeader";

            resources.ApplyResources(this.PenetrationSummary, "PenetrationSummary");
            this.PenetrationSummary.Name = "PenetrationSummary";

            chartArea3.Name = "ChartArea1";
            this.PushingDone.ChartAreas.Add(chartArea3);
            resources.ApplyResources(this.PushingDone, "PushingDone");
            legend2.Name = "Legend1";
            this.PushingDone.Legends.Add(legend2);
            this.PushingDone.Name = "PushingDone";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.PushingDone.Series.Add(series3);

            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.DebugLoggerText, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Name = "ValdanorCpt";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.MainMenuPanel.ResumeLayout(false);
            this.tpMenu.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tlpMenuButtons.ResumeLayout(false);
            this.tableLayoutPanel137.ResumeLayout(false);
            this.tableLayoutPanel137.PerformLayout();
            this.tableLayoutPanel93.ResumeLayout(false);
            this.tableLayoutPanel93.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpLogging.ResumeLayout(false);
            this.mainLogging.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel85.ResumeLayout(false);
            this.tableLayoutPanel85.PerformLayout();
            this.tableLayoutPanel173.ResumeLayout(false);
            this.tableLayoutPanel173.PerformLayout();
            this.ButtonsAndChart.ResumeLayout(false);
            this.Logging.ResumeLayout(false);
            this.PushingTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LoggingChart)).EndInit();
            this.Dissipation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DissipationChart)).EndInit();
            this.tlpButtonsLogging.ResumeLayout(false);
            this.CommentGroup.ResumeLayout(false);
            this.CommentGroup.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.SignalGroup.ResumeLayout(false);
            this.SignalGroup.PerformLayout();
            this.PushingGroup.ResumeLayout(false);
            this.PushingGroup.PerformLayout();
            this.tlpPushing.ResumeLayout(false);
            this.DissipationGroup.ResumeLayout(false);
            this.DissipationGroup.PerformLayout();
            this.tableLayoutPanel130.ResumeLayout(false);
            this.LayoutForCPTvalues.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel174.ResumeLayout(false);
            this.tableLayoutPanel174.PerformLayout();
            this.tableLayoutPanel175.ResumeLayout(false);
            this.tableLayoutPanel175.PerformLayout();
            this.tableLayoutPanel90.ResumeLayout(false);
            this.tableLayoutPanel90.PerformLayout();
            this.tableLayoutPanel170.ResumeLayout(false);
            this.tableLayoutPanel170.PerformLayout();
            this.tableLayoutPanel89.ResumeLayout(false);
            this.tableLayoutPanel89.PerformLayout();
            this.tableLayoutPanel169.ResumeLayout(false);
            this.tableLayoutPanel169.PerformLayout();
            this.tableLayoutPanel92.ResumeLayout(false);
            this.tableLayoutPanel92.PerformLayout();
            this.tableLayoutPanel166.ResumeLayout(false);
            this.tableLayoutPanel166.PerformLayout();
            this.tableLayoutPanel164.ResumeLayout(false);
            this.tableLayoutPanel164.PerformLayout();
            this.tableLayoutPanel165.ResumeLayout(false);
            this.tableLayoutPanel165.PerformLayout();
            this.tableLayoutPanel88.ResumeLayout(false);
            this.tableLayoutPanel88.PerformLayout();
            this.tableLayoutPanel168.ResumeLayout(false);
            this.tableLayoutPanel168.PerformLayout();
            this.tableLayoutPanel91.ResumeLayout(false);
            this.tableLayoutPanel91.PerformLayout();
            this.tableLayoutPanel167.ResumeLayout(false);
            this.tableLayoutPanel167.PerformLayout();
            this.tpLoggingDone.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel62.ResumeLayout(false);
            this.tableLayoutPanel62.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PushingDone)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabPage tpLogging;
        private System.Windows.Forms.TabPage tpMenu;
        private System.Windows.Forms.TableLayoutPanel tlpMenuButtons;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button PenetrationButton;
        private System.Windows.Forms.Button ExitMenu;
        private System.Windows.Forms.Button EquipmentMenu;
        private System.Windows.Forms.Button BackupMemoryMenu;
        private System.Windows.Forms.TabControlCustom MainMenuPanel;
        private System.Windows.Forms.TableLayoutPanel mainLogging;
        private System.Windows.Forms.Label LoggingUnitSpeed;
        private System.Windows.Forms.Label LoggingUnitConductivity;
        private System.Windows.Forms.Label LoggingTitleConductivity;
        private System.Windows.Forms.Label LoggingUnitDepth;
        private System.Windows.Forms.Label LoggingUnitTilt;
        private System.Windows.Forms.Label LoggingUnitPorePressure;
        private System.Windows.Forms.Label LoggingTitlePorePressure;
        private System.Windows.Forms.Label LoggingUnitFriction;
        private System.Windows.Forms.Label LoggingTitleFriction;
        private System.Windows.Forms.Label LoggingTitlePointRecistance;
        private System.Windows.Forms.Label LoggingUnitPointResitance;
        private System.Windows.Forms.TableLayoutPanel ButtonsAndChart;
        private System.Windows.Forms.TabControlCustom Logging;
        private System.Windows.Forms.TabPage PushingTabPage;
        private System.Windows.Forms.TabPage Dissipation;
        private System.Windows.Forms.Button SettingsMenu;
        private System.Windows.Forms.Button Presentation;
        private System.Windows.Forms.Timer tmrMemoryFindCone;
        private System.Windows.Forms.TableLayoutPanel LayoutForCPTvalues;
        private System.Windows.Forms.Label LoggingTitleTilt;
        private System.Windows.Forms.Label LoggingTitleSpeed;
        private System.Windows.Forms.Label LoggingTitleDepth;
        private System.Windows.Forms.Label LoggingPushing;
        private System.Windows.Forms.Button StartPushing;
        private System.Windows.Forms.Button PausePushing;
        private System.Windows.Forms.ProgressBar SignalStregthDisplay;
        private System.Windows.Forms.Label LoggingDissipation;
        private System.Windows.Forms.Button DissipationStop;
        private System.Windows.Forms.Button StartDissipation;
        private System.Windows.Forms.TabPage Blank;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel130;
        private System.Windows.Forms.TableLayoutPanel SignalGroup;
        private System.Windows.Forms.TableLayoutPanel PushingGroup;
        private System.Windows.Forms.TableLayoutPanel DissipationGroup;
        private System.Windows.Forms.Label SignalLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel137;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel SignalIndicationDisplay;
        private System.Windows.Forms.TableLayoutPanel CommentGroup;
        private System.Windows.Forms.Label LoggingComment;
        private System.Windows.Forms.Label LoggingDepthValue;
        private System.Windows.Forms.Label LoggingForceValue;
        private System.Windows.Forms.Label LoggingConductivityValue;
        private System.Windows.Forms.Label LoggingTemperatureValue;
        private System.Windows.Forms.Label LoggingPorePressureValue;
        private System.Windows.Forms.Label LoggingTiltValue;
        private System.Windows.Forms.Label LoggingPointResistanceValue;
        private System.Windows.Forms.Label LoggingFrictionValue;
        private System.Windows.Forms.Label LoggingPenetrationSpeedValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel85;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel173;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel90;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel170;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel89;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel169;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel92;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel166;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel164;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel165;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel88;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel168;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel91;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel167;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel174;
        private System.Windows.Forms.Label LoggingUnitForce;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Label ConnectionInfo;
        private System.Windows.Forms.TableLayoutPanel tlpButtonsLogging;
        private System.Windows.Forms.TableLayoutPanel tlpPushing;
        private System.Windows.Forms.Button EndPushing;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button SettingsLogging;
        private System.Windows.Forms.TabPage tpSeismic;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label LoggingUnitTiltDerivate;
        private System.Windows.Forms.Label LoggingTitleTiltDerivate;
        private System.Windows.Forms.Label LoggingTiltDerivateValue;
        private System.Windows.Forms.Label LoggingUnitTemperature;
        private System.Windows.Forms.Label LoggingTitleTemperature;
        private System.Windows.Forms.TabPage tpLoggingDone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel62;
        private System.Windows.Forms.Button Back;
        private System.Windows.Forms.Label PenetrationInfoHeader;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button CheckForNewVersion;
        private System.Windows.Forms.Label VersionStatus;
        private System.Windows.Forms.Label PenetrationSummary;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox DebugLoggerText;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel93;
        private System.Windows.Forms.RadioButton DanishSelect;
        private System.Windows.Forms.RadioButton RussianSelect;
        private System.Windows.Forms.RadioButton FinishSelect;
        private System.Windows.Forms.RadioButton SwedishSelect;
        private System.Windows.Forms.RadioButton EnglishSelect;
        private System.Windows.Forms.RadioButton NorweiganSelect;
        private System.Windows.Forms.Label LoggingFrictionRatioValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel175;
        private System.Windows.Forms.Label LoggingTitleForce;
        private System.Windows.Forms.Button TestInfo;
        private System.Windows.Forms.DataVisualization.Charting.Chart LoggingChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart DissipationChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart PushingDone;
    }
}
