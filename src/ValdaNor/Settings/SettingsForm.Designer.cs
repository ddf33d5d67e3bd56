namespace ValdaNor.Settings
{
	public partial class SettingsForm : ThemedForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
			SettingsOuter = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel62 = new System.Windows.Forms.TableLayoutPanel();
			Back = new System.Windows.Forms.Button();
			PenetrationInfoHeader = new System.Windows.Forms.Label();
			tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			tlpSettingsButtons = new System.Windows.Forms.TableLayoutPanel();
			ChartButton = new System.Windows.Forms.Button();
			DisplayUnitsButton = new System.Windows.Forms.Button();
			PreselectlButton = new System.Windows.Forms.Button();
			InterfaceButton = new System.Windows.Forms.Button();
			AlarmButton = new System.Windows.Forms.Button();
			DissipationButton = new System.Windows.Forms.Button();
			DarkMode = new System.Windows.Forms.CheckBoxOnOff();
			CustomCheckBoxList = new System.Windows.Forms.ImageList(components);
			tabcontrolSettings = new System.Windows.Forms.TabControlCustom();
			tpSettingsDisplayUnits = new System.Windows.Forms.TabPage();
			tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel63 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
			ConductivityUnit = new System.Windows.Forms.ComboBox();
			label345 = new System.Windows.Forms.Label();
			tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
			label94 = new System.Windows.Forms.Label();
			PorepressureUnit = new System.Windows.Forms.ComboBox();
			tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
			label92 = new System.Windows.Forms.Label();
			FrictionUnit = new System.Windows.Forms.ComboBox();
			tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
			label93 = new System.Windows.Forms.Label();
			PointUnit = new System.Windows.Forms.ComboBox();
			tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
			label129 = new System.Windows.Forms.Label();
			ForceUnit = new System.Windows.Forms.ComboBox();
			tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
			VoltageUnit = new System.Windows.Forms.ComboBox();
			label6 = new System.Windows.Forms.Label();
			tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
			TemperatureUnit = new System.Windows.Forms.ComboBox();
			label130 = new System.Windows.Forms.Label();
			tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
			label3 = new System.Windows.Forms.Label();
			TiltUnit = new System.Windows.Forms.ComboBox();
			tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
			DepthUnit = new System.Windows.Forms.ComboBox();
			label4 = new System.Windows.Forms.Label();
			tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
			label5 = new System.Windows.Forms.Label();
			SpeedUnit = new System.Windows.Forms.ComboBox();
			tpChartSettings = new System.Windows.Forms.TabPage();
			tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel66 = new System.Windows.Forms.TableLayoutPanel();
			ChartChannelsList = new System.Windows.Forms.CheckedListBox();
			tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			ChartChannelPropertyPanel = new System.Windows.Forms.TableLayoutPanel();
			checkBox1 = new System.Windows.Forms.CheckBox();
			DisplayFlag = new System.Windows.Forms.CheckBox();
			label114 = new System.Windows.Forms.Label();
			lblLineColor = new System.Windows.Forms.Label();
			LineColor = new System.Windows.Forms.ComboBox();
			label115 = new System.Windows.Forms.Label();
			cbxChartUnit = new System.Windows.Forms.ComboBox();
			label102 = new System.Windows.Forms.Label();
			label82 = new System.Windows.Forms.Label();
			SelectedChannel = new System.Windows.Forms.Label();
			MaximumChart = new System.Windows.Forms.NumericUpDownMinMax();
			nudLineWidth = new System.Windows.Forms.NumericUpDownMinMax();
			AutoScale = new System.Windows.Forms.CheckBoxOnOff();
			label15 = new System.Windows.Forms.Label();
			MinimumChart = new System.Windows.Forms.NumericUpDownMinMax();
			tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
			btnMoveDown = new System.Windows.Forms.Button();
			btnMoveUp = new System.Windows.Forms.Button();
			tableLayoutPanel125 = new System.Windows.Forms.TableLayoutPanel();
			label75 = new System.Windows.Forms.Label();
			DoAutomaticHideButtons = new System.Windows.Forms.CheckBoxOnOff();
			DoShowFullDepth = new System.Windows.Forms.CheckBoxOnOff();
			nudDepthIncreaseValue = new System.Windows.Forms.NumericUpDown();
			tpSettingsDissipation = new System.Windows.Forms.TabPage();
			tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			label19 = new System.Windows.Forms.Label();
			DissipationTimeRange = new System.Windows.Forms.NumericUpDown();
			label8 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			DissipationLineColor = new System.Windows.Forms.ComboBox();
			label16 = new System.Windows.Forms.Label();
			DissipationUnit = new System.Windows.Forms.ComboBox();
			label17 = new System.Windows.Forms.Label();
			label18 = new System.Windows.Forms.Label();
			DissipationMinimum = new System.Windows.Forms.NumericUpDownMinMax();
			DissipationMaximum = new System.Windows.Forms.NumericUpDownMinMax();
			DissipationLineWidth = new System.Windows.Forms.NumericUpDownMinMax();
			DissipationAutoScale = new System.Windows.Forms.CheckBoxOnOff();
			label20 = new System.Windows.Forms.Label();
			tpSettingsAlarm = new System.Windows.Forms.TabPage();
			tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
			label14 = new System.Windows.Forms.Label();
			ForcePanel = new System.Windows.Forms.TableLayoutPanel();
			ForceAlarmValue = new System.Windows.Forms.NumericUpDown();
			ForceAlarmUnit = new System.Windows.Forms.ComboBox();
			ForceAlarmActive = new System.Windows.Forms.CheckBoxOnOff();
			tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
			label12 = new System.Windows.Forms.Label();
			UseTiltderivate = new System.Windows.Forms.CheckBoxOnOff();
			TiltDerivatesSettingsPanel = new System.Windows.Forms.TableLayoutPanel();
			TiltLimit = new System.Windows.Forms.TrackBar();
			SensetivityLabel = new System.Windows.Forms.Label();
			TiltSensitivity = new System.Windows.Forms.TrackBar();
			label7 = new System.Windows.Forms.Label();
			SensitivityValue = new System.Windows.Forms.Label();
			LimitValue = new System.Windows.Forms.Label();
			tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
			label13 = new System.Windows.Forms.Label();
			PointPanel = new System.Windows.Forms.TableLayoutPanel();
			PointResitanceAlarmValue = new System.Windows.Forms.NumericUpDown();
			PointResitanceAlarmUnit = new System.Windows.Forms.ComboBox();
			PointResitanceAlarmActive = new System.Windows.Forms.CheckBoxOnOff();
			tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
			label21 = new System.Windows.Forms.Label();
			AlarmIntervall = new System.Windows.Forms.NumericUpDown();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			tpSettingsInterface = new System.Windows.Forms.TabPage();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			AutoCheckRodLength = new System.Windows.Forms.CheckBoxOnOff();
			tableLayoutPanel34 = new System.Windows.Forms.TableLayoutPanel();
			label22 = new System.Windows.Forms.Label();
			SpeedSelection = new System.Windows.Forms.ComboBox();
			SpeedValueUnitLabel = new System.Windows.Forms.Label();
			SpeedValue = new System.Windows.Forms.NumericUpDownMinMax();
			tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
			label1 = new System.Windows.Forms.Label();
			PortSelect = new System.Windows.Forms.ComboBox();
			InterfaceLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel135 = new System.Windows.Forms.TableLayoutPanel();
			HeaderRodLength = new System.Windows.Forms.Label();
			tableLayoutPanel83 = new System.Windows.Forms.TableLayoutPanel();
			SetRodLength = new System.Windows.Forms.Button();
			CheckRodLegth = new System.Windows.Forms.Button();
			lblRodlegth = new System.Windows.Forms.Label();
			label39 = new System.Windows.Forms.Label();
			tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
			label2 = new System.Windows.Forms.Label();
			SetPulses = new System.Windows.Forms.Button();
			tpSettingsPreselect = new System.Windows.Forms.TabPage();
			tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			label11 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
			ConductivityPreselect = new System.Windows.Forms.CheckBoxOnOff();
			DrillRigPreselect = new System.Windows.Forms.CheckBoxOnOff();
			ProbePreselect = new System.Windows.Forms.CheckBoxOnOff();
			FluidPreselect = new System.Windows.Forms.CheckBoxOnOff();
			FilterPreselect = new System.Windows.Forms.CheckBoxOnOff();
			tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			OperatorPreselect = new System.Windows.Forms.CheckBoxOnOff();
			BoreholePreselect = new System.Windows.Forms.CheckBoxOnOff();
			ProjectNumberPreselect = new System.Windows.Forms.CheckBoxOnOff();
			ProjectNamePreselect = new System.Windows.Forms.CheckBoxOnOff();
			tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
			ExtendenedZeros = new System.Windows.Forms.CheckBoxOnOff();
			AutomaticExportToOldSgf = new System.Windows.Forms.CheckBoxOnOff();
			SettingsOuter.SuspendLayout();
			tableLayoutPanel62.SuspendLayout();
			tableLayoutPanel9.SuspendLayout();
			tlpSettingsButtons.SuspendLayout();
			tabcontrolSettings.SuspendLayout();
			tpSettingsDisplayUnits.SuspendLayout();
			tableLayoutPanel21.SuspendLayout();
			tableLayoutPanel63.SuspendLayout();
			tableLayoutPanel20.SuspendLayout();
			tableLayoutPanel19.SuspendLayout();
			tableLayoutPanel18.SuspendLayout();
			tableLayoutPanel17.SuspendLayout();
			tableLayoutPanel15.SuspendLayout();
			tableLayoutPanel14.SuspendLayout();
			tableLayoutPanel13.SuspendLayout();
			tableLayoutPanel12.SuspendLayout();
			tableLayoutPanel16.SuspendLayout();
			tableLayoutPanel11.SuspendLayout();
			tpChartSettings.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			tableLayoutPanel66.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			ChartChannelPropertyPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)MaximumChart).BeginInit();
			((System.ComponentModel.ISupportInitialize)nudLineWidth).BeginInit();
			((System.ComponentModel.ISupportInitialize)MinimumChart).BeginInit();
			tableLayoutPanel10.SuspendLayout();
			tableLayoutPanel125.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)nudDepthIncreaseValue).BeginInit();
			tpSettingsDissipation.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)DissipationTimeRange).BeginInit();
			((System.ComponentModel.ISupportInitialize)DissipationMinimum).BeginInit();
			((System.ComponentModel.ISupportInitialize)DissipationMaximum).BeginInit();
			((System.ComponentModel.ISupportInitialize)DissipationLineWidth).BeginInit();
			tpSettingsAlarm.SuspendLayout();
			tableLayoutPanel22.SuspendLayout();
			tableLayoutPanel29.SuspendLayout();
			tableLayoutPanel30.SuspendLayout();
			ForcePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ForceAlarmValue).BeginInit();
			tableLayoutPanel25.SuspendLayout();
			tableLayoutPanel23.SuspendLayout();
			TiltDerivatesSettingsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)TiltLimit).BeginInit();
			((System.ComponentModel.ISupportInitialize)TiltSensitivity).BeginInit();
			tableLayoutPanel26.SuspendLayout();
			tableLayoutPanel27.SuspendLayout();
			PointPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)PointResitanceAlarmValue).BeginInit();
			tableLayoutPanel33.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)AlarmIntervall).BeginInit();
			tpSettingsInterface.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel34.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)SpeedValue).BeginInit();
			tableLayoutPanel35.SuspendLayout();
			InterfaceLayoutPanel.SuspendLayout();
			tableLayoutPanel135.SuspendLayout();
			tableLayoutPanel83.SuspendLayout();
			tableLayoutPanel32.SuspendLayout();
			tpSettingsPreselect.SuspendLayout();
			tableLayoutPanel7.SuspendLayout();
			tableLayoutPanel24.SuspendLayout();
			tableLayoutPanel8.SuspendLayout();
			tableLayoutPanel36.SuspendLayout();
			this.SuspendLayout();
			// 
			// SettingsOuter
			// 
			SettingsOuter.BackColor = System.Drawing.Color.Gainsboro;
			SettingsOuter.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
			SettingsOuter.ColumnCount = 1;
			SettingsOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			SettingsOuter.Controls.Add(tableLayoutPanel62, 0, 0);
			SettingsOuter.Controls.Add(tableLayoutPanel9, 0, 1);
			SettingsOuter.Dock = System.Windows.Forms.DockStyle.Fill;
			SettingsOuter.Location = new System.Drawing.Point(0, 0);
			SettingsOuter.Margin = new System.Windows.Forms.Padding(4);
			SettingsOuter.Name = "SettingsOuter";
			SettingsOuter.RowCount = 2;
			SettingsOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68f));
			SettingsOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			SettingsOuter.Size = new System.Drawing.Size(1365, 759);
			SettingsOuter.TabIndex = 1;
			// 
			// tableLayoutPanel62
			// 
			tableLayoutPanel62.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel62.ColumnCount = 3;
			tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103f));
			tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103f));
			tableLayoutPanel62.Controls.Add(Back, 0, 0);
			tableLayoutPanel62.Controls.Add(PenetrationInfoHeader, 1, 0);
			tableLayoutPanel62.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel62.Location = new System.Drawing.Point(6, 6);
			tableLayoutPanel62.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel62.Name = "tableLayoutPanel62";
			tableLayoutPanel62.RowCount = 1;
			tableLayoutPanel62.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel62.Size = new System.Drawing.Size(1353, 60);
			tableLayoutPanel62.TabIndex = 34;
			// 
			// Back
			// 
			Back.BackColor = System.Drawing.Color.WhiteSmoke;
			Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			Back.Cursor = System.Windows.Forms.Cursors.Hand;
			Back.Dock = System.Windows.Forms.DockStyle.Fill;
			Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			Back.Font = new System.Drawing.Font("Arial", 21.75f);
			Back.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			Back.Location = new System.Drawing.Point(0, 0);
			Back.Margin = new System.Windows.Forms.Padding(0);
			Back.Name = "Back";
			Back.Size = new System.Drawing.Size(103, 60);
			Back.TabIndex = 0;
			Back.Text = "<";
			Back.UseVisualStyleBackColor = false;
			Back.Click += new System.EventHandler(Back_Click);
			// 
			// PenetrationInfoHeader
			// 
			PenetrationInfoHeader.AutoSize = true;
			PenetrationInfoHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			PenetrationInfoHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			PenetrationInfoHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Bold);
			PenetrationInfoHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			PenetrationInfoHeader.Location = new System.Drawing.Point(103, 0);
			PenetrationInfoHeader.Margin = new System.Windows.Forms.Padding(0);
			PenetrationInfoHeader.Name = "PenetrationInfoHeader";
			PenetrationInfoHeader.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			PenetrationInfoHeader.Size = new System.Drawing.Size(1147, 60);
			PenetrationInfoHeader.TabIndex = 19;
			PenetrationInfoHeader.Text = "Settings";
			PenetrationInfoHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			PenetrationInfoHeader.Click += new System.EventHandler(PenetrationInfoHeader_Click);
			// 
			// tableLayoutPanel9
			// 
			tableLayoutPanel9.ColumnCount = 2;
			tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.56171f));
			tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.43829f));
			tableLayoutPanel9.Controls.Add(tlpSettingsButtons, 0, 0);
			tableLayoutPanel9.Controls.Add(tabcontrolSettings, 1, 0);
			tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel9.Location = new System.Drawing.Point(2, 72);
			tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel9.Name = "tableLayoutPanel9";
			tableLayoutPanel9.RowCount = 1;
			tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel9.Size = new System.Drawing.Size(1361, 685);
			tableLayoutPanel9.TabIndex = 2;
			// 
			// tlpSettingsButtons
			// 
			tlpSettingsButtons.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			tlpSettingsButtons.ColumnCount = 1;
			tlpSettingsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tlpSettingsButtons.Controls.Add(ChartButton, 0, 1);
			tlpSettingsButtons.Controls.Add(DisplayUnitsButton, 0, 0);
			tlpSettingsButtons.Controls.Add(PreselectlButton, 0, 5);
			tlpSettingsButtons.Controls.Add(InterfaceButton, 0, 4);
			tlpSettingsButtons.Controls.Add(AlarmButton, 0, 3);
			tlpSettingsButtons.Controls.Add(DissipationButton, 0, 2);
			tlpSettingsButtons.Controls.Add(DarkMode, 0, 6);
			tlpSettingsButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			tlpSettingsButtons.Location = new System.Drawing.Point(0, 0);
			tlpSettingsButtons.Margin = new System.Windows.Forms.Padding(0);
			tlpSettingsButtons.Name = "tlpSettingsButtons";
			tlpSettingsButtons.RowCount = 7;
			tlpSettingsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86f));
			tlpSettingsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86f));
			tlpSettingsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86f));
			tlpSettingsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86f));
			tlpSettingsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86f));
			tlpSettingsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86f));
			tlpSettingsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tlpSettingsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			tlpSettingsButtons.Size = new System.Drawing.Size(252, 685);
			tlpSettingsButtons.TabIndex = 0;
			// 
			// ChartButton
			// 
			ChartButton.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			ChartButton.Cursor = System.Windows.Forms.Cursors.Hand;
			ChartButton.Dock = System.Windows.Forms.DockStyle.Fill;
			ChartButton.FlatAppearance.BorderSize = 0;
			ChartButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			ChartButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			ChartButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ChartButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			ChartButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			ChartButton.Location = new System.Drawing.Point(0, 86);
			ChartButton.Margin = new System.Windows.Forms.Padding(0);
			ChartButton.Name = "ChartButton";
			ChartButton.Size = new System.Drawing.Size(252, 86);
			ChartButton.TabIndex = 1;
			ChartButton.Text = "Chart";
			ChartButton.UseVisualStyleBackColor = false;
			ChartButton.Click += new System.EventHandler(SelectMenuButton_Click);
			// 
			// DisplayUnitsButton
			// 
			DisplayUnitsButton.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			DisplayUnitsButton.Cursor = System.Windows.Forms.Cursors.Hand;
			DisplayUnitsButton.Dock = System.Windows.Forms.DockStyle.Fill;
			DisplayUnitsButton.FlatAppearance.BorderSize = 0;
			DisplayUnitsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			DisplayUnitsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			DisplayUnitsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			DisplayUnitsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DisplayUnitsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DisplayUnitsButton.Location = new System.Drawing.Point(0, 0);
			DisplayUnitsButton.Margin = new System.Windows.Forms.Padding(0);
			DisplayUnitsButton.Name = "DisplayUnitsButton";
			DisplayUnitsButton.Size = new System.Drawing.Size(252, 86);
			DisplayUnitsButton.TabIndex = 0;
			DisplayUnitsButton.Text = "Display Units";
			DisplayUnitsButton.UseVisualStyleBackColor = false;
			DisplayUnitsButton.Click += new System.EventHandler(SelectMenuButton_Click);
			// 
			// PreselectlButton
			// 
			PreselectlButton.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			PreselectlButton.Cursor = System.Windows.Forms.Cursors.Hand;
			PreselectlButton.FlatAppearance.BorderSize = 0;
			PreselectlButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			PreselectlButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			PreselectlButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			PreselectlButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			PreselectlButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			PreselectlButton.Location = new System.Drawing.Point(0, 430);
			PreselectlButton.Margin = new System.Windows.Forms.Padding(0);
			PreselectlButton.Name = "PreselectlButton";
			PreselectlButton.Size = new System.Drawing.Size(251, 86);
			PreselectlButton.TabIndex = 5;
			PreselectlButton.Text = "Preselect";
			PreselectlButton.UseVisualStyleBackColor = false;
			PreselectlButton.Click += new System.EventHandler(SelectMenuButton_Click);
			// 
			// InterfaceButton
			// 
			InterfaceButton.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			InterfaceButton.Cursor = System.Windows.Forms.Cursors.Hand;
			InterfaceButton.FlatAppearance.BorderSize = 0;
			InterfaceButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			InterfaceButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			InterfaceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			InterfaceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			InterfaceButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			InterfaceButton.Location = new System.Drawing.Point(0, 344);
			InterfaceButton.Margin = new System.Windows.Forms.Padding(0);
			InterfaceButton.Name = "InterfaceButton";
			InterfaceButton.Size = new System.Drawing.Size(251, 86);
			InterfaceButton.TabIndex = 4;
			InterfaceButton.Text = "Interface";
			InterfaceButton.UseVisualStyleBackColor = false;
			InterfaceButton.Click += new System.EventHandler(SelectMenuButton_Click);
			// 
			// AlarmButton
			// 
			AlarmButton.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			AlarmButton.Cursor = System.Windows.Forms.Cursors.Hand;
			AlarmButton.FlatAppearance.BorderSize = 0;
			AlarmButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			AlarmButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			AlarmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			AlarmButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			AlarmButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			AlarmButton.Location = new System.Drawing.Point(0, 258);
			AlarmButton.Margin = new System.Windows.Forms.Padding(0);
			AlarmButton.Name = "AlarmButton";
			AlarmButton.Size = new System.Drawing.Size(251, 86);
			AlarmButton.TabIndex = 3;
			AlarmButton.Text = "Alarm";
			AlarmButton.UseVisualStyleBackColor = false;
			AlarmButton.Click += new System.EventHandler(SelectMenuButton_Click);
			// 
			// DissipationButton
			// 
			DissipationButton.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			DissipationButton.Cursor = System.Windows.Forms.Cursors.Hand;
			DissipationButton.FlatAppearance.BorderSize = 0;
			DissipationButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			DissipationButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			DissipationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			DissipationButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DissipationButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DissipationButton.Location = new System.Drawing.Point(0, 172);
			DissipationButton.Margin = new System.Windows.Forms.Padding(0);
			DissipationButton.Name = "DissipationButton";
			DissipationButton.Size = new System.Drawing.Size(251, 86);
			DissipationButton.TabIndex = 2;
			DissipationButton.Text = "Dissipation";
			DissipationButton.UseVisualStyleBackColor = false;
			DissipationButton.Click += new System.EventHandler(SelectMenuButton_Click);
			// 
			// DarkMode
			// 
			DarkMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			DarkMode.Appearance = System.Windows.Forms.Appearance.Button;
			DarkMode.BackColor = System.Drawing.Color.Transparent;
			DarkMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			DarkMode.Check = false;
			DarkMode.Cursor = System.Windows.Forms.Cursors.Hand;
			DarkMode.Disabled = false;
			DarkMode.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			DarkMode.FlatAppearance.BorderSize = 0;
			DarkMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			DarkMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			DarkMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			DarkMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			DarkMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DarkMode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			DarkMode.ImageIndex = 0;
			DarkMode.ImageList = CustomCheckBoxList;
			DarkMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DarkMode.Location = new System.Drawing.Point(4, 605);
			DarkMode.Margin = new System.Windows.Forms.Padding(4);
			DarkMode.Name = "DarkMode";
			DarkMode.Size = new System.Drawing.Size(244, 76);
			DarkMode.TabIndex = 6;
			DarkMode.Text = "Dark ";
			DarkMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			DarkMode.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			DarkMode.UseVisualStyleBackColor = false;
			// 
			// CustomCheckBoxList
			// 
			CustomCheckBoxList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("CustomCheckBoxList.ImageStream");
			CustomCheckBoxList.TransparentColor = System.Drawing.Color.Transparent;
			CustomCheckBoxList.Images.SetKeyName(0, "off_alpha 1.png");
			CustomCheckBoxList.Images.SetKeyName(1, "on_alpha 1.png");
			// 
			// tabcontrolSettings
			// 
			tabcontrolSettings.Controls.Add(tpSettingsDisplayUnits);
			tabcontrolSettings.Controls.Add(tpChartSettings);
			tabcontrolSettings.Controls.Add(tpSettingsDissipation);
			tabcontrolSettings.Controls.Add(tpSettingsAlarm);
			tabcontrolSettings.Controls.Add(tpSettingsInterface);
			tabcontrolSettings.Controls.Add(tpSettingsPreselect);
			tabcontrolSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			tabcontrolSettings.Location = new System.Drawing.Point(252, 0);
			tabcontrolSettings.Margin = new System.Windows.Forms.Padding(0);
			tabcontrolSettings.Name = "tabcontrolSettings";
			tabcontrolSettings.Padding = new System.Drawing.Point(0, 0);
			tabcontrolSettings.SelectedIndex = 0;
			tabcontrolSettings.Size = new System.Drawing.Size(1109, 685);
			tabcontrolSettings.TabIndex = 1;
			// 
			// tpSettingsDisplayUnits
			// 
			tpSettingsDisplayUnits.BackColor = System.Drawing.Color.WhiteSmoke;
			tpSettingsDisplayUnits.Controls.Add(tableLayoutPanel21);
			tpSettingsDisplayUnits.Location = new System.Drawing.Point(4, 25);
			tpSettingsDisplayUnits.Margin = new System.Windows.Forms.Padding(4);
			tpSettingsDisplayUnits.Name = "tpSettingsDisplayUnits";
			tpSettingsDisplayUnits.Padding = new System.Windows.Forms.Padding(4);
			tpSettingsDisplayUnits.Size = new System.Drawing.Size(1101, 656);
			tpSettingsDisplayUnits.TabIndex = 1;
			tpSettingsDisplayUnits.Text = "DisplayUnits";
			// 
			// tableLayoutPanel21
			// 
			tableLayoutPanel21.ColumnCount = 1;
			tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel21.Controls.Add(tableLayoutPanel63, 0, 0);
			tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel21.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel21.Name = "tableLayoutPanel21";
			tableLayoutPanel21.RowCount = 1;
			tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel21.Size = new System.Drawing.Size(1093, 648);
			tableLayoutPanel21.TabIndex = 2;
			// 
			// tableLayoutPanel63
			// 
			tableLayoutPanel63.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel63.ColumnCount = 5;
			tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.24542f));
			tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.55922f));
			tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			tableLayoutPanel63.Controls.Add(tableLayoutPanel20, 4, 1);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel19, 3, 1);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel18, 2, 1);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel17, 1, 1);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel15, 4, 0);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel14, 3, 0);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel13, 2, 0);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel12, 1, 0);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel16, 0, 0);
			tableLayoutPanel63.Controls.Add(tableLayoutPanel11, 0, 1);
			tableLayoutPanel63.Dock = System.Windows.Forms.DockStyle.Top;
			tableLayoutPanel63.Font = new System.Drawing.Font("Arial", 12f);
			tableLayoutPanel63.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel63.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel63.Name = "tableLayoutPanel63";
			tableLayoutPanel63.RowCount = 3;
			tableLayoutPanel63.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 123f));
			tableLayoutPanel63.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 123f));
			tableLayoutPanel63.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel63.Size = new System.Drawing.Size(1093, 272);
			tableLayoutPanel63.TabIndex = 1;
			// 
			// tableLayoutPanel20
			// 
			tableLayoutPanel20.ColumnCount = 1;
			tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel20.Controls.Add(ConductivityUnit, 0, 1);
			tableLayoutPanel20.Controls.Add(label345, 0, 0);
			tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel20.Location = new System.Drawing.Point(877, 127);
			tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel20.Name = "tableLayoutPanel20";
			tableLayoutPanel20.RowCount = 2;
			tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel20.Size = new System.Drawing.Size(212, 115);
			tableLayoutPanel20.TabIndex = 9;
			// 
			// ConductivityUnit
			// 
			ConductivityUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			ConductivityUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			ConductivityUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			ConductivityUnit.FormattingEnabled = true;
			ConductivityUnit.Location = new System.Drawing.Point(39, 62);
			ConductivityUnit.Margin = new System.Windows.Forms.Padding(5);
			ConductivityUnit.Name = "ConductivityUnit";
			ConductivityUnit.Size = new System.Drawing.Size(133, 39);
			ConductivityUnit.TabIndex = 9;
			ConductivityUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			ConductivityUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			ConductivityUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// label345
			// 
			label345.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label345.AutoSize = true;
			label345.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label345.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label345.Location = new System.Drawing.Point(24, 26);
			label345.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label345.Name = "label345";
			label345.Size = new System.Drawing.Size(164, 31);
			label345.TabIndex = 28;
			label345.Text = "Conductivity";
			label345.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel19
			// 
			tableLayoutPanel19.ColumnCount = 1;
			tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel19.Controls.Add(label94, 0, 0);
			tableLayoutPanel19.Controls.Add(PorepressureUnit, 0, 1);
			tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel19.Location = new System.Drawing.Point(658, 127);
			tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel19.Name = "tableLayoutPanel19";
			tableLayoutPanel19.RowCount = 2;
			tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel19.Size = new System.Drawing.Size(211, 115);
			tableLayoutPanel19.TabIndex = 8;
			// 
			// label94
			// 
			label94.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label94.AutoSize = true;
			label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label94.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label94.Location = new System.Drawing.Point(12, 26);
			label94.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label94.Name = "label94";
			label94.Size = new System.Drawing.Size(187, 31);
			label94.TabIndex = 8;
			label94.Text = "Pore Pressure";
			label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PorepressureUnit
			// 
			PorepressureUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			PorepressureUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			PorepressureUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			PorepressureUnit.FormattingEnabled = true;
			PorepressureUnit.Location = new System.Drawing.Point(39, 62);
			PorepressureUnit.Margin = new System.Windows.Forms.Padding(5);
			PorepressureUnit.Name = "PorepressureUnit";
			PorepressureUnit.Size = new System.Drawing.Size(133, 39);
			PorepressureUnit.TabIndex = 8;
			PorepressureUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			PorepressureUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			PorepressureUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// tableLayoutPanel18
			// 
			tableLayoutPanel18.ColumnCount = 1;
			tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel18.Controls.Add(label92, 0, 0);
			tableLayoutPanel18.Controls.Add(FrictionUnit, 0, 1);
			tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel18.Location = new System.Drawing.Point(455, 127);
			tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel18.Name = "tableLayoutPanel18";
			tableLayoutPanel18.RowCount = 2;
			tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel18.Size = new System.Drawing.Size(195, 115);
			tableLayoutPanel18.TabIndex = 7;
			// 
			// label92
			// 
			label92.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label92.AutoSize = true;
			label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label92.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label92.Location = new System.Drawing.Point(45, 26);
			label92.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label92.Name = "label92";
			label92.Size = new System.Drawing.Size(104, 31);
			label92.TabIndex = 7;
			label92.Text = "Friction";
			label92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrictionUnit
			// 
			FrictionUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			FrictionUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			FrictionUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			FrictionUnit.FormattingEnabled = true;
			FrictionUnit.Location = new System.Drawing.Point(31, 62);
			FrictionUnit.Margin = new System.Windows.Forms.Padding(5);
			FrictionUnit.Name = "FrictionUnit";
			FrictionUnit.Size = new System.Drawing.Size(133, 39);
			FrictionUnit.TabIndex = 7;
			FrictionUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			FrictionUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			FrictionUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// tableLayoutPanel17
			// 
			tableLayoutPanel17.ColumnCount = 1;
			tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel17.Controls.Add(label93, 0, 0);
			tableLayoutPanel17.Controls.Add(PointUnit, 0, 1);
			tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel17.Location = new System.Drawing.Point(223, 127);
			tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel17.Name = "tableLayoutPanel17";
			tableLayoutPanel17.RowCount = 2;
			tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel17.Size = new System.Drawing.Size(224, 115);
			tableLayoutPanel17.TabIndex = 6;
			// 
			// label93
			// 
			label93.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label93.AutoSize = true;
			label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label93.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label93.Location = new System.Drawing.Point(74, 26);
			label93.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label93.Name = "label93";
			label93.Size = new System.Drawing.Size(76, 31);
			label93.TabIndex = 6;
			label93.Text = "Point";
			label93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PointUnit
			// 
			PointUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			PointUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			PointUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			PointUnit.FormattingEnabled = true;
			PointUnit.Location = new System.Drawing.Point(45, 62);
			PointUnit.Margin = new System.Windows.Forms.Padding(5);
			PointUnit.Name = "PointUnit";
			PointUnit.Size = new System.Drawing.Size(133, 39);
			PointUnit.TabIndex = 6;
			PointUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			PointUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			PointUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// tableLayoutPanel15
			// 
			tableLayoutPanel15.ColumnCount = 1;
			tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel15.Controls.Add(label129, 0, 0);
			tableLayoutPanel15.Controls.Add(ForceUnit, 0, 1);
			tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel15.Location = new System.Drawing.Point(877, 4);
			tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel15.Name = "tableLayoutPanel15";
			tableLayoutPanel15.RowCount = 2;
			tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel15.Size = new System.Drawing.Size(212, 115);
			tableLayoutPanel15.TabIndex = 4;
			// 
			// label129
			// 
			label129.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label129.AutoSize = true;
			label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label129.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label129.Location = new System.Drawing.Point(64, 26);
			label129.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label129.Name = "label129";
			label129.Size = new System.Drawing.Size(84, 31);
			label129.TabIndex = 21;
			label129.Text = "Force";
			label129.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ForceUnit
			// 
			ForceUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			ForceUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			ForceUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			ForceUnit.FormattingEnabled = true;
			ForceUnit.Location = new System.Drawing.Point(39, 62);
			ForceUnit.Margin = new System.Windows.Forms.Padding(5);
			ForceUnit.Name = "ForceUnit";
			ForceUnit.Size = new System.Drawing.Size(133, 39);
			ForceUnit.TabIndex = 4;
			ForceUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			ForceUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			ForceUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// tableLayoutPanel14
			// 
			tableLayoutPanel14.ColumnCount = 1;
			tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel14.Controls.Add(VoltageUnit, 0, 1);
			tableLayoutPanel14.Controls.Add(label6, 0, 0);
			tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel14.Location = new System.Drawing.Point(658, 4);
			tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel14.Name = "tableLayoutPanel14";
			tableLayoutPanel14.RowCount = 2;
			tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel14.Size = new System.Drawing.Size(211, 115);
			tableLayoutPanel14.TabIndex = 3;
			// 
			// VoltageUnit
			// 
			VoltageUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			VoltageUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			VoltageUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			VoltageUnit.FormattingEnabled = true;
			VoltageUnit.Location = new System.Drawing.Point(39, 62);
			VoltageUnit.Margin = new System.Windows.Forms.Padding(5);
			VoltageUnit.Name = "VoltageUnit";
			VoltageUnit.Size = new System.Drawing.Size(133, 39);
			VoltageUnit.TabIndex = 3;
			VoltageUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			VoltageUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			// 
			// label6
			// 
			label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label6.AutoSize = true;
			label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label6.Location = new System.Drawing.Point(52, 26);
			label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(106, 31);
			label6.TabIndex = 23;
			label6.Text = "Voltage";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel13
			// 
			tableLayoutPanel13.ColumnCount = 1;
			tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel13.Controls.Add(TemperatureUnit, 0, 1);
			tableLayoutPanel13.Controls.Add(label130, 0, 0);
			tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel13.Location = new System.Drawing.Point(455, 4);
			tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel13.Name = "tableLayoutPanel13";
			tableLayoutPanel13.RowCount = 2;
			tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel13.Size = new System.Drawing.Size(195, 115);
			tableLayoutPanel13.TabIndex = 2;
			// 
			// TemperatureUnit
			// 
			TemperatureUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			TemperatureUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			TemperatureUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			TemperatureUnit.FormattingEnabled = true;
			TemperatureUnit.Location = new System.Drawing.Point(31, 62);
			TemperatureUnit.Margin = new System.Windows.Forms.Padding(5);
			TemperatureUnit.Name = "TemperatureUnit";
			TemperatureUnit.Size = new System.Drawing.Size(133, 39);
			TemperatureUnit.TabIndex = 2;
			TemperatureUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			TemperatureUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			TemperatureUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// label130
			// 
			label130.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label130.AutoSize = true;
			label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label130.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label130.Location = new System.Drawing.Point(13, 26);
			label130.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label130.Name = "label130";
			label130.Size = new System.Drawing.Size(169, 31);
			label130.TabIndex = 22;
			label130.Text = "Temperature";
			label130.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel12
			// 
			tableLayoutPanel12.ColumnCount = 1;
			tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel12.Controls.Add(label3, 0, 0);
			tableLayoutPanel12.Controls.Add(TiltUnit, 0, 1);
			tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel12.Location = new System.Drawing.Point(223, 4);
			tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel12.Name = "tableLayoutPanel12";
			tableLayoutPanel12.RowCount = 2;
			tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel12.Size = new System.Drawing.Size(224, 115);
			tableLayoutPanel12.TabIndex = 1;
			// 
			// label3
			// 
			label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label3.Location = new System.Drawing.Point(86, 26);
			label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(51, 31);
			label3.TabIndex = 23;
			label3.Text = "Tilt";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TiltUnit
			// 
			TiltUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			TiltUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			TiltUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			TiltUnit.FormattingEnabled = true;
			TiltUnit.Location = new System.Drawing.Point(45, 62);
			TiltUnit.Margin = new System.Windows.Forms.Padding(5);
			TiltUnit.Name = "TiltUnit";
			TiltUnit.Size = new System.Drawing.Size(133, 39);
			TiltUnit.TabIndex = 1;
			TiltUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			TiltUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			// 
			// tableLayoutPanel16
			// 
			tableLayoutPanel16.ColumnCount = 1;
			tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel16.Controls.Add(DepthUnit, 0, 1);
			tableLayoutPanel16.Controls.Add(label4, 0, 0);
			tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel16.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel16.Name = "tableLayoutPanel16";
			tableLayoutPanel16.RowCount = 2;
			tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel16.Size = new System.Drawing.Size(211, 115);
			tableLayoutPanel16.TabIndex = 0;
			// 
			// DepthUnit
			// 
			DepthUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			DepthUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			DepthUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			DepthUnit.FormattingEnabled = true;
			DepthUnit.Location = new System.Drawing.Point(45, 62);
			DepthUnit.Margin = new System.Windows.Forms.Padding(5);
			DepthUnit.Name = "DepthUnit";
			DepthUnit.Size = new System.Drawing.Size(121, 39);
			DepthUnit.TabIndex = 0;
			DepthUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			DepthUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			DepthUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// label4
			// 
			label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label4.Location = new System.Drawing.Point(62, 26);
			label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(87, 31);
			label4.TabIndex = 23;
			label4.Text = "Depth";
			label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel11
			// 
			tableLayoutPanel11.ColumnCount = 1;
			tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel11.Controls.Add(label5, 0, 0);
			tableLayoutPanel11.Controls.Add(SpeedUnit, 0, 1);
			tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel11.Location = new System.Drawing.Point(4, 127);
			tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel11.Name = "tableLayoutPanel11";
			tableLayoutPanel11.RowCount = 2;
			tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel11.Size = new System.Drawing.Size(211, 115);
			tableLayoutPanel11.TabIndex = 5;
			// 
			// label5
			// 
			label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label5.Location = new System.Drawing.Point(59, 26);
			label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(92, 31);
			label5.TabIndex = 23;
			label5.Text = "Speed";
			label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SpeedUnit
			// 
			SpeedUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			SpeedUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			SpeedUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			SpeedUnit.FormattingEnabled = true;
			SpeedUnit.Location = new System.Drawing.Point(39, 62);
			SpeedUnit.Margin = new System.Windows.Forms.Padding(5);
			SpeedUnit.Name = "SpeedUnit";
			SpeedUnit.Size = new System.Drawing.Size(133, 39);
			SpeedUnit.TabIndex = 5;
			SpeedUnit.SelectedIndexChanged += new System.EventHandler(Unit_SelectedIndexChanged);
			SpeedUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			SpeedUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// tpChartSettings
			// 
			tpChartSettings.Controls.Add(tableLayoutPanel5);
			tpChartSettings.Location = new System.Drawing.Point(4, 25);
			tpChartSettings.Margin = new System.Windows.Forms.Padding(4);
			tpChartSettings.Name = "tpChartSettings";
			tpChartSettings.Padding = new System.Windows.Forms.Padding(4);
			tpChartSettings.Size = new System.Drawing.Size(1101, 656);
			tpChartSettings.TabIndex = 0;
			tpChartSettings.Text = "Chart";
			tpChartSettings.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel5
			// 
			tableLayoutPanel5.ColumnCount = 1;
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel5.Controls.Add(tableLayoutPanel66, 0, 0);
			tableLayoutPanel5.Controls.Add(tableLayoutPanel125, 0, 2);
			tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel5.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 3;
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.64706f));
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.960784f));
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.19608f));
			tableLayoutPanel5.Size = new System.Drawing.Size(1093, 648);
			tableLayoutPanel5.TabIndex = 1;
			// 
			// tableLayoutPanel66
			// 
			tableLayoutPanel66.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel66.ColumnCount = 3;
			tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93f));
			tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.5098f));
			tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.66506f));
			tableLayoutPanel66.Controls.Add(ChartChannelsList, 1, 0);
			tableLayoutPanel66.Controls.Add(tableLayoutPanel3, 2, 0);
			tableLayoutPanel66.Controls.Add(tableLayoutPanel10, 0, 0);
			tableLayoutPanel66.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel66.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel66.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel66.Name = "tableLayoutPanel66";
			tableLayoutPanel66.RowCount = 1;
			tableLayoutPanel66.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel66.Size = new System.Drawing.Size(1093, 504);
			tableLayoutPanel66.TabIndex = 0;
			// 
			// ChartChannelsList
			// 
			ChartChannelsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			ChartChannelsList.Cursor = System.Windows.Forms.Cursors.Hand;
			ChartChannelsList.Dock = System.Windows.Forms.DockStyle.Fill;
			ChartChannelsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			ChartChannelsList.FormattingEnabled = true;
			ChartChannelsList.Location = new System.Drawing.Point(97, 4);
			ChartChannelsList.Margin = new System.Windows.Forms.Padding(4);
			ChartChannelsList.Name = "ChartChannelsList";
			ChartChannelsList.Size = new System.Drawing.Size(474, 496);
			ChartChannelsList.TabIndex = 1;
			ChartChannelsList.ThreeDCheckBoxes = true;
			ChartChannelsList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(ChartChannelsList_ItemCheck);
			ChartChannelsList.SelectedValueChanged += new System.EventHandler(ChartChannelsList_SelectedValueChanged);
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.ColumnCount = 1;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel3.Controls.Add(ChartChannelPropertyPanel, 0, 1);
			tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel3.Location = new System.Drawing.Point(579, 4);
			tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 2;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.24122f));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.75878f));
			tableLayoutPanel3.Size = new System.Drawing.Size(510, 496);
			tableLayoutPanel3.TabIndex = 18;
			// 
			// ChartChannelPropertyPanel
			// 
			ChartChannelPropertyPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			ChartChannelPropertyPanel.ColumnCount = 2;
			ChartChannelPropertyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.91525f));
			ChartChannelPropertyPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.08475f));
			ChartChannelPropertyPanel.Controls.Add(checkBox1, 1, 7);
			ChartChannelPropertyPanel.Controls.Add(DisplayFlag, 0, 7);
			ChartChannelPropertyPanel.Controls.Add(label114, 0, 3);
			ChartChannelPropertyPanel.Controls.Add(lblLineColor, 0, 6);
			ChartChannelPropertyPanel.Controls.Add(LineColor, 1, 6);
			ChartChannelPropertyPanel.Controls.Add(label115, 0, 4);
			ChartChannelPropertyPanel.Controls.Add(cbxChartUnit, 1, 1);
			ChartChannelPropertyPanel.Controls.Add(label102, 0, 1);
			ChartChannelPropertyPanel.Controls.Add(label82, 0, 5);
			ChartChannelPropertyPanel.Controls.Add(SelectedChannel, 1, 0);
			ChartChannelPropertyPanel.Controls.Add(MaximumChart, 1, 4);
			ChartChannelPropertyPanel.Controls.Add(nudLineWidth, 1, 5);
			ChartChannelPropertyPanel.Controls.Add(AutoScale, 1, 2);
			ChartChannelPropertyPanel.Controls.Add(label15, 0, 2);
			ChartChannelPropertyPanel.Controls.Add(MinimumChart, 1, 3);
			ChartChannelPropertyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			ChartChannelPropertyPanel.Enabled = false;
			ChartChannelPropertyPanel.Font = new System.Drawing.Font("Arial", 12f);
			ChartChannelPropertyPanel.Location = new System.Drawing.Point(5, 60);
			ChartChannelPropertyPanel.Margin = new System.Windows.Forms.Padding(5);
			ChartChannelPropertyPanel.Name = "ChartChannelPropertyPanel";
			ChartChannelPropertyPanel.RowCount = 8;
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.624606f));
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.65931f));
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89f));
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.1358f));
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.44444f));
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.13043f));
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.61039f));
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10f));
			ChartChannelPropertyPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			ChartChannelPropertyPanel.Size = new System.Drawing.Size(500, 431);
			ChartChannelPropertyPanel.TabIndex = 2;
			// 
			// checkBox1
			// 
			checkBox1.AutoSize = true;
			checkBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox1.Location = new System.Drawing.Point(229, 424);
			checkBox1.Margin = new System.Windows.Forms.Padding(5);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(53, 2);
			checkBox1.TabIndex = 26;
			checkBox1.Text = "All";
			checkBox1.UseVisualStyleBackColor = true;
			checkBox1.Visible = false;
			// 
			// DisplayFlag
			// 
			DisplayFlag.AutoSize = true;
			DisplayFlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DisplayFlag.Location = new System.Drawing.Point(5, 424);
			DisplayFlag.Margin = new System.Windows.Forms.Padding(5);
			DisplayFlag.Name = "DisplayFlag";
			DisplayFlag.Size = new System.Drawing.Size(70, 2);
			DisplayFlag.TabIndex = 25;
			DisplayFlag.Text = "Flag";
			DisplayFlag.UseVisualStyleBackColor = true;
			DisplayFlag.Visible = false;
			// 
			// label114
			// 
			label114.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label114.AutoSize = true;
			label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label114.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label114.Location = new System.Drawing.Point(97, 208);
			label114.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label114.Name = "label114";
			label114.Size = new System.Drawing.Size(122, 31);
			label114.TabIndex = 7;
			label114.Text = "Minimum";
			// 
			// lblLineColor
			// 
			lblLineColor.Anchor = System.Windows.Forms.AnchorStyles.Right;
			lblLineColor.AutoSize = true;
			lblLineColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			lblLineColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lblLineColor.Location = new System.Drawing.Point(82, 379);
			lblLineColor.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			lblLineColor.Name = "lblLineColor";
			lblLineColor.Size = new System.Drawing.Size(137, 31);
			lblLineColor.TabIndex = 18;
			lblLineColor.Text = "Line Color";
			// 
			// LineColor
			// 
			LineColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			LineColor.Cursor = System.Windows.Forms.Cursors.Hand;
			LineColor.Font = new System.Drawing.Font("Arial", 14.25f);
			LineColor.FormattingEnabled = true;
			LineColor.Location = new System.Drawing.Point(228, 377);
			LineColor.Margin = new System.Windows.Forms.Padding(4);
			LineColor.Name = "LineColor";
			LineColor.Size = new System.Drawing.Size(235, 35);
			LineColor.TabIndex = 5;
			LineColor.SelectedIndexChanged += new System.EventHandler(LineColor_SelectedIndexChanged);
			LineColor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			// 
			// label115
			// 
			label115.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label115.AutoSize = true;
			label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label115.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label115.Location = new System.Drawing.Point(90, 273);
			label115.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label115.Name = "label115";
			label115.Size = new System.Drawing.Size(129, 31);
			label115.TabIndex = 8;
			label115.Text = "Maximum";
			// 
			// cbxChartUnit
			// 
			cbxChartUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			cbxChartUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			cbxChartUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			cbxChartUnit.FormattingEnabled = true;
			cbxChartUnit.Location = new System.Drawing.Point(229, 42);
			cbxChartUnit.Margin = new System.Windows.Forms.Padding(5);
			cbxChartUnit.Name = "cbxChartUnit";
			cbxChartUnit.Size = new System.Drawing.Size(160, 38);
			cbxChartUnit.TabIndex = 0;
			cbxChartUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			// 
			// label102
			// 
			label102.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label102.AutoSize = true;
			label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label102.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label102.Location = new System.Drawing.Point(156, 46);
			label102.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label102.Name = "label102";
			label102.Size = new System.Drawing.Size(63, 31);
			label102.TabIndex = 6;
			label102.Text = "Unit";
			// 
			// label82
			// 
			label82.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label82.AutoSize = true;
			label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label82.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label82.Location = new System.Drawing.Point(79, 330);
			label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label82.Name = "label82";
			label82.Size = new System.Drawing.Size(141, 31);
			label82.TabIndex = 19;
			label82.Text = "Line Width";
			// 
			// SelectedChannel
			// 
			SelectedChannel.AutoSize = true;
			SelectedChannel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			SelectedChannel.Location = new System.Drawing.Point(228, 0);
			SelectedChannel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			SelectedChannel.Name = "SelectedChannel";
			SelectedChannel.Size = new System.Drawing.Size(17, 22);
			SelectedChannel.TabIndex = 23;
			SelectedChannel.Text = "-";
			// 
			// MaximumChart
			// 
			MaximumChart.Anchor = System.Windows.Forms.AnchorStyles.Left;
			MaximumChart.Cursor = System.Windows.Forms.Cursors.Hand;
			MaximumChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			MaximumChart.Location = new System.Drawing.Point(228, 270);
			MaximumChart.Margin = new System.Windows.Forms.Padding(4);
			MaximumChart.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			MaximumChart.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
			MaximumChart.Name = "MaximumChart";
			MaximumChart.Size = new System.Drawing.Size(204, 37);
			MaximumChart.TabIndex = 3;
			MaximumChart.Val = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// nudLineWidth
			// 
			nudLineWidth.Cursor = System.Windows.Forms.Cursors.Hand;
			nudLineWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			nudLineWidth.Location = new System.Drawing.Point(228, 326);
			nudLineWidth.Margin = new System.Windows.Forms.Padding(4);
			nudLineWidth.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			nudLineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			nudLineWidth.Name = "nudLineWidth";
			nudLineWidth.Size = new System.Drawing.Size(83, 37);
			nudLineWidth.TabIndex = 4;
			nudLineWidth.Val = new decimal(new int[] { 1, 0, 0, 0 });
			nudLineWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// AutoScale
			// 
			AutoScale.Appearance = System.Windows.Forms.Appearance.Button;
			AutoScale.BackColor = System.Drawing.Color.Transparent;
			AutoScale.Check = false;
			AutoScale.Cursor = System.Windows.Forms.Cursors.Hand;
			AutoScale.Disabled = false;
			AutoScale.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			AutoScale.FlatAppearance.BorderSize = 0;
			AutoScale.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			AutoScale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			AutoScale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			AutoScale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			AutoScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			AutoScale.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			AutoScale.ImageIndex = 0;
			AutoScale.ImageList = CustomCheckBoxList;
			AutoScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			AutoScale.Location = new System.Drawing.Point(228, 106);
			AutoScale.Margin = new System.Windows.Forms.Padding(4);
			AutoScale.Name = "AutoScale";
			AutoScale.Size = new System.Drawing.Size(204, 81);
			AutoScale.TabIndex = 1;
			AutoScale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			AutoScale.UseVisualStyleBackColor = false;
			AutoScale.CheckedChanged += new System.EventHandler(ChartAutoScale_CheckedChanged);
			// 
			// label15
			// 
			label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label15.AutoSize = true;
			label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label15.Location = new System.Drawing.Point(74, 131);
			label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(145, 31);
			label15.TabIndex = 31;
			label15.Text = "Auto Scale";
			// 
			// MinimumChart
			// 
			MinimumChart.Anchor = System.Windows.Forms.AnchorStyles.Left;
			MinimumChart.Cursor = System.Windows.Forms.Cursors.Hand;
			MinimumChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			MinimumChart.Location = new System.Drawing.Point(228, 205);
			MinimumChart.Margin = new System.Windows.Forms.Padding(4);
			MinimumChart.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			MinimumChart.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
			MinimumChart.Name = "MinimumChart";
			MinimumChart.Size = new System.Drawing.Size(204, 37);
			MinimumChart.TabIndex = 2;
			MinimumChart.Val = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// tableLayoutPanel10
			// 
			tableLayoutPanel10.ColumnCount = 1;
			tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel10.Controls.Add(btnMoveDown, 0, 2);
			tableLayoutPanel10.Controls.Add(btnMoveUp, 0, 0);
			tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel10.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel10.Name = "tableLayoutPanel10";
			tableLayoutPanel10.RowCount = 3;
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 159f));
			tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel10.Size = new System.Drawing.Size(85, 496);
			tableLayoutPanel10.TabIndex = 0;
			// 
			// btnMoveDown
			// 
			btnMoveDown.BackColor = System.Drawing.Color.WhiteSmoke;
			btnMoveDown.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnMoveDown.BackgroundImage");
			btnMoveDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			btnMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
			btnMoveDown.Dock = System.Windows.Forms.DockStyle.Fill;
			btnMoveDown.FlatAppearance.BorderSize = 0;
			btnMoveDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			btnMoveDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnMoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			btnMoveDown.Location = new System.Drawing.Point(5, 332);
			btnMoveDown.Margin = new System.Windows.Forms.Padding(5);
			btnMoveDown.Name = "btnMoveDown";
			btnMoveDown.Size = new System.Drawing.Size(75, 159);
			btnMoveDown.TabIndex = 4;
			btnMoveDown.UseVisualStyleBackColor = false;
			btnMoveDown.Click += new System.EventHandler(MoveDown_Click);
			// 
			// btnMoveUp
			// 
			btnMoveUp.BackColor = System.Drawing.Color.WhiteSmoke;
			btnMoveUp.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnMoveUp.BackgroundImage");
			btnMoveUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			btnMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
			btnMoveUp.Dock = System.Windows.Forms.DockStyle.Fill;
			btnMoveUp.FlatAppearance.BorderSize = 0;
			btnMoveUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
			btnMoveUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnMoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			btnMoveUp.Location = new System.Drawing.Point(5, 5);
			btnMoveUp.Margin = new System.Windows.Forms.Padding(5);
			btnMoveUp.Name = "btnMoveUp";
			btnMoveUp.Size = new System.Drawing.Size(75, 158);
			btnMoveUp.TabIndex = 1;
			btnMoveUp.UseVisualStyleBackColor = false;
			btnMoveUp.Click += new System.EventHandler(MoveUp_Click);
			// 
			// tableLayoutPanel125
			// 
			tableLayoutPanel125.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel125.ColumnCount = 5;
			tableLayoutPanel125.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel125.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144f));
			tableLayoutPanel125.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260f));
			tableLayoutPanel125.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 131f));
			tableLayoutPanel125.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 277f));
			tableLayoutPanel125.Controls.Add(label75, 0, 0);
			tableLayoutPanel125.Controls.Add(DoAutomaticHideButtons, 4, 0);
			tableLayoutPanel125.Controls.Add(DoShowFullDepth, 2, 0);
			tableLayoutPanel125.Controls.Add(nudDepthIncreaseValue, 0, 1);
			tableLayoutPanel125.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel125.Location = new System.Drawing.Point(4, 520);
			tableLayoutPanel125.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel125.Name = "tableLayoutPanel125";
			tableLayoutPanel125.RowCount = 2;
			tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.92308f));
			tableLayoutPanel125.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56f));
			tableLayoutPanel125.Size = new System.Drawing.Size(1085, 124);
			tableLayoutPanel125.TabIndex = 3;
			// 
			// label75
			// 
			label75.Anchor = System.Windows.Forms.AnchorStyles.None;
			label75.AutoSize = true;
			label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label75.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label75.Location = new System.Drawing.Point(49, 18);
			label75.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label75.Name = "label75";
			label75.Size = new System.Drawing.Size(174, 31);
			label75.TabIndex = 27;
			label75.Text = "Depth Range";
			// 
			// DoAutomaticHideButtons
			// 
			DoAutomaticHideButtons.Appearance = System.Windows.Forms.Appearance.Button;
			DoAutomaticHideButtons.BackColor = System.Drawing.Color.Transparent;
			DoAutomaticHideButtons.Check = false;
			DoAutomaticHideButtons.Cursor = System.Windows.Forms.Cursors.Hand;
			DoAutomaticHideButtons.Disabled = false;
			DoAutomaticHideButtons.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			DoAutomaticHideButtons.FlatAppearance.BorderSize = 0;
			DoAutomaticHideButtons.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			DoAutomaticHideButtons.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			DoAutomaticHideButtons.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			DoAutomaticHideButtons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			DoAutomaticHideButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DoAutomaticHideButtons.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			DoAutomaticHideButtons.ImageIndex = 0;
			DoAutomaticHideButtons.ImageList = CustomCheckBoxList;
			DoAutomaticHideButtons.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DoAutomaticHideButtons.Location = new System.Drawing.Point(812, 4);
			DoAutomaticHideButtons.Margin = new System.Windows.Forms.Padding(4);
			DoAutomaticHideButtons.Name = "DoAutomaticHideButtons";
			tableLayoutPanel125.SetRowSpan(DoAutomaticHideButtons, 2);
			DoAutomaticHideButtons.Size = new System.Drawing.Size(252, 116);
			DoAutomaticHideButtons.TabIndex = 2;
			DoAutomaticHideButtons.Text = "Hide Buttons";
			DoAutomaticHideButtons.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			DoAutomaticHideButtons.UseVisualStyleBackColor = false;
			DoAutomaticHideButtons.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// DoShowFullDepth
			// 
			DoShowFullDepth.Appearance = System.Windows.Forms.Appearance.Button;
			DoShowFullDepth.BackColor = System.Drawing.Color.Transparent;
			DoShowFullDepth.Check = false;
			DoShowFullDepth.Cursor = System.Windows.Forms.Cursors.Hand;
			DoShowFullDepth.Disabled = false;
			DoShowFullDepth.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			DoShowFullDepth.FlatAppearance.BorderSize = 0;
			DoShowFullDepth.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			DoShowFullDepth.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			DoShowFullDepth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			DoShowFullDepth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			DoShowFullDepth.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DoShowFullDepth.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			DoShowFullDepth.ImageIndex = 0;
			DoShowFullDepth.ImageList = CustomCheckBoxList;
			DoShowFullDepth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DoShowFullDepth.Location = new System.Drawing.Point(421, 4);
			DoShowFullDepth.Margin = new System.Windows.Forms.Padding(4);
			DoShowFullDepth.Name = "DoShowFullDepth";
			tableLayoutPanel125.SetRowSpan(DoShowFullDepth, 2);
			DoShowFullDepth.Size = new System.Drawing.Size(252, 116);
			DoShowFullDepth.TabIndex = 1;
			DoShowFullDepth.Text = "Show Full Depth";
			DoShowFullDepth.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			DoShowFullDepth.UseVisualStyleBackColor = false;
			DoShowFullDepth.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// nudDepthIncreaseValue
			// 
			nudDepthIncreaseValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
			nudDepthIncreaseValue.Cursor = System.Windows.Forms.Cursors.Hand;
			nudDepthIncreaseValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			nudDepthIncreaseValue.Location = new System.Drawing.Point(68, 72);
			nudDepthIncreaseValue.Margin = new System.Windows.Forms.Padding(4);
			nudDepthIncreaseValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			nudDepthIncreaseValue.Name = "nudDepthIncreaseValue";
			nudDepthIncreaseValue.Size = new System.Drawing.Size(136, 37);
			nudDepthIncreaseValue.TabIndex = 0;
			nudDepthIncreaseValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
			nudDepthIncreaseValue.ValueChanged += new System.EventHandler(nudDepthIncreaseValue_ValueChanged);
			nudDepthIncreaseValue.Leave += new System.EventHandler(nudDepthIncreaseValue_Leave);
			// 
			// tpSettingsDissipation
			// 
			tpSettingsDissipation.Controls.Add(tableLayoutPanel4);
			tpSettingsDissipation.Location = new System.Drawing.Point(4, 25);
			tpSettingsDissipation.Margin = new System.Windows.Forms.Padding(4);
			tpSettingsDissipation.Name = "tpSettingsDissipation";
			tpSettingsDissipation.Size = new System.Drawing.Size(1101, 656);
			tpSettingsDissipation.TabIndex = 2;
			tpSettingsDissipation.Text = "Dissipation";
			tpSettingsDissipation.UseVisualStyleBackColor = true;
			tpSettingsDissipation.Leave += new System.EventHandler(TpSettingsDissipation_Leave);
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.ColumnCount = 1;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 488f));
			tableLayoutPanel4.Controls.Add(tableLayoutPanel6, 0, 0);
			tableLayoutPanel4.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 1;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 523f));
			tableLayoutPanel4.Size = new System.Drawing.Size(488, 523);
			tableLayoutPanel4.TabIndex = 0;
			// 
			// tableLayoutPanel6
			// 
			tableLayoutPanel6.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel6.ColumnCount = 2;
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.44134f));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.55866f));
			tableLayoutPanel6.Controls.Add(label19, 0, 6);
			tableLayoutPanel6.Controls.Add(DissipationTimeRange, 1, 6);
			tableLayoutPanel6.Controls.Add(label8, 0, 2);
			tableLayoutPanel6.Controls.Add(label9, 0, 5);
			tableLayoutPanel6.Controls.Add(DissipationLineColor, 1, 5);
			tableLayoutPanel6.Controls.Add(label16, 0, 3);
			tableLayoutPanel6.Controls.Add(DissipationUnit, 1, 0);
			tableLayoutPanel6.Controls.Add(label17, 0, 0);
			tableLayoutPanel6.Controls.Add(label18, 0, 4);
			tableLayoutPanel6.Controls.Add(DissipationMinimum, 1, 2);
			tableLayoutPanel6.Controls.Add(DissipationMaximum, 1, 3);
			tableLayoutPanel6.Controls.Add(DissipationLineWidth, 1, 4);
			tableLayoutPanel6.Controls.Add(DissipationAutoScale, 1, 1);
			tableLayoutPanel6.Controls.Add(label20, 0, 1);
			tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel6.Font = new System.Drawing.Font("Arial", 12f);
			tableLayoutPanel6.Location = new System.Drawing.Point(5, 5);
			tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(5);
			tableLayoutPanel6.Name = "tableLayoutPanel6";
			tableLayoutPanel6.RowCount = 7;
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.65931f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.1358f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.39344f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.01639f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.61039f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			tableLayoutPanel6.Size = new System.Drawing.Size(478, 513);
			tableLayoutPanel6.TabIndex = 31;
			// 
			// label19
			// 
			label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label19.AutoSize = true;
			label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label19.Location = new System.Drawing.Point(31, 463);
			label19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(200, 31);
			label19.TabIndex = 27;
			label19.Text = "Time Range (s)";
			// 
			// DissipationTimeRange
			// 
			DissipationTimeRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
			DissipationTimeRange.Cursor = System.Windows.Forms.Cursors.Hand;
			DissipationTimeRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DissipationTimeRange.Location = new System.Drawing.Point(240, 460);
			DissipationTimeRange.Margin = new System.Windows.Forms.Padding(4);
			DissipationTimeRange.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			DissipationTimeRange.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			DissipationTimeRange.Name = "DissipationTimeRange";
			DissipationTimeRange.Size = new System.Drawing.Size(221, 37);
			DissipationTimeRange.TabIndex = 0;
			DissipationTimeRange.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label8
			// 
			label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label8.AutoSize = true;
			label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label8.Location = new System.Drawing.Point(109, 192);
			label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(122, 31);
			label8.TabIndex = 7;
			label8.Text = "Minimum";
			// 
			// label9
			// 
			label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label9.AutoSize = true;
			label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label9.Location = new System.Drawing.Point(94, 400);
			label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(137, 31);
			label9.TabIndex = 18;
			label9.Text = "Line Color";
			// 
			// DissipationLineColor
			// 
			DissipationLineColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			DissipationLineColor.Cursor = System.Windows.Forms.Cursors.Hand;
			DissipationLineColor.Font = new System.Drawing.Font("Arial", 14.25f);
			DissipationLineColor.FormattingEnabled = true;
			DissipationLineColor.Location = new System.Drawing.Point(240, 398);
			DissipationLineColor.Margin = new System.Windows.Forms.Padding(4);
			DissipationLineColor.Name = "DissipationLineColor";
			DissipationLineColor.Size = new System.Drawing.Size(220, 35);
			DissipationLineColor.TabIndex = 5;
			DissipationLineColor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			// 
			// label16
			// 
			label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label16.AutoSize = true;
			label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label16.Location = new System.Drawing.Point(102, 263);
			label16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(129, 31);
			label16.TabIndex = 8;
			label16.Text = "Maximum";
			// 
			// DissipationUnit
			// 
			DissipationUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			DissipationUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			DissipationUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DissipationUnit.FormattingEnabled = true;
			DissipationUnit.Location = new System.Drawing.Point(241, 27);
			DissipationUnit.Margin = new System.Windows.Forms.Padding(5);
			DissipationUnit.Name = "DissipationUnit";
			DissipationUnit.Size = new System.Drawing.Size(160, 38);
			DissipationUnit.TabIndex = 0;
			DissipationUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			// 
			// label17
			// 
			label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label17.AutoSize = true;
			label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label17.Location = new System.Drawing.Point(168, 31);
			label17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(63, 31);
			label17.TabIndex = 6;
			label17.Text = "Unit";
			// 
			// label18
			// 
			label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label18.AutoSize = true;
			label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label18.Location = new System.Drawing.Point(91, 333);
			label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(141, 31);
			label18.TabIndex = 19;
			label18.Text = "Line Width";
			// 
			// DissipationMinimum
			// 
			DissipationMinimum.Anchor = System.Windows.Forms.AnchorStyles.Left;
			DissipationMinimum.Cursor = System.Windows.Forms.Cursors.Hand;
			DissipationMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DissipationMinimum.Location = new System.Drawing.Point(240, 189);
			DissipationMinimum.Margin = new System.Windows.Forms.Padding(4);
			DissipationMinimum.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			DissipationMinimum.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
			DissipationMinimum.Name = "DissipationMinimum";
			DissipationMinimum.Size = new System.Drawing.Size(204, 37);
			DissipationMinimum.TabIndex = 2;
			DissipationMinimum.Val = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// DissipationMaximum
			// 
			DissipationMaximum.Anchor = System.Windows.Forms.AnchorStyles.Left;
			DissipationMaximum.Cursor = System.Windows.Forms.Cursors.Hand;
			DissipationMaximum.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DissipationMaximum.Location = new System.Drawing.Point(240, 260);
			DissipationMaximum.Margin = new System.Windows.Forms.Padding(4);
			DissipationMaximum.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			DissipationMaximum.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
			DissipationMaximum.Name = "DissipationMaximum";
			DissipationMaximum.Size = new System.Drawing.Size(204, 37);
			DissipationMaximum.TabIndex = 3;
			DissipationMaximum.Val = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// DissipationLineWidth
			// 
			DissipationLineWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
			DissipationLineWidth.Cursor = System.Windows.Forms.Cursors.Hand;
			DissipationLineWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DissipationLineWidth.Location = new System.Drawing.Point(240, 330);
			DissipationLineWidth.Margin = new System.Windows.Forms.Padding(4);
			DissipationLineWidth.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			DissipationLineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			DissipationLineWidth.Name = "DissipationLineWidth";
			DissipationLineWidth.Size = new System.Drawing.Size(83, 37);
			DissipationLineWidth.TabIndex = 4;
			DissipationLineWidth.Val = new decimal(new int[] { 1, 0, 0, 0 });
			DissipationLineWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// DissipationAutoScale
			// 
			DissipationAutoScale.Appearance = System.Windows.Forms.Appearance.Button;
			DissipationAutoScale.BackColor = System.Drawing.Color.Transparent;
			DissipationAutoScale.Check = false;
			DissipationAutoScale.Cursor = System.Windows.Forms.Cursors.Hand;
			DissipationAutoScale.Disabled = false;
			DissipationAutoScale.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			DissipationAutoScale.FlatAppearance.BorderSize = 0;
			DissipationAutoScale.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			DissipationAutoScale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			DissipationAutoScale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			DissipationAutoScale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			DissipationAutoScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DissipationAutoScale.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			DissipationAutoScale.ImageIndex = 0;
			DissipationAutoScale.ImageList = CustomCheckBoxList;
			DissipationAutoScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DissipationAutoScale.Location = new System.Drawing.Point(240, 98);
			DissipationAutoScale.Margin = new System.Windows.Forms.Padding(4);
			DissipationAutoScale.Name = "DissipationAutoScale";
			DissipationAutoScale.Size = new System.Drawing.Size(204, 68);
			DissipationAutoScale.TabIndex = 1;
			DissipationAutoScale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			DissipationAutoScale.UseVisualStyleBackColor = false;
			DissipationAutoScale.CheckedChanged += new System.EventHandler(DissipationAutoScale_CheckedChanged);
			// 
			// label20
			// 
			label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label20.AutoSize = true;
			label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label20.Location = new System.Drawing.Point(86, 116);
			label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(145, 31);
			label20.TabIndex = 31;
			label20.Text = "Auto Scale";
			// 
			// tpSettingsAlarm
			// 
			tpSettingsAlarm.Controls.Add(tableLayoutPanel22);
			tpSettingsAlarm.Controls.Add(tableLayoutPanel1);
			tpSettingsAlarm.Location = new System.Drawing.Point(4, 25);
			tpSettingsAlarm.Margin = new System.Windows.Forms.Padding(4);
			tpSettingsAlarm.Name = "tpSettingsAlarm";
			tpSettingsAlarm.Size = new System.Drawing.Size(1101, 656);
			tpSettingsAlarm.TabIndex = 5;
			tpSettingsAlarm.Text = "Alarm";
			tpSettingsAlarm.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel22
			// 
			tableLayoutPanel22.ColumnCount = 1;
			tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel22.Controls.Add(tableLayoutPanel29, 0, 3);
			tableLayoutPanel22.Controls.Add(tableLayoutPanel25, 0, 1);
			tableLayoutPanel22.Controls.Add(tableLayoutPanel26, 0, 2);
			tableLayoutPanel22.Controls.Add(tableLayoutPanel33, 0, 0);
			tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel22.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel22.Name = "tableLayoutPanel22";
			tableLayoutPanel22.RowCount = 4;
			tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71f));
			tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.08661f));
			tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.70213f));
			tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.48936f));
			tableLayoutPanel22.Size = new System.Drawing.Size(1101, 656);
			tableLayoutPanel22.TabIndex = 8;
			// 
			// tableLayoutPanel29
			// 
			tableLayoutPanel29.ColumnCount = 1;
			tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel29.Controls.Add(tableLayoutPanel30, 0, 0);
			tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel29.Location = new System.Drawing.Point(4, 534);
			tableLayoutPanel29.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel29.Name = "tableLayoutPanel29";
			tableLayoutPanel29.RowCount = 1;
			tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63.55932f));
			tableLayoutPanel29.Size = new System.Drawing.Size(1093, 118);
			tableLayoutPanel29.TabIndex = 2;
			// 
			// tableLayoutPanel30
			// 
			tableLayoutPanel30.ColumnCount = 3;
			tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.41785f));
			tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.58215f));
			tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 525f));
			tableLayoutPanel30.Controls.Add(label14, 0, 0);
			tableLayoutPanel30.Controls.Add(ForcePanel, 2, 0);
			tableLayoutPanel30.Controls.Add(ForceAlarmActive, 1, 0);
			tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel30.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel30.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel30.Name = "tableLayoutPanel30";
			tableLayoutPanel30.RowCount = 1;
			tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel30.Size = new System.Drawing.Size(1085, 110);
			tableLayoutPanel30.TabIndex = 0;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.BackColor = System.Drawing.Color.WhiteSmoke;
			label14.Dock = System.Windows.Forms.DockStyle.Fill;
			label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label14.Location = new System.Drawing.Point(0, 0);
			label14.Margin = new System.Windows.Forms.Padding(0);
			label14.Name = "label14";
			label14.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			label14.Size = new System.Drawing.Size(327, 110);
			label14.TabIndex = 21;
			label14.Text = "Force";
			label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ForcePanel
			// 
			ForcePanel.ColumnCount = 2;
			ForcePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			ForcePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			ForcePanel.Controls.Add(ForceAlarmValue, 0, 0);
			ForcePanel.Controls.Add(ForceAlarmUnit, 1, 0);
			ForcePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			ForcePanel.Location = new System.Drawing.Point(563, 4);
			ForcePanel.Margin = new System.Windows.Forms.Padding(4);
			ForcePanel.Name = "ForcePanel";
			ForcePanel.RowCount = 1;
			ForcePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			ForcePanel.Size = new System.Drawing.Size(518, 102);
			ForcePanel.TabIndex = 1;
			// 
			// ForceAlarmValue
			// 
			ForceAlarmValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
			ForceAlarmValue.Cursor = System.Windows.Forms.Cursors.Hand;
			ForceAlarmValue.DecimalPlaces = 1;
			ForceAlarmValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f);
			ForceAlarmValue.Location = new System.Drawing.Point(4, 26);
			ForceAlarmValue.Margin = new System.Windows.Forms.Padding(4);
			ForceAlarmValue.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			ForceAlarmValue.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			ForceAlarmValue.Name = "ForceAlarmValue";
			ForceAlarmValue.Size = new System.Drawing.Size(160, 49);
			ForceAlarmValue.TabIndex = 1;
			ForceAlarmValue.Value = new decimal(new int[] { 1, 0, 0, 65536 });
			ForceAlarmValue.Leave += new System.EventHandler(ForceAlarmValue_Leave);
			// 
			// ForceAlarmUnit
			// 
			ForceAlarmUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			ForceAlarmUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			ForceAlarmUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f);
			ForceAlarmUnit.FormattingEnabled = true;
			ForceAlarmUnit.Location = new System.Drawing.Point(263, 27);
			ForceAlarmUnit.Margin = new System.Windows.Forms.Padding(4);
			ForceAlarmUnit.Name = "ForceAlarmUnit";
			ForceAlarmUnit.Size = new System.Drawing.Size(205, 47);
			ForceAlarmUnit.TabIndex = 2;
			ForceAlarmUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			ForceAlarmUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// ForceAlarmActive
			// 
			ForceAlarmActive.Appearance = System.Windows.Forms.Appearance.Button;
			ForceAlarmActive.BackColor = System.Drawing.Color.Transparent;
			ForceAlarmActive.Check = false;
			ForceAlarmActive.Cursor = System.Windows.Forms.Cursors.Hand;
			ForceAlarmActive.Disabled = false;
			ForceAlarmActive.Dock = System.Windows.Forms.DockStyle.Fill;
			ForceAlarmActive.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			ForceAlarmActive.FlatAppearance.BorderSize = 0;
			ForceAlarmActive.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			ForceAlarmActive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			ForceAlarmActive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			ForceAlarmActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ForceAlarmActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			ForceAlarmActive.ImageIndex = 0;
			ForceAlarmActive.ImageList = CustomCheckBoxList;
			ForceAlarmActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			ForceAlarmActive.Location = new System.Drawing.Point(331, 4);
			ForceAlarmActive.Margin = new System.Windows.Forms.Padding(4);
			ForceAlarmActive.Name = "ForceAlarmActive";
			ForceAlarmActive.Size = new System.Drawing.Size(224, 102);
			ForceAlarmActive.TabIndex = 0;
			ForceAlarmActive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			ForceAlarmActive.UseVisualStyleBackColor = false;
			ForceAlarmActive.CheckedChanged += new System.EventHandler(ForceAlarmActive_CheckedChanged);
			ForceAlarmActive.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// tableLayoutPanel25
			// 
			tableLayoutPanel25.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel25.ColumnCount = 1;
			tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel25.Controls.Add(tableLayoutPanel23, 0, 0);
			tableLayoutPanel25.Controls.Add(TiltDerivatesSettingsPanel, 0, 1);
			tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel25.Location = new System.Drawing.Point(4, 75);
			tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel25.Name = "tableLayoutPanel25";
			tableLayoutPanel25.RowCount = 2;
			tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.87747f));
			tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.12253f));
			tableLayoutPanel25.Size = new System.Drawing.Size(1093, 325);
			tableLayoutPanel25.TabIndex = 0;
			// 
			// tableLayoutPanel23
			// 
			tableLayoutPanel23.ColumnCount = 2;
			tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.39024f));
			tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.60976f));
			tableLayoutPanel23.Controls.Add(label12, 0, 0);
			tableLayoutPanel23.Controls.Add(UseTiltderivate, 1, 0);
			tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel23.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel23.Name = "tableLayoutPanel23";
			tableLayoutPanel23.RowCount = 1;
			tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel23.Size = new System.Drawing.Size(1085, 79);
			tableLayoutPanel23.TabIndex = 0;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = System.Drawing.Color.WhiteSmoke;
			label12.Dock = System.Windows.Forms.DockStyle.Fill;
			label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label12.Location = new System.Drawing.Point(0, 0);
			label12.Margin = new System.Windows.Forms.Padding(0);
			label12.Name = "label12";
			label12.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			label12.Size = new System.Drawing.Size(373, 79);
			label12.TabIndex = 20;
			label12.Text = "Tilt Derivate";
			label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// UseTiltderivate
			// 
			UseTiltderivate.Appearance = System.Windows.Forms.Appearance.Button;
			UseTiltderivate.BackColor = System.Drawing.Color.Transparent;
			UseTiltderivate.Check = false;
			UseTiltderivate.Cursor = System.Windows.Forms.Cursors.Hand;
			UseTiltderivate.Disabled = false;
			UseTiltderivate.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			UseTiltderivate.FlatAppearance.BorderSize = 0;
			UseTiltderivate.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			UseTiltderivate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			UseTiltderivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			UseTiltderivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			UseTiltderivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			UseTiltderivate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			UseTiltderivate.ImageIndex = 0;
			UseTiltderivate.ImageList = CustomCheckBoxList;
			UseTiltderivate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			UseTiltderivate.Location = new System.Drawing.Point(377, 4);
			UseTiltderivate.Margin = new System.Windows.Forms.Padding(4);
			UseTiltderivate.Name = "UseTiltderivate";
			UseTiltderivate.Size = new System.Drawing.Size(170, 64);
			UseTiltderivate.TabIndex = 0;
			UseTiltderivate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			UseTiltderivate.UseVisualStyleBackColor = false;
			UseTiltderivate.CheckedChanged += new System.EventHandler(UseTiltderivate_CheckedChanged);
			UseTiltderivate.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// TiltDerivatesSettingsPanel
			// 
			TiltDerivatesSettingsPanel.ColumnCount = 2;
			TiltDerivatesSettingsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			TiltDerivatesSettingsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155f));
			TiltDerivatesSettingsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27f));
			TiltDerivatesSettingsPanel.Controls.Add(TiltLimit, 0, 3);
			TiltDerivatesSettingsPanel.Controls.Add(SensetivityLabel, 0, 0);
			TiltDerivatesSettingsPanel.Controls.Add(TiltSensitivity, 0, 1);
			TiltDerivatesSettingsPanel.Controls.Add(label7, 0, 2);
			TiltDerivatesSettingsPanel.Controls.Add(SensitivityValue, 1, 1);
			TiltDerivatesSettingsPanel.Controls.Add(LimitValue, 1, 3);
			TiltDerivatesSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			TiltDerivatesSettingsPanel.Location = new System.Drawing.Point(4, 91);
			TiltDerivatesSettingsPanel.Margin = new System.Windows.Forms.Padding(4);
			TiltDerivatesSettingsPanel.Name = "TiltDerivatesSettingsPanel";
			TiltDerivatesSettingsPanel.RowCount = 4;
			TiltDerivatesSettingsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.37037f));
			TiltDerivatesSettingsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.62963f));
			TiltDerivatesSettingsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38f));
			TiltDerivatesSettingsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58f));
			TiltDerivatesSettingsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			TiltDerivatesSettingsPanel.Size = new System.Drawing.Size(1085, 230);
			TiltDerivatesSettingsPanel.TabIndex = 1;
			// 
			// TiltLimit
			// 
			TiltLimit.BackColor = System.Drawing.Color.WhiteSmoke;
			TiltLimit.Cursor = System.Windows.Forms.Cursors.Hand;
			TiltLimit.Dock = System.Windows.Forms.DockStyle.Top;
			TiltLimit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			TiltLimit.Location = new System.Drawing.Point(4, 175);
			TiltLimit.Margin = new System.Windows.Forms.Padding(4);
			TiltLimit.Maximum = 100;
			TiltLimit.Minimum = 2;
			TiltLimit.Name = "TiltLimit";
			TiltLimit.Size = new System.Drawing.Size(922, 51);
			TiltLimit.TabIndex = 1;
			TiltLimit.TickStyle = System.Windows.Forms.TickStyle.Both;
			TiltLimit.Value = 2;
			TiltLimit.ValueChanged += new System.EventHandler(TiltLimit_ValueChanged);
			TiltLimit.Leave += new System.EventHandler(TiltLimit_Leave);
			// 
			// SensetivityLabel
			// 
			SensetivityLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			SensetivityLabel.AutoSize = true;
			SensetivityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			SensetivityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			SensetivityLabel.Location = new System.Drawing.Point(362, 29);
			SensetivityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			SensetivityLabel.Name = "SensetivityLabel";
			SensetivityLabel.Size = new System.Drawing.Size(205, 31);
			SensetivityLabel.TabIndex = 5;
			SensetivityLabel.Text = "Sensitivity [mm]";
			// 
			// TiltSensitivity
			// 
			TiltSensitivity.BackColor = System.Drawing.Color.WhiteSmoke;
			TiltSensitivity.Cursor = System.Windows.Forms.Cursors.Hand;
			TiltSensitivity.Dock = System.Windows.Forms.DockStyle.Top;
			TiltSensitivity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			TiltSensitivity.Location = new System.Drawing.Point(4, 64);
			TiltSensitivity.Margin = new System.Windows.Forms.Padding(4);
			TiltSensitivity.Maximum = 100;
			TiltSensitivity.Minimum = 20;
			TiltSensitivity.Name = "TiltSensitivity";
			TiltSensitivity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			TiltSensitivity.RightToLeftLayout = true;
			TiltSensitivity.Size = new System.Drawing.Size(922, 56);
			TiltSensitivity.TabIndex = 0;
			TiltSensitivity.TickStyle = System.Windows.Forms.TickStyle.Both;
			TiltSensitivity.Value = 20;
			TiltSensitivity.Scroll += new System.EventHandler(TiltSensitivity_Scroll);
			TiltSensitivity.ValueChanged += new System.EventHandler(TiltSensitivity_ValueChanged);
			TiltSensitivity.Leave += new System.EventHandler(TiltSensitivity_Leave);
			// 
			// label7
			// 
			label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			label7.AutoSize = true;
			label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label7.Location = new System.Drawing.Point(397, 140);
			label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(135, 31);
			label7.TabIndex = 6;
			label7.Text = "Limit [°/m]";
			// 
			// SensitivityValue
			// 
			SensitivityValue.AutoSize = true;
			SensitivityValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			SensitivityValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			SensitivityValue.Location = new System.Drawing.Point(934, 60);
			SensitivityValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			SensitivityValue.Name = "SensitivityValue";
			SensitivityValue.Size = new System.Drawing.Size(23, 31);
			SensitivityValue.TabIndex = 7;
			SensitivityValue.Text = "-";
			// 
			// LimitValue
			// 
			LimitValue.AutoSize = true;
			LimitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			LimitValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			LimitValue.Location = new System.Drawing.Point(934, 171);
			LimitValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			LimitValue.Name = "LimitValue";
			LimitValue.Size = new System.Drawing.Size(23, 31);
			LimitValue.TabIndex = 8;
			LimitValue.Text = "-";
			// 
			// tableLayoutPanel26
			// 
			tableLayoutPanel26.ColumnCount = 1;
			tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel26.Controls.Add(tableLayoutPanel27, 0, 0);
			tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel26.Location = new System.Drawing.Point(4, 408);
			tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel26.Name = "tableLayoutPanel26";
			tableLayoutPanel26.RowCount = 1;
			tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63.55932f));
			tableLayoutPanel26.Size = new System.Drawing.Size(1093, 118);
			tableLayoutPanel26.TabIndex = 23;
			// 
			// tableLayoutPanel27
			// 
			tableLayoutPanel27.ColumnCount = 3;
			tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.41785f));
			tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.58215f));
			tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 525f));
			tableLayoutPanel27.Controls.Add(label13, 0, 0);
			tableLayoutPanel27.Controls.Add(PointPanel, 2, 0);
			tableLayoutPanel27.Controls.Add(PointResitanceAlarmActive, 1, 0);
			tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel27.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel27.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel27.Name = "tableLayoutPanel27";
			tableLayoutPanel27.RowCount = 1;
			tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel27.Size = new System.Drawing.Size(1085, 110);
			tableLayoutPanel27.TabIndex = 0;
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.BackColor = System.Drawing.Color.WhiteSmoke;
			label13.Dock = System.Windows.Forms.DockStyle.Fill;
			label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label13.Location = new System.Drawing.Point(0, 0);
			label13.Margin = new System.Windows.Forms.Padding(0);
			label13.Name = "label13";
			label13.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			label13.Size = new System.Drawing.Size(327, 110);
			label13.TabIndex = 1;
			label13.Text = "Point Resistance";
			label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PointPanel
			// 
			PointPanel.ColumnCount = 2;
			PointPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			PointPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			PointPanel.Controls.Add(PointResitanceAlarmValue, 0, 0);
			PointPanel.Controls.Add(PointResitanceAlarmUnit, 1, 0);
			PointPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			PointPanel.Location = new System.Drawing.Point(563, 4);
			PointPanel.Margin = new System.Windows.Forms.Padding(4);
			PointPanel.Name = "PointPanel";
			PointPanel.RowCount = 1;
			PointPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			PointPanel.Size = new System.Drawing.Size(518, 102);
			PointPanel.TabIndex = 2;
			// 
			// PointResitanceAlarmValue
			// 
			PointResitanceAlarmValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
			PointResitanceAlarmValue.Cursor = System.Windows.Forms.Cursors.Hand;
			PointResitanceAlarmValue.DecimalPlaces = 1;
			PointResitanceAlarmValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f);
			PointResitanceAlarmValue.Location = new System.Drawing.Point(4, 26);
			PointResitanceAlarmValue.Margin = new System.Windows.Forms.Padding(4);
			PointResitanceAlarmValue.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			PointResitanceAlarmValue.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			PointResitanceAlarmValue.Name = "PointResitanceAlarmValue";
			PointResitanceAlarmValue.Size = new System.Drawing.Size(160, 49);
			PointResitanceAlarmValue.TabIndex = 1;
			PointResitanceAlarmValue.Value = new decimal(new int[] { 1, 0, 0, 65536 });
			PointResitanceAlarmValue.Leave += new System.EventHandler(PointResitanceAlarmValue_Leave);
			// 
			// PointResitanceAlarmUnit
			// 
			PointResitanceAlarmUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			PointResitanceAlarmUnit.Cursor = System.Windows.Forms.Cursors.Hand;
			PointResitanceAlarmUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f);
			PointResitanceAlarmUnit.FormattingEnabled = true;
			PointResitanceAlarmUnit.Location = new System.Drawing.Point(263, 27);
			PointResitanceAlarmUnit.Margin = new System.Windows.Forms.Padding(4);
			PointResitanceAlarmUnit.Name = "PointResitanceAlarmUnit";
			PointResitanceAlarmUnit.Size = new System.Drawing.Size(205, 47);
			PointResitanceAlarmUnit.TabIndex = 2;
			PointResitanceAlarmUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			PointResitanceAlarmUnit.Leave += new System.EventHandler(Unit_Leave);
			// 
			// PointResitanceAlarmActive
			// 
			PointResitanceAlarmActive.Appearance = System.Windows.Forms.Appearance.Button;
			PointResitanceAlarmActive.BackColor = System.Drawing.Color.Transparent;
			PointResitanceAlarmActive.Check = false;
			PointResitanceAlarmActive.Cursor = System.Windows.Forms.Cursors.Hand;
			PointResitanceAlarmActive.Disabled = false;
			PointResitanceAlarmActive.Dock = System.Windows.Forms.DockStyle.Fill;
			PointResitanceAlarmActive.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			PointResitanceAlarmActive.FlatAppearance.BorderSize = 0;
			PointResitanceAlarmActive.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			PointResitanceAlarmActive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			PointResitanceAlarmActive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			PointResitanceAlarmActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			PointResitanceAlarmActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			PointResitanceAlarmActive.ImageIndex = 0;
			PointResitanceAlarmActive.ImageList = CustomCheckBoxList;
			PointResitanceAlarmActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			PointResitanceAlarmActive.Location = new System.Drawing.Point(331, 4);
			PointResitanceAlarmActive.Margin = new System.Windows.Forms.Padding(4);
			PointResitanceAlarmActive.Name = "PointResitanceAlarmActive";
			PointResitanceAlarmActive.Size = new System.Drawing.Size(224, 102);
			PointResitanceAlarmActive.TabIndex = 0;
			PointResitanceAlarmActive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			PointResitanceAlarmActive.UseVisualStyleBackColor = false;
			PointResitanceAlarmActive.CheckedChanged += new System.EventHandler(PointResitanceAlarmActive_CheckedChanged);
			PointResitanceAlarmActive.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// tableLayoutPanel33
			// 
			tableLayoutPanel33.ColumnCount = 3;
			tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.48344f));
			tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.51656f));
			tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 296f));
			tableLayoutPanel33.Controls.Add(label21, 0, 0);
			tableLayoutPanel33.Controls.Add(AlarmIntervall, 1, 0);
			tableLayoutPanel33.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel33.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel33.Name = "tableLayoutPanel33";
			tableLayoutPanel33.RowCount = 1;
			tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel33.Size = new System.Drawing.Size(1056, 63);
			tableLayoutPanel33.TabIndex = 24;
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.BackColor = System.Drawing.Color.WhiteSmoke;
			label21.Dock = System.Windows.Forms.DockStyle.Fill;
			label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label21.Location = new System.Drawing.Point(0, 0);
			label21.Margin = new System.Windows.Forms.Padding(0);
			label21.Name = "label21";
			label21.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			label21.Size = new System.Drawing.Size(398, 63);
			label21.TabIndex = 21;
			label21.Text = "Alarm Interval [mm]";
			label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// AlarmIntervall
			// 
			AlarmIntervall.Anchor = System.Windows.Forms.AnchorStyles.Left;
			AlarmIntervall.Cursor = System.Windows.Forms.Cursors.Hand;
			AlarmIntervall.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f);
			AlarmIntervall.Location = new System.Drawing.Point(402, 7);
			AlarmIntervall.Margin = new System.Windows.Forms.Padding(4);
			AlarmIntervall.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			AlarmIntervall.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			AlarmIntervall.Name = "AlarmIntervall";
			AlarmIntervall.Size = new System.Drawing.Size(160, 49);
			AlarmIntervall.TabIndex = 2;
			AlarmIntervall.Value = new decimal(new int[] { 1, 0, 0, 0 });
			AlarmIntervall.Leave += new System.EventHandler(AlarmInterval_Leave);
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.AutoSize = true;
			tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 98f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			tableLayoutPanel1.Size = new System.Drawing.Size(0, 98);
			tableLayoutPanel1.TabIndex = 6;
			// 
			// tpSettingsInterface
			// 
			tpSettingsInterface.Controls.Add(tableLayoutPanel2);
			tpSettingsInterface.Location = new System.Drawing.Point(4, 25);
			tpSettingsInterface.Margin = new System.Windows.Forms.Padding(4);
			tpSettingsInterface.Name = "tpSettingsInterface";
			tpSettingsInterface.Size = new System.Drawing.Size(1101, 656);
			tpSettingsInterface.TabIndex = 3;
			tpSettingsInterface.Text = "Interface";
			tpSettingsInterface.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel2.ColumnCount = 3;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 351f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27f));
			tableLayoutPanel2.Controls.Add(AutoCheckRodLength, 0, 2);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel34, 0, 3);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel35, 0, 1);
			tableLayoutPanel2.Controls.Add(InterfaceLayoutPanel, 1, 1);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 4;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.77778f));
			tableLayoutPanel2.Size = new System.Drawing.Size(1101, 656);
			tableLayoutPanel2.TabIndex = 7;
			// 
			// AutoCheckRodLength
			// 
			AutoCheckRodLength.Appearance = System.Windows.Forms.Appearance.Button;
			AutoCheckRodLength.BackColor = System.Drawing.Color.Transparent;
			AutoCheckRodLength.Check = true;
			AutoCheckRodLength.Checked = true;
			AutoCheckRodLength.CheckState = System.Windows.Forms.CheckState.Checked;
			AutoCheckRodLength.Cursor = System.Windows.Forms.Cursors.Hand;
			AutoCheckRodLength.Disabled = false;
			AutoCheckRodLength.Dock = System.Windows.Forms.DockStyle.Fill;
			AutoCheckRodLength.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			AutoCheckRodLength.FlatAppearance.BorderSize = 0;
			AutoCheckRodLength.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			AutoCheckRodLength.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			AutoCheckRodLength.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			AutoCheckRodLength.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			AutoCheckRodLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			AutoCheckRodLength.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			AutoCheckRodLength.ImageIndex = 1;
			AutoCheckRodLength.ImageList = CustomCheckBoxList;
			AutoCheckRodLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			AutoCheckRodLength.Location = new System.Drawing.Point(4, 125);
			AutoCheckRodLength.Margin = new System.Windows.Forms.Padding(4);
			AutoCheckRodLength.Name = "AutoCheckRodLength";
			AutoCheckRodLength.Size = new System.Drawing.Size(343, 110);
			AutoCheckRodLength.TabIndex = 24;
			AutoCheckRodLength.Text = "Auto Check Rod Length";
			AutoCheckRodLength.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			AutoCheckRodLength.UseVisualStyleBackColor = false;
			AutoCheckRodLength.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// tableLayoutPanel34
			// 
			tableLayoutPanel34.ColumnCount = 2;
			tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.5f));
			tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97f));
			tableLayoutPanel34.Controls.Add(label22, 0, 0);
			tableLayoutPanel34.Controls.Add(SpeedSelection, 0, 1);
			tableLayoutPanel34.Controls.Add(SpeedValueUnitLabel, 1, 2);
			tableLayoutPanel34.Controls.Add(SpeedValue, 0, 2);
			tableLayoutPanel34.Location = new System.Drawing.Point(4, 243);
			tableLayoutPanel34.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel34.Name = "tableLayoutPanel34";
			tableLayoutPanel34.RowCount = 4;
			tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.66667f));
			tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.33333f));
			tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 138f));
			tableLayoutPanel34.Size = new System.Drawing.Size(343, 322);
			tableLayoutPanel34.TabIndex = 1;
			// 
			// label22
			// 
			label22.AutoSize = true;
			label22.BackColor = System.Drawing.Color.Gainsboro;
			tableLayoutPanel34.SetColumnSpan(label22, 2);
			label22.Dock = System.Windows.Forms.DockStyle.Fill;
			label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label22.Location = new System.Drawing.Point(0, 0);
			label22.Margin = new System.Windows.Forms.Padding(0);
			label22.Name = "label22";
			label22.Padding = new System.Windows.Forms.Padding(11, 0, 11, 0);
			label22.Size = new System.Drawing.Size(343, 55);
			label22.TabIndex = 25;
			label22.Text = "Speed";
			label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SpeedSelection
			// 
			SpeedSelection.Anchor = System.Windows.Forms.AnchorStyles.Left;
			SpeedSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f);
			SpeedSelection.FormattingEnabled = true;
			SpeedSelection.Location = new System.Drawing.Point(4, 75);
			SpeedSelection.Margin = new System.Windows.Forms.Padding(4);
			SpeedSelection.Name = "SpeedSelection";
			SpeedSelection.Size = new System.Drawing.Size(233, 37);
			SpeedSelection.TabIndex = 3;
			SpeedSelection.SelectedIndexChanged += new System.EventHandler(SpeedSelection_SelectedIndexChanged);
			SpeedSelection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			SpeedSelection.Leave += new System.EventHandler(Unit_Leave);
			// 
			// SpeedValueUnitLabel
			// 
			SpeedValueUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			SpeedValueUnitLabel.AutoSize = true;
			SpeedValueUnitLabel.BackColor = System.Drawing.Color.WhiteSmoke;
			SpeedValueUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f);
			SpeedValueUnitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			SpeedValueUnitLabel.Location = new System.Drawing.Point(251, 134);
			SpeedValueUnitLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			SpeedValueUnitLabel.Name = "SpeedValueUnitLabel";
			SpeedValueUnitLabel.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			SpeedValueUnitLabel.Size = new System.Drawing.Size(47, 47);
			SpeedValueUnitLabel.TabIndex = 26;
			SpeedValueUnitLabel.Text = "s";
			SpeedValueUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SpeedValue
			// 
			SpeedValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
			SpeedValue.DecimalPlaces = 1;
			SpeedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f);
			SpeedValue.Location = new System.Drawing.Point(82, 141);
			SpeedValue.Margin = new System.Windows.Forms.Padding(4);
			SpeedValue.Minimum = new decimal(new int[] { 25, 0, 0, 131072 });
			SpeedValue.Name = "SpeedValue";
			SpeedValue.Size = new System.Drawing.Size(160, 34);
			SpeedValue.TabIndex = 4;
			SpeedValue.Val = new decimal(new int[] { 4, 0, 0, 65536 });
			SpeedValue.Value = new decimal(new int[] { 4, 0, 0, 65536 });
			SpeedValue.ValueChanged += new System.EventHandler(SpeedValue_ValueChanged);
			SpeedValue.Leave += new System.EventHandler(SpeedValue_Leave);
			// 
			// tableLayoutPanel35
			// 
			tableLayoutPanel35.ColumnCount = 2;
			tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.21429f));
			tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.78571f));
			tableLayoutPanel35.Controls.Add(label1, 0, 0);
			tableLayoutPanel35.Controls.Add(PortSelect, 1, 0);
			tableLayoutPanel35.Location = new System.Drawing.Point(4, 29);
			tableLayoutPanel35.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel35.Name = "tableLayoutPanel35";
			tableLayoutPanel35.RowCount = 1;
			tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel35.Size = new System.Drawing.Size(336, 62);
			tableLayoutPanel35.TabIndex = 2;
			// 
			// label1
			// 
			label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label1.Location = new System.Drawing.Point(40, 15);
			label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(118, 31);
			label1.TabIndex = 1;
			label1.Text = "Comport";
			// 
			// PortSelect
			// 
			PortSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
			PortSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f);
			PortSelect.FormattingEnabled = true;
			PortSelect.Location = new System.Drawing.Point(166, 12);
			PortSelect.Margin = new System.Windows.Forms.Padding(4);
			PortSelect.Name = "PortSelect";
			PortSelect.Size = new System.Drawing.Size(155, 37);
			PortSelect.TabIndex = 0;
			PortSelect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Unit_KeyPress);
			PortSelect.Leave += new System.EventHandler(PortSelect_Leave);
			// 
			// InterfaceLayoutPanel
			// 
			InterfaceLayoutPanel.ColumnCount = 1;
			InterfaceLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.02304f));
			InterfaceLayoutPanel.Controls.Add(tableLayoutPanel135, 0, 0);
			InterfaceLayoutPanel.Controls.Add(tableLayoutPanel32, 0, 1);
			InterfaceLayoutPanel.Location = new System.Drawing.Point(355, 29);
			InterfaceLayoutPanel.Margin = new System.Windows.Forms.Padding(4);
			InterfaceLayoutPanel.Name = "InterfaceLayoutPanel";
			InterfaceLayoutPanel.RowCount = 2;
			tableLayoutPanel2.SetRowSpan(InterfaceLayoutPanel, 3);
			InterfaceLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72.81106f));
			InterfaceLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 257f));
			InterfaceLayoutPanel.Size = new System.Drawing.Size(595, 470);
			InterfaceLayoutPanel.TabIndex = 0;
			// 
			// tableLayoutPanel135
			// 
			tableLayoutPanel135.BackColor = System.Drawing.Color.Gainsboro;
			tableLayoutPanel135.ColumnCount = 1;
			tableLayoutPanel135.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel135.Controls.Add(HeaderRodLength, 0, 0);
			tableLayoutPanel135.Controls.Add(tableLayoutPanel83, 0, 1);
			tableLayoutPanel135.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel135.Location = new System.Drawing.Point(4, 4);
			tableLayoutPanel135.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel135.Name = "tableLayoutPanel135";
			tableLayoutPanel135.RowCount = 2;
			tableLayoutPanel135.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.35135f));
			tableLayoutPanel135.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 68.64865f));
			tableLayoutPanel135.Size = new System.Drawing.Size(587, 205);
			tableLayoutPanel135.TabIndex = 22;
			// 
			// HeaderRodLength
			// 
			HeaderRodLength.Anchor = System.Windows.Forms.AnchorStyles.None;
			HeaderRodLength.AutoSize = true;
			HeaderRodLength.BackColor = System.Drawing.Color.Gainsboro;
			HeaderRodLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			HeaderRodLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			HeaderRodLength.Location = new System.Drawing.Point(205, 7);
			HeaderRodLength.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			HeaderRodLength.Name = "HeaderRodLength";
			HeaderRodLength.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			HeaderRodLength.Size = new System.Drawing.Size(176, 49);
			HeaderRodLength.TabIndex = 21;
			HeaderRodLength.Text = "Rod Length";
			HeaderRodLength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableLayoutPanel83
			// 
			tableLayoutPanel83.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel83.ColumnCount = 2;
			tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanel83.Controls.Add(SetRodLength, 1, 0);
			tableLayoutPanel83.Controls.Add(CheckRodLegth, 0, 0);
			tableLayoutPanel83.Controls.Add(lblRodlegth, 1, 1);
			tableLayoutPanel83.Controls.Add(label39, 0, 1);
			tableLayoutPanel83.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel83.Font = new System.Drawing.Font("Arial", 12f);
			tableLayoutPanel83.Location = new System.Drawing.Point(0, 64);
			tableLayoutPanel83.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel83.Name = "tableLayoutPanel83";
			tableLayoutPanel83.RowCount = 2;
			tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
			tableLayoutPanel83.Size = new System.Drawing.Size(587, 141);
			tableLayoutPanel83.TabIndex = 20;
			// 
			// SetRodLength
			// 
			SetRodLength.Cursor = System.Windows.Forms.Cursors.Hand;
			SetRodLength.Dock = System.Windows.Forms.DockStyle.Fill;
			SetRodLength.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			SetRodLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			SetRodLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			SetRodLength.Location = new System.Drawing.Point(297, 4);
			SetRodLength.Margin = new System.Windows.Forms.Padding(4);
			SetRodLength.Name = "SetRodLength";
			SetRodLength.Size = new System.Drawing.Size(286, 62);
			SetRodLength.TabIndex = 24;
			SetRodLength.Text = "Set";
			SetRodLength.UseVisualStyleBackColor = true;
			SetRodLength.Click += new System.EventHandler(SetRodLength_Click);
			// 
			// CheckRodLegth
			// 
			CheckRodLegth.Cursor = System.Windows.Forms.Cursors.Hand;
			CheckRodLegth.Dock = System.Windows.Forms.DockStyle.Fill;
			CheckRodLegth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			CheckRodLegth.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			CheckRodLegth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			CheckRodLegth.Location = new System.Drawing.Point(4, 4);
			CheckRodLegth.Margin = new System.Windows.Forms.Padding(4);
			CheckRodLegth.Name = "CheckRodLegth";
			CheckRodLegth.Size = new System.Drawing.Size(285, 62);
			CheckRodLegth.TabIndex = 21;
			CheckRodLegth.Text = "Check ";
			CheckRodLegth.UseVisualStyleBackColor = true;
			CheckRodLegth.Click += new System.EventHandler(CheckRodLength_Click);
			// 
			// lblRodlegth
			// 
			lblRodlegth.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblRodlegth.AutoSize = true;
			lblRodlegth.BackColor = System.Drawing.Color.WhiteSmoke;
			lblRodlegth.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
			lblRodlegth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			lblRodlegth.Location = new System.Drawing.Point(298, 78);
			lblRodlegth.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			lblRodlegth.Name = "lblRodlegth";
			lblRodlegth.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			lblRodlegth.Size = new System.Drawing.Size(47, 54);
			lblRodlegth.TabIndex = 16;
			lblRodlegth.Text = "-";
			lblRodlegth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label39
			// 
			label39.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label39.AutoSize = true;
			label39.BackColor = System.Drawing.Color.WhiteSmoke;
			label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f);
			label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label39.Location = new System.Drawing.Point(151, 78);
			label39.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			label39.Name = "label39";
			label39.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			label39.Size = new System.Drawing.Size(137, 54);
			label39.TabIndex = 23;
			label39.Text = "Length ";
			label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableLayoutPanel32
			// 
			tableLayoutPanel32.ColumnCount = 2;
			tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.05594f));
			tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.94406f));
			tableLayoutPanel32.Controls.Add(label2, 0, 0);
			tableLayoutPanel32.Controls.Add(SetPulses, 0, 1);
			tableLayoutPanel32.Location = new System.Drawing.Point(4, 217);
			tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel32.Name = "tableLayoutPanel32";
			tableLayoutPanel32.RowCount = 2;
			tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.8209f));
			tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.17911f));
			tableLayoutPanel32.Size = new System.Drawing.Size(549, 165);
			tableLayoutPanel32.TabIndex = 23;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Gainsboro;
			label2.Dock = System.Windows.Forms.DockStyle.Fill;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label2.Location = new System.Drawing.Point(0, 0);
			label2.Margin = new System.Windows.Forms.Padding(0);
			label2.Name = "label2";
			label2.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
			label2.Size = new System.Drawing.Size(241, 59);
			label2.TabIndex = 24;
			label2.Text = "Pulse Value";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SetPulses
			// 
			SetPulses.Cursor = System.Windows.Forms.Cursors.Hand;
			SetPulses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			SetPulses.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			SetPulses.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			SetPulses.Location = new System.Drawing.Point(4, 63);
			SetPulses.Margin = new System.Windows.Forms.Padding(4);
			SetPulses.Name = "SetPulses";
			SetPulses.Size = new System.Drawing.Size(233, 44);
			SetPulses.TabIndex = 23;
			SetPulses.Text = "Set ";
			SetPulses.UseVisualStyleBackColor = true;
			SetPulses.Click += new System.EventHandler(SetPulses_Click);
			// 
			// tpSettingsPreselect
			// 
			tpSettingsPreselect.Controls.Add(tableLayoutPanel7);
			tpSettingsPreselect.Location = new System.Drawing.Point(4, 25);
			tpSettingsPreselect.Margin = new System.Windows.Forms.Padding(4);
			tpSettingsPreselect.Name = "tpSettingsPreselect";
			tpSettingsPreselect.Size = new System.Drawing.Size(1101, 656);
			tpSettingsPreselect.TabIndex = 4;
			tpSettingsPreselect.Text = "Preselect";
			tpSettingsPreselect.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel7
			// 
			tableLayoutPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
			tableLayoutPanel7.ColumnCount = 1;
			tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel7.Controls.Add(label11, 0, 0);
			tableLayoutPanel7.Controls.Add(label10, 0, 2);
			tableLayoutPanel7.Controls.Add(tableLayoutPanel24, 0, 3);
			tableLayoutPanel7.Controls.Add(tableLayoutPanel8, 0, 1);
			tableLayoutPanel7.Controls.Add(tableLayoutPanel36, 0, 4);
			tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel7.Name = "tableLayoutPanel7";
			tableLayoutPanel7.RowCount = 5;
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62f));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160f));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62f));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160f));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel7.Size = new System.Drawing.Size(1101, 656);
			tableLayoutPanel7.TabIndex = 5;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Dock = System.Windows.Forms.DockStyle.Fill;
			label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f);
			label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label11.Location = new System.Drawing.Point(4, 0);
			label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(1093, 62);
			label11.TabIndex = 0;
			label11.Text = "Info";
			label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Dock = System.Windows.Forms.DockStyle.Fill;
			label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f);
			label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label10.Location = new System.Drawing.Point(4, 222);
			label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(1093, 62);
			label10.TabIndex = 6;
			label10.Text = "Equipment";
			label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableLayoutPanel24
			// 
			tableLayoutPanel24.ColumnCount = 5;
			tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20f));
			tableLayoutPanel24.Controls.Add(ConductivityPreselect, 0, 0);
			tableLayoutPanel24.Controls.Add(DrillRigPreselect, 1, 0);
			tableLayoutPanel24.Controls.Add(ProbePreselect, 0, 0);
			tableLayoutPanel24.Controls.Add(FluidPreselect, 2, 0);
			tableLayoutPanel24.Controls.Add(FilterPreselect, 3, 0);
			tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel24.Location = new System.Drawing.Point(4, 288);
			tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel24.Name = "tableLayoutPanel24";
			tableLayoutPanel24.RowCount = 1;
			tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel24.Size = new System.Drawing.Size(1093, 152);
			tableLayoutPanel24.TabIndex = 1;
			// 
			// ConductivityPreselect
			// 
			ConductivityPreselect.Appearance = System.Windows.Forms.Appearance.Button;
			ConductivityPreselect.BackColor = System.Drawing.Color.Transparent;
			ConductivityPreselect.Check = false;
			ConductivityPreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			ConductivityPreselect.Disabled = false;
			ConductivityPreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			ConductivityPreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			ConductivityPreselect.FlatAppearance.BorderSize = 0;
			ConductivityPreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			ConductivityPreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			ConductivityPreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			ConductivityPreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ConductivityPreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			ConductivityPreselect.ImageIndex = 0;
			ConductivityPreselect.ImageList = CustomCheckBoxList;
			ConductivityPreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			ConductivityPreselect.Location = new System.Drawing.Point(222, 4);
			ConductivityPreselect.Margin = new System.Windows.Forms.Padding(4);
			ConductivityPreselect.Name = "ConductivityPreselect";
			ConductivityPreselect.Size = new System.Drawing.Size(210, 144);
			ConductivityPreselect.TabIndex = 4;
			ConductivityPreselect.Text = "Conductivity";
			ConductivityPreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			ConductivityPreselect.UseVisualStyleBackColor = false;
			ConductivityPreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// DrillRigPreselect
			// 
			DrillRigPreselect.Appearance = System.Windows.Forms.Appearance.Button;
			DrillRigPreselect.BackColor = System.Drawing.Color.Transparent;
			DrillRigPreselect.Check = false;
			DrillRigPreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			DrillRigPreselect.Disabled = false;
			DrillRigPreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			DrillRigPreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			DrillRigPreselect.FlatAppearance.BorderSize = 0;
			DrillRigPreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			DrillRigPreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			DrillRigPreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			DrillRigPreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			DrillRigPreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			DrillRigPreselect.ImageIndex = 0;
			DrillRigPreselect.ImageList = CustomCheckBoxList;
			DrillRigPreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DrillRigPreselect.Location = new System.Drawing.Point(440, 4);
			DrillRigPreselect.Margin = new System.Windows.Forms.Padding(4);
			DrillRigPreselect.Name = "DrillRigPreselect";
			DrillRigPreselect.Size = new System.Drawing.Size(210, 144);
			DrillRigPreselect.TabIndex = 1;
			DrillRigPreselect.Text = "Drill Rig ";
			DrillRigPreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			DrillRigPreselect.UseVisualStyleBackColor = false;
			DrillRigPreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// ProbePreselect
			// 
			ProbePreselect.Appearance = System.Windows.Forms.Appearance.Button;
			ProbePreselect.BackColor = System.Drawing.Color.Transparent;
			ProbePreselect.Check = false;
			ProbePreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			ProbePreselect.Disabled = false;
			ProbePreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			ProbePreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			ProbePreselect.FlatAppearance.BorderSize = 0;
			ProbePreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			ProbePreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			ProbePreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			ProbePreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ProbePreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			ProbePreselect.ImageIndex = 0;
			ProbePreselect.ImageList = CustomCheckBoxList;
			ProbePreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			ProbePreselect.Location = new System.Drawing.Point(4, 4);
			ProbePreselect.Margin = new System.Windows.Forms.Padding(4);
			ProbePreselect.Name = "ProbePreselect";
			ProbePreselect.Size = new System.Drawing.Size(210, 144);
			ProbePreselect.TabIndex = 0;
			ProbePreselect.Text = "Probe";
			ProbePreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			ProbePreselect.UseVisualStyleBackColor = false;
			ProbePreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// FluidPreselect
			// 
			FluidPreselect.Appearance = System.Windows.Forms.Appearance.Button;
			FluidPreselect.BackColor = System.Drawing.Color.Transparent;
			FluidPreselect.Check = false;
			FluidPreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			FluidPreselect.Disabled = false;
			FluidPreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			FluidPreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			FluidPreselect.FlatAppearance.BorderSize = 0;
			FluidPreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			FluidPreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			FluidPreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			FluidPreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			FluidPreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			FluidPreselect.ImageIndex = 0;
			FluidPreselect.ImageList = CustomCheckBoxList;
			FluidPreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			FluidPreselect.Location = new System.Drawing.Point(658, 4);
			FluidPreselect.Margin = new System.Windows.Forms.Padding(4);
			FluidPreselect.Name = "FluidPreselect";
			FluidPreselect.Size = new System.Drawing.Size(210, 144);
			FluidPreselect.TabIndex = 2;
			FluidPreselect.Text = "Fluid";
			FluidPreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			FluidPreselect.UseVisualStyleBackColor = false;
			FluidPreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// FilterPreselect
			// 
			FilterPreselect.Appearance = System.Windows.Forms.Appearance.Button;
			FilterPreselect.BackColor = System.Drawing.Color.Transparent;
			FilterPreselect.Check = false;
			FilterPreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			FilterPreselect.Disabled = false;
			FilterPreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			FilterPreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			FilterPreselect.FlatAppearance.BorderSize = 0;
			FilterPreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			FilterPreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			FilterPreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			FilterPreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			FilterPreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			FilterPreselect.ImageIndex = 0;
			FilterPreselect.ImageList = CustomCheckBoxList;
			FilterPreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			FilterPreselect.Location = new System.Drawing.Point(876, 4);
			FilterPreselect.Margin = new System.Windows.Forms.Padding(4);
			FilterPreselect.Name = "FilterPreselect";
			FilterPreselect.Size = new System.Drawing.Size(213, 144);
			FilterPreselect.TabIndex = 3;
			FilterPreselect.Text = "Filter";
			FilterPreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			FilterPreselect.UseVisualStyleBackColor = false;
			FilterPreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// tableLayoutPanel8
			// 
			tableLayoutPanel8.ColumnCount = 4;
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel8.Controls.Add(OperatorPreselect, 0, 0);
			tableLayoutPanel8.Controls.Add(BoreholePreselect, 3, 0);
			tableLayoutPanel8.Controls.Add(ProjectNumberPreselect, 2, 0);
			tableLayoutPanel8.Controls.Add(ProjectNamePreselect, 1, 0);
			tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel8.Location = new System.Drawing.Point(4, 66);
			tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel8.Name = "tableLayoutPanel8";
			tableLayoutPanel8.RowCount = 1;
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel8.Size = new System.Drawing.Size(1093, 152);
			tableLayoutPanel8.TabIndex = 0;
			// 
			// OperatorPreselect
			// 
			OperatorPreselect.Appearance = System.Windows.Forms.Appearance.Button;
			OperatorPreselect.BackColor = System.Drawing.Color.WhiteSmoke;
			OperatorPreselect.Check = true;
			OperatorPreselect.Checked = true;
			OperatorPreselect.CheckState = System.Windows.Forms.CheckState.Checked;
			OperatorPreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			OperatorPreselect.Disabled = false;
			OperatorPreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			OperatorPreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			OperatorPreselect.FlatAppearance.BorderSize = 0;
			OperatorPreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			OperatorPreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
			OperatorPreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			OperatorPreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			OperatorPreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			OperatorPreselect.ImageIndex = 1;
			OperatorPreselect.ImageList = CustomCheckBoxList;
			OperatorPreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			OperatorPreselect.Location = new System.Drawing.Point(4, 4);
			OperatorPreselect.Margin = new System.Windows.Forms.Padding(4);
			OperatorPreselect.Name = "OperatorPreselect";
			OperatorPreselect.Size = new System.Drawing.Size(265, 144);
			OperatorPreselect.TabIndex = 0;
			OperatorPreselect.Text = "Operator";
			OperatorPreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			OperatorPreselect.UseVisualStyleBackColor = false;
			OperatorPreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// BoreholePreselect
			// 
			BoreholePreselect.Appearance = System.Windows.Forms.Appearance.Button;
			BoreholePreselect.BackColor = System.Drawing.Color.Transparent;
			BoreholePreselect.Check = false;
			BoreholePreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			BoreholePreselect.Disabled = false;
			BoreholePreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			BoreholePreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			BoreholePreselect.FlatAppearance.BorderSize = 0;
			BoreholePreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			BoreholePreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			BoreholePreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			BoreholePreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			BoreholePreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			BoreholePreselect.ImageIndex = 0;
			BoreholePreselect.ImageList = CustomCheckBoxList;
			BoreholePreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			BoreholePreselect.Location = new System.Drawing.Point(823, 4);
			BoreholePreselect.Margin = new System.Windows.Forms.Padding(4);
			BoreholePreselect.Name = "BoreholePreselect";
			BoreholePreselect.Size = new System.Drawing.Size(266, 144);
			BoreholePreselect.TabIndex = 3;
			BoreholePreselect.Text = "Borehole";
			BoreholePreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			BoreholePreselect.UseVisualStyleBackColor = false;
			BoreholePreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// ProjectNumberPreselect
			// 
			ProjectNumberPreselect.Appearance = System.Windows.Forms.Appearance.Button;
			ProjectNumberPreselect.BackColor = System.Drawing.Color.Transparent;
			ProjectNumberPreselect.Check = false;
			ProjectNumberPreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			ProjectNumberPreselect.Disabled = false;
			ProjectNumberPreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			ProjectNumberPreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			ProjectNumberPreselect.FlatAppearance.BorderSize = 0;
			ProjectNumberPreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			ProjectNumberPreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			ProjectNumberPreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			ProjectNumberPreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ProjectNumberPreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			ProjectNumberPreselect.ImageIndex = 0;
			ProjectNumberPreselect.ImageList = CustomCheckBoxList;
			ProjectNumberPreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			ProjectNumberPreselect.Location = new System.Drawing.Point(550, 4);
			ProjectNumberPreselect.Margin = new System.Windows.Forms.Padding(4);
			ProjectNumberPreselect.Name = "ProjectNumberPreselect";
			ProjectNumberPreselect.Size = new System.Drawing.Size(265, 144);
			ProjectNumberPreselect.TabIndex = 2;
			ProjectNumberPreselect.Text = "Project Number";
			ProjectNumberPreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			ProjectNumberPreselect.UseVisualStyleBackColor = false;
			ProjectNumberPreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// ProjectNamePreselect
			// 
			ProjectNamePreselect.Appearance = System.Windows.Forms.Appearance.Button;
			ProjectNamePreselect.BackColor = System.Drawing.Color.Transparent;
			ProjectNamePreselect.Check = false;
			ProjectNamePreselect.Cursor = System.Windows.Forms.Cursors.Hand;
			ProjectNamePreselect.Disabled = false;
			ProjectNamePreselect.Dock = System.Windows.Forms.DockStyle.Fill;
			ProjectNamePreselect.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			ProjectNamePreselect.FlatAppearance.BorderSize = 0;
			ProjectNamePreselect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			ProjectNamePreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			ProjectNamePreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			ProjectNamePreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ProjectNamePreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			ProjectNamePreselect.ImageIndex = 0;
			ProjectNamePreselect.ImageList = CustomCheckBoxList;
			ProjectNamePreselect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			ProjectNamePreselect.Location = new System.Drawing.Point(277, 4);
			ProjectNamePreselect.Margin = new System.Windows.Forms.Padding(4);
			ProjectNamePreselect.Name = "ProjectNamePreselect";
			ProjectNamePreselect.Size = new System.Drawing.Size(265, 144);
			ProjectNamePreselect.TabIndex = 1;
			ProjectNamePreselect.Text = "Project Name";
			ProjectNamePreselect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			ProjectNamePreselect.UseVisualStyleBackColor = false;
			ProjectNamePreselect.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// tableLayoutPanel36
			// 
			tableLayoutPanel36.ColumnCount = 3;
			tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.34921f));
			tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.65079f));
			tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 264f));
			tableLayoutPanel36.Controls.Add(ExtendenedZeros, 1, 0);
			tableLayoutPanel36.Controls.Add(AutomaticExportToOldSgf, 0, 0);
			tableLayoutPanel36.Location = new System.Drawing.Point(4, 448);
			tableLayoutPanel36.Margin = new System.Windows.Forms.Padding(4);
			tableLayoutPanel36.Name = "tableLayoutPanel36";
			tableLayoutPanel36.RowCount = 2;
			tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76.82927f));
			tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.17073f));
			tableLayoutPanel36.Size = new System.Drawing.Size(1031, 185);
			tableLayoutPanel36.TabIndex = 7;
			// 
			// ExtendenedZeros
			// 
			ExtendenedZeros.Appearance = System.Windows.Forms.Appearance.Button;
			ExtendenedZeros.BackColor = System.Drawing.Color.Transparent;
			ExtendenedZeros.Check = false;
			ExtendenedZeros.Cursor = System.Windows.Forms.Cursors.Hand;
			ExtendenedZeros.Disabled = false;
			ExtendenedZeros.Dock = System.Windows.Forms.DockStyle.Fill;
			ExtendenedZeros.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			ExtendenedZeros.FlatAppearance.BorderSize = 0;
			ExtendenedZeros.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			ExtendenedZeros.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			ExtendenedZeros.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			ExtendenedZeros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			ExtendenedZeros.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			ExtendenedZeros.ImageIndex = 0;
			ExtendenedZeros.ImageList = CustomCheckBoxList;
			ExtendenedZeros.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			ExtendenedZeros.Location = new System.Drawing.Point(359, 4);
			ExtendenedZeros.Margin = new System.Windows.Forms.Padding(4);
			ExtendenedZeros.Name = "ExtendenedZeros";
			ExtendenedZeros.Size = new System.Drawing.Size(403, 134);
			ExtendenedZeros.TabIndex = 3;
			ExtendenedZeros.Text = "Extended Zeros";
			ExtendenedZeros.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			ExtendenedZeros.UseVisualStyleBackColor = false;
			ExtendenedZeros.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// AutomaticExportToOldSgf
			// 
			AutomaticExportToOldSgf.Appearance = System.Windows.Forms.Appearance.Button;
			AutomaticExportToOldSgf.BackColor = System.Drawing.Color.Transparent;
			AutomaticExportToOldSgf.Check = false;
			AutomaticExportToOldSgf.Cursor = System.Windows.Forms.Cursors.Hand;
			AutomaticExportToOldSgf.Disabled = false;
			AutomaticExportToOldSgf.Dock = System.Windows.Forms.DockStyle.Fill;
			AutomaticExportToOldSgf.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
			AutomaticExportToOldSgf.FlatAppearance.BorderSize = 0;
			AutomaticExportToOldSgf.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			AutomaticExportToOldSgf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			AutomaticExportToOldSgf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			AutomaticExportToOldSgf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			AutomaticExportToOldSgf.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			AutomaticExportToOldSgf.ImageIndex = 0;
			AutomaticExportToOldSgf.ImageList = CustomCheckBoxList;
			AutomaticExportToOldSgf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			AutomaticExportToOldSgf.Location = new System.Drawing.Point(4, 4);
			AutomaticExportToOldSgf.Margin = new System.Windows.Forms.Padding(4);
			AutomaticExportToOldSgf.Name = "AutomaticExportToOldSgf";
			AutomaticExportToOldSgf.Size = new System.Drawing.Size(347, 134);
			AutomaticExportToOldSgf.TabIndex = 2;
			AutomaticExportToOldSgf.Text = "Export To Old SGF";
			AutomaticExportToOldSgf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			AutomaticExportToOldSgf.UseVisualStyleBackColor = false;
			AutomaticExportToOldSgf.Leave += new System.EventHandler(CheckBoxOnOff_Leave);
			// 
			// SettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1365, 759);
			this.ControlBox = false;
			this.Controls.Add(SettingsOuter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1365, 759);
			this.Name = "SettingsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(SettingsForm_FormClosing);
			this.Load += new System.EventHandler(SettingsForm_Load);
			SettingsOuter.ResumeLayout(false);
			tableLayoutPanel62.ResumeLayout(false);
			tableLayoutPanel62.PerformLayout();
			tableLayoutPanel9.ResumeLayout(false);
			tlpSettingsButtons.ResumeLayout(false);
			tabcontrolSettings.ResumeLayout(false);
			tpSettingsDisplayUnits.ResumeLayout(false);
			tableLayoutPanel21.ResumeLayout(false);
			tableLayoutPanel63.ResumeLayout(false);
			tableLayoutPanel20.ResumeLayout(false);
			tableLayoutPanel20.PerformLayout();
			tableLayoutPanel19.ResumeLayout(false);
			tableLayoutPanel19.PerformLayout();
			tableLayoutPanel18.ResumeLayout(false);
			tableLayoutPanel18.PerformLayout();
			tableLayoutPanel17.ResumeLayout(false);
			tableLayoutPanel17.PerformLayout();
			tableLayoutPanel15.ResumeLayout(false);
			tableLayoutPanel15.PerformLayout();
			tableLayoutPanel14.ResumeLayout(false);
			tableLayoutPanel14.PerformLayout();
			tableLayoutPanel13.ResumeLayout(false);
			tableLayoutPanel13.PerformLayout();
			tableLayoutPanel12.ResumeLayout(false);
			tableLayoutPanel12.PerformLayout();
			tableLayoutPanel16.ResumeLayout(false);
			tableLayoutPanel16.PerformLayout();
			tableLayoutPanel11.ResumeLayout(false);
			tableLayoutPanel11.PerformLayout();
			tpChartSettings.ResumeLayout(false);
			tableLayoutPanel5.ResumeLayout(false);
			tableLayoutPanel66.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			ChartChannelPropertyPanel.ResumeLayout(false);
			ChartChannelPropertyPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)MaximumChart).EndInit();
			((System.ComponentModel.ISupportInitialize)nudLineWidth).EndInit();
			((System.ComponentModel.ISupportInitialize)MinimumChart).EndInit();
			tableLayoutPanel10.ResumeLayout(false);
			tableLayoutPanel125.ResumeLayout(false);
			tableLayoutPanel125.PerformLayout();
			((System.ComponentModel.ISupportInitialize)nudDepthIncreaseValue).EndInit();
			tpSettingsDissipation.ResumeLayout(false);
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel6.ResumeLayout(false);
			tableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)DissipationTimeRange).EndInit();
			((System.ComponentModel.ISupportInitialize)DissipationMinimum).EndInit();
			((System.ComponentModel.ISupportInitialize)DissipationMaximum).EndInit();
			((System.ComponentModel.ISupportInitialize)DissipationLineWidth).EndInit();
			tpSettingsAlarm.ResumeLayout(false);
			tpSettingsAlarm.PerformLayout();
			tableLayoutPanel22.ResumeLayout(false);
			tableLayoutPanel29.ResumeLayout(false);
			tableLayoutPanel30.ResumeLayout(false);
			tableLayoutPanel30.PerformLayout();
			ForcePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ForceAlarmValue).EndInit();
			tableLayoutPanel25.ResumeLayout(false);
			tableLayoutPanel23.ResumeLayout(false);
			tableLayoutPanel23.PerformLayout();
			TiltDerivatesSettingsPanel.ResumeLayout(false);
			TiltDerivatesSettingsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)TiltLimit).EndInit();
			((System.ComponentModel.ISupportInitialize)TiltSensitivity).EndInit();
			tableLayoutPanel26.ResumeLayout(false);
			tableLayoutPanel27.ResumeLayout(false);
			tableLayoutPanel27.PerformLayout();
			PointPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)PointResitanceAlarmValue).EndInit();
			tableLayoutPanel33.ResumeLayout(false);
			tableLayoutPanel33.PerformLayout();
			((System.ComponentModel.ISupportInitialize)AlarmIntervall).EndInit();
			tpSettingsInterface.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel34.ResumeLayout(false);
			tableLayoutPanel34.PerformLayout();
			((System.ComponentModel.ISupportInitialize)SpeedValue).EndInit();
			tableLayoutPanel35.ResumeLayout(false);
			tableLayoutPanel35.PerformLayout();
			InterfaceLayoutPanel.ResumeLayout(false);
			tableLayoutPanel135.ResumeLayout(false);
			tableLayoutPanel135.PerformLayout();
			tableLayoutPanel83.ResumeLayout(false);
			tableLayoutPanel83.PerformLayout();
			tableLayoutPanel32.ResumeLayout(false);
			tableLayoutPanel32.PerformLayout();
			tpSettingsPreselect.ResumeLayout(false);
			tableLayoutPanel7.ResumeLayout(false);
			tableLayoutPanel7.PerformLayout();
			tableLayoutPanel24.ResumeLayout(false);
			tableLayoutPanel8.ResumeLayout(false);
			tableLayoutPanel36.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
