using System.Drawing;

namespace ValdaNor.Forms.Equipment
{
    partial class EquipmentForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquipmentForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            EquipmentTabControl = new System.Windows.Forms.TabControlCustom();
            tpEquipment = new System.Windows.Forms.TabPage();
            tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            EquipmentSelectBack = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label5 = new System.Windows.Forms.Label();
            tableLayoutPanel163 = new System.Windows.Forms.TableLayoutPanel();
            DrillRigEdit = new System.Windows.Forms.Button();
            DrillRigSelectEdit = new System.Windows.Forms.ComboBox();
            DrillingRigNew = new System.Windows.Forms.Button();
            pictureBoxDrillingRig = new System.Windows.Forms.PictureBox();
            tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            ProbeNew = new System.Windows.Forms.Button();
            ProbeSelectEdit = new System.Windows.Forms.ComboBox();
            ProbeEdit = new System.Windows.Forms.Button();
            label56674 = new System.Windows.Forms.Label();
            pictureBoxProbe = new System.Windows.Forms.PictureBox();
            tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
            label3 = new System.Windows.Forms.Label();
            tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
            ConductivitySelectEdit = new System.Windows.Forms.ComboBox();
            ConductivityAdapterNew = new System.Windows.Forms.Button();
            ConductivityAdapterEdit = new System.Windows.Forms.Button();
            pictureBoxConductivity = new System.Windows.Forms.PictureBox();
            tpProbe = new System.Windows.Forms.TabPage();
            tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
            ProbeBack = new System.Windows.Forms.Button();
            label87 = new System.Windows.Forms.Label();
            tableLayoutPanel68 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel108 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel123 = new System.Windows.Forms.TableLayoutPanel();
            SyncProbeFromEquipment = new System.Windows.Forms.Button();
            ProbeSave = new System.Windows.Forms.Button();
            ProbeDelete = new System.Windows.Forms.Button();
            ZeroHistory = new System.Windows.Forms.Button();
            MemoryProbe = new System.Windows.Forms.CheckBoxOnOff();
            CustomCheckBoxList = new System.Windows.Forms.ImageList(this.components);
            EnableDualCertificate = new System.Windows.Forms.CheckBoxOnOff();
            label22 = new System.Windows.Forms.Label();
            TotalLength = new System.Windows.Forms.Label();
            ProbeTabControl = new System.Windows.Forms.TabControlCustom();
            tabPage1 = new System.Windows.Forms.TabPage();
            tableLayoutPanel109 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            GeometricAreaFactorA = new System.Windows.Forms.NumericUpDown();
            GeometricAreaFactorB = new System.Windows.Forms.NumericUpDown();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label112 = new System.Windows.Forms.Label();
            GeometricAreaTip = new System.Windows.Forms.NumericUpDown();
            GeometricAreaSleeve = new System.Windows.Forms.NumericUpDown();
            label117 = new System.Windows.Forms.Label();
            GeometricAreaFactorA2 = new System.Windows.Forms.NumericUpDown();
            GeometricAreaFactorB2 = new System.Windows.Forms.NumericUpDown();
            DualCert13 = new System.Windows.Forms.Label();
            DualCert15 = new System.Windows.Forms.Label();
            DualCert14 = new System.Windows.Forms.Label();
            DualCert16 = new System.Windows.Forms.Label();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            ScalingFactorU2 = new System.Windows.Forms.NumericUpDown();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            ScalingFactorFs2 = new System.Windows.Forms.NumericUpDown();
            ScalingFactorQc = new System.Windows.Forms.NumericUpDown();
            ScalingFactorFs = new System.Windows.Forms.NumericUpDown();
            ScalingFactorU = new System.Windows.Forms.NumericUpDown();
            ScalingFactorQc2 = new System.Windows.Forms.NumericUpDown();
            label120 = new System.Windows.Forms.Label();
            label119 = new System.Windows.Forms.Label();
            DualCert7 = new System.Windows.Forms.Label();
            DualCert9 = new System.Windows.Forms.Label();
            DualCert11 = new System.Windows.Forms.Label();
            DualCert8 = new System.Windows.Forms.Label();
            DualCert10 = new System.Windows.Forms.Label();
            DualCert12 = new System.Windows.Forms.Label();
            ScalingFactorTilt = new System.Windows.Forms.NumericUpDown();
            ScalingFactorTemperature = new System.Windows.Forms.NumericUpDown();
            label16 = new System.Windows.Forms.Label();
            label127 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            tlpRange = new System.Windows.Forms.TableLayoutPanel();
            DualCert6 = new System.Windows.Forms.Label();
            DualCert4 = new System.Windows.Forms.Label();
            DualCert3 = new System.Windows.Forms.Label();
            DualCert2 = new System.Windows.Forms.Label();
            label124 = new System.Windows.Forms.Label();
            label126 = new System.Windows.Forms.Label();
            label125 = new System.Windows.Forms.Label();
            RangeQc = new System.Windows.Forms.NumericUpDown();
            RangeQc2 = new System.Windows.Forms.NumericUpDown();
            RangeFs = new System.Windows.Forms.NumericUpDown();
            RangeFs2 = new System.Windows.Forms.NumericUpDown();
            RangeU = new System.Windows.Forms.NumericUpDown();
            RangeU2 = new System.Windows.Forms.NumericUpDown();
            DualCert1 = new System.Windows.Forms.Label();
            DualCert5 = new System.Windows.Forms.Label();
            tableLayoutPanel110 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel111 = new System.Windows.Forms.TableLayoutPanel();
            label19 = new System.Windows.Forms.Label();
            ProbeSerialNumber = new System.Windows.Forms.TextBox();
            ReadFromProbe = new System.Windows.Forms.Button();
            calibrationDateDTp = new System.Windows.Forms.DateTimePicker();
            label90 = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            ProbeZeros = new System.Windows.Forms.DataVisualization.Charting.Chart();
            tabPage4 = new System.Windows.Forms.TabPage();
            tpDrillRig = new System.Windows.Forms.TabPage();
            tableLayoutPanel49 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            label7 = new System.Windows.Forms.Label();
            DrillRigBack = new System.Windows.Forms.Button();
            tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel97 = new System.Windows.Forms.TableLayoutPanel();
            DrillRigSave = new System.Windows.Forms.Button();
            DrillRigDelete = new System.Windows.Forms.Button();
            tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel37 = new System.Windows.Forms.TableLayoutPanel();
            label11 = new System.Windows.Forms.Label();
            DrillRigSerialnumber = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            RiggCalibration = new System.Windows.Forms.DateTimePicker();
            tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            RiggRange = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            RiggScalingFactor = new System.Windows.Forms.NumericUpDown();
            label30 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            tpConductivity = new System.Windows.Forms.TabPage();
            tlpMainCond = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            ConductivityAdapterBack = new System.Windows.Forms.Button();
            label14 = new System.Windows.Forms.Label();
            tableLayoutPanel98 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel99 = new System.Windows.Forms.TableLayoutPanel();
            ConductivityAdapterSave = new System.Windows.Forms.Button();
            ConductivityAdapterDelete = new System.Windows.Forms.Button();
            tableLayoutPanel100 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel101 = new System.Windows.Forms.TableLayoutPanel();
            label15 = new System.Windows.Forms.Label();
            ConductivityAdapterSerialNumber = new System.Windows.Forms.TextBox();
            ConductivityAdapterCalibration = new System.Windows.Forms.DateTimePicker();
            label20 = new System.Windows.Forms.Label();
            tableLayoutPanel102 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            ConductivityRange = new System.Windows.Forms.NumericUpDown();
            label48 = new System.Windows.Forms.Label();
            tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            ConductivityScalingFactorA = new System.Windows.Forms.NumericUpDown();
            ConductivityScalingFactorB = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            tableLayoutPanel128 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel176 = new System.Windows.Forms.TableLayoutPanel();
            ZeroChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            ProbeZerosBack = new System.Windows.Forms.Button();
            label9 = new System.Windows.Forms.Label();
            tableLayoutPanel2.SuspendLayout();
            EquipmentTabControl.SuspendLayout();
            tpEquipment.SuspendLayout();
            tableLayoutPanel29.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            tableLayoutPanel26.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel163.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxDrillingRig).BeginInit();
            tableLayoutPanel12.SuspendLayout();
            tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxProbe).BeginInit();
            tableLayoutPanel35.SuspendLayout();
            tableLayoutPanel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxConductivity).BeginInit();
            tpProbe.SuspendLayout();
            tableLayoutPanel20.SuspendLayout();
            tableLayoutPanel30.SuspendLayout();
            tableLayoutPanel68.SuspendLayout();
            tableLayoutPanel108.SuspendLayout();
            tableLayoutPanel123.SuspendLayout();
            ProbeTabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            tableLayoutPanel109.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaFactorA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaFactorB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaTip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaSleeve).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaFactorA2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaFactorB2).BeginInit();
            tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorU2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorFs2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorQc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorFs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorQc2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorTilt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorTemperature).BeginInit();
            tlpRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)RangeQc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RangeQc2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RangeFs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RangeFs2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RangeU).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RangeU2).BeginInit();
            tableLayoutPanel110.SuspendLayout();
            tableLayoutPanel111.SuspendLayout();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ProbeZeros).BeginInit();
            tpDrillRig.SuspendLayout();
            tableLayoutPanel49.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            tableLayoutPanel22.SuspendLayout();
            tableLayoutPanel97.SuspendLayout();
            tableLayoutPanel23.SuspendLayout();
            tableLayoutPanel37.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)RiggRange).BeginInit();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)RiggScalingFactor).BeginInit();
            tpConductivity.SuspendLayout();
            tlpMainCond.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            tableLayoutPanel98.SuspendLayout();
            tableLayoutPanel99.SuspendLayout();
            tableLayoutPanel100.SuspendLayout();
            tableLayoutPanel101.SuspendLayout();
            tableLayoutPanel102.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ConductivityRange).BeginInit();
            tableLayoutPanel32.SuspendLayout();
            tableLayoutPanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ConductivityScalingFactorA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ConductivityScalingFactorB).BeginInit();
            tabPage3.SuspendLayout();
            tableLayoutPanel128.SuspendLayout();
            tableLayoutPanel176.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ZeroChart).BeginInit();
            tableLayoutPanel21.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = Color.LightGray;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(EquipmentTabControl, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1373, 938);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // EquipmentTabControl
            // 
            EquipmentTabControl.Controls.Add(tpEquipment);
            EquipmentTabControl.Controls.Add(tpProbe);
            EquipmentTabControl.Controls.Add(tpDrillRig);
            EquipmentTabControl.Controls.Add(tpConductivity);
            EquipmentTabControl.Controls.Add(tabPage3);
            EquipmentTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            EquipmentTabControl.Location = new System.Drawing.Point(5, 5);
            EquipmentTabControl.Margin = new System.Windows.Forms.Padding(5);
            EquipmentTabControl.Name = "EquipmentTabControl";
            EquipmentTabControl.SelectedIndex = 0;
            EquipmentTabControl.Size = new System.Drawing.Size(1363, 928);
            EquipmentTabControl.TabIndex = 0;
            // 
            // tpEquipment
            // 
            tpEquipment.Controls.Add(tableLayoutPanel29);
            tpEquipment.Location = new System.Drawing.Point(4, 25);
            tpEquipment.Margin = new System.Windows.Forms.Padding(5);
            tpEquipment.Name = "tpEquipment";
            tpEquipment.Padding = new System.Windows.Forms.Padding(5);
            tpEquipment.Size = new System.Drawing.Size(1355, 899);
            tpEquipment.TabIndex = 2;
            tpEquipment.Text = "Select";
            tpEquipment.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel29
            // 
            tableLayoutPanel29.BackColor = Color.WhiteSmoke;
            tableLayoutPanel29.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel29.ColumnCount = 1;
            tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel29.Controls.Add(tableLayoutPanel13, 0, 0);
            tableLayoutPanel29.Controls.Add(tableLayoutPanel26, 0, 1);
            tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel29.Location = new System.Drawing.Point(5, 5);
            tableLayoutPanel29.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel29.Name = "tableLayoutPanel29";
            tableLayoutPanel29.RowCount = 2;
            tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel29.Size = new System.Drawing.Size(1345, 889);
            tableLayoutPanel29.TabIndex = 0;
            // 
            // tableLayoutPanel13
            // 
            tableLayoutPanel13.ColumnCount = 2;
            tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel13.Controls.Add(EquipmentSelectBack, 0, 0);
            tableLayoutPanel13.Controls.Add(label13, 1, 0);
            tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel13.Location = new System.Drawing.Point(6, 6);
            tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            tableLayoutPanel13.RowCount = 1;
            tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel13.Size = new System.Drawing.Size(1333, 58);
            tableLayoutPanel13.TabIndex = 1;
            // 
            // EquipmentSelectBack
            // 
            EquipmentSelectBack.BackColor = Color.WhiteSmoke;
            EquipmentSelectBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            EquipmentSelectBack.Cursor = System.Windows.Forms.Cursors.Hand;
            EquipmentSelectBack.Dock = System.Windows.Forms.DockStyle.Fill;
            EquipmentSelectBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            EquipmentSelectBack.Font = new System.Drawing.Font("Arial", 21.75F);
            EquipmentSelectBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            EquipmentSelectBack.Location = new System.Drawing.Point(0, 0);
            EquipmentSelectBack.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            EquipmentSelectBack.Name = "EquipmentSelectBack";
            EquipmentSelectBack.Size = new System.Drawing.Size(107, 58);
            EquipmentSelectBack.TabIndex = 4;
            EquipmentSelectBack.Text = "<";
            EquipmentSelectBack.UseVisualStyleBackColor = false;
            EquipmentSelectBack.Click += EquipmentSelectBack_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.WhiteSmoke;
            label13.Dock = System.Windows.Forms.DockStyle.Fill;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label13.Location = new System.Drawing.Point(107, 0);
            label13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label13.Name = "label13";
            label13.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label13.Size = new System.Drawing.Size(1226, 58);
            label13.TabIndex = 23;
            label13.Text = "Equipment";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel26
            // 
            tableLayoutPanel26.ColumnCount = 4;
            tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.96045F));
            tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.03955F));
            tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            tableLayoutPanel26.Controls.Add(tableLayoutPanel1, 2, 0);
            tableLayoutPanel26.Controls.Add(tableLayoutPanel12, 1, 0);
            tableLayoutPanel26.Controls.Add(tableLayoutPanel35, 1, 1);
            tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel26.Location = new System.Drawing.Point(6, 74);
            tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel26.Name = "tableLayoutPanel26";
            tableLayoutPanel26.RowCount = 3;
            tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 315F));
            tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel26.Size = new System.Drawing.Size(1333, 809);
            tableLayoutPanel26.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.WhiteSmoke;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 277F));
            tableLayoutPanel1.Controls.Add(label5, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel163, 0, 1);
            tableLayoutPanel1.Controls.Add(pictureBoxDrillingRig, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(667, 4);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 169F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.Size = new System.Drawing.Size(559, 316);
            tableLayoutPanel1.TabIndex = 33;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.WhiteSmoke;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F);
            label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(0, 0);
            label5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label5.Name = "label5";
            label5.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label5.Size = new System.Drawing.Size(282, 169);
            label5.TabIndex = 0;
            label5.Text = "Drilling Rig";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel163
            // 
            tableLayoutPanel163.BackColor = Color.WhiteSmoke;
            tableLayoutPanel163.ColumnCount = 2;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel163, 2);
            tableLayoutPanel163.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 296F));
            tableLayoutPanel163.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel163.Controls.Add(DrillRigEdit, 0, 1);
            tableLayoutPanel163.Controls.Add(DrillRigSelectEdit, 1, 1);
            tableLayoutPanel163.Controls.Add(DrillingRigNew, 0, 0);
            tableLayoutPanel163.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel163.Location = new System.Drawing.Point(4, 173);
            tableLayoutPanel163.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel163.Name = "tableLayoutPanel163";
            tableLayoutPanel163.RowCount = 2;
            tableLayoutPanel163.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel163.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel163.Size = new System.Drawing.Size(551, 139);
            tableLayoutPanel163.TabIndex = 0;
            // 
            // DrillRigEdit
            // 
            DrillRigEdit.BackColor = Color.WhiteSmoke;
            DrillRigEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            DrillRigEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            DrillRigEdit.Enabled = false;
            DrillRigEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DrillRigEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            DrillRigEdit.ForeColor = Color.Black;
            DrillRigEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DrillRigEdit.Location = new System.Drawing.Point(5, 74);
            DrillRigEdit.Margin = new System.Windows.Forms.Padding(5);
            DrillRigEdit.Name = "DrillRigEdit";
            DrillRigEdit.Size = new System.Drawing.Size(286, 60);
            DrillRigEdit.TabIndex = 2;
            DrillRigEdit.Text = "Edit";
            DrillRigEdit.UseVisualStyleBackColor = false;
            DrillRigEdit.Click += DrillRigEdit_Click;
            // 
            // DrillRigSelectEdit
            // 
            DrillRigSelectEdit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DrillRigSelectEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            DrillRigSelectEdit.Enabled = false;
            DrillRigSelectEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            DrillRigSelectEdit.ForeColor = SystemColors.WindowText;
            DrillRigSelectEdit.FormattingEnabled = true;
            DrillRigSelectEdit.Location = new System.Drawing.Point(301, 82);
            DrillRigSelectEdit.Margin = new System.Windows.Forms.Padding(5);
            DrillRigSelectEdit.Name = "DrillRigSelectEdit";
            DrillRigSelectEdit.Size = new System.Drawing.Size(243, 44);
            DrillRigSelectEdit.TabIndex = 1;
            DrillRigSelectEdit.SelectedIndexChanged += DrillRigSelectEdit_SelectedIndexChanged;
            DrillRigSelectEdit.KeyPress += ReadOnlyAndDeselectComboBox_KeyPress;
            // 
            // DrillingRigNew
            // 
            DrillingRigNew.BackColor = Color.WhiteSmoke;
            DrillingRigNew.Cursor = System.Windows.Forms.Cursors.Hand;
            DrillingRigNew.Dock = System.Windows.Forms.DockStyle.Fill;
            DrillingRigNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DrillingRigNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            DrillingRigNew.ForeColor = Color.Black;
            DrillingRigNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DrillingRigNew.Location = new System.Drawing.Point(5, 5);
            DrillingRigNew.Margin = new System.Windows.Forms.Padding(5);
            DrillingRigNew.Name = "DrillingRigNew";
            DrillingRigNew.Size = new System.Drawing.Size(286, 59);
            DrillingRigNew.TabIndex = 0;
            DrillingRigNew.Text = "New";
            DrillingRigNew.UseVisualStyleBackColor = false;
            DrillingRigNew.Click += DrillingRigNew_Click;
            // 
            // pictureBoxDrillingRig
            // 
            pictureBoxDrillingRig.BackgroundImage = Properties.Resources.DrillRigg;
            pictureBoxDrillingRig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBoxDrillingRig.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBoxDrillingRig.Location = new System.Drawing.Point(286, 4);
            pictureBoxDrillingRig.Margin = new System.Windows.Forms.Padding(4);
            pictureBoxDrillingRig.Name = "pictureBoxDrillingRig";
            pictureBoxDrillingRig.Size = new System.Drawing.Size(264, 161);
            pictureBoxDrillingRig.TabIndex = 1;
            pictureBoxDrillingRig.TabStop = false;
            // 
            // tableLayoutPanel12
            // 
            tableLayoutPanel12.BackColor = Color.WhiteSmoke;
            tableLayoutPanel12.ColumnCount = 2;
            tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 272F));
            tableLayoutPanel12.Controls.Add(tableLayoutPanel16, 0, 1);
            tableLayoutPanel12.Controls.Add(label56674, 0, 0);
            tableLayoutPanel12.Controls.Add(pictureBoxProbe, 1, 0);
            tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel12.Location = new System.Drawing.Point(77, 4);
            tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 2;
            tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel12.Size = new System.Drawing.Size(582, 316);
            tableLayoutPanel12.TabIndex = 2;
            // 
            // tableLayoutPanel16
            // 
            tableLayoutPanel16.BackColor = Color.WhiteSmoke;
            tableLayoutPanel16.ColumnCount = 2;
            tableLayoutPanel12.SetColumnSpan(tableLayoutPanel16, 2);
            tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 296F));
            tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel16.Controls.Add(ProbeNew, 0, 0);
            tableLayoutPanel16.Controls.Add(ProbeSelectEdit, 1, 1);
            tableLayoutPanel16.Controls.Add(ProbeEdit, 0, 1);
            tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel16.Location = new System.Drawing.Point(4, 174);
            tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel16.Name = "tableLayoutPanel16";
            tableLayoutPanel16.RowCount = 2;
            tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel16.Size = new System.Drawing.Size(574, 138);
            tableLayoutPanel16.TabIndex = 0;
            // 
            // ProbeNew
            // 
            ProbeNew.BackColor = Color.WhiteSmoke;
            ProbeNew.Cursor = System.Windows.Forms.Cursors.Hand;
            ProbeNew.Dock = System.Windows.Forms.DockStyle.Fill;
            ProbeNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ProbeNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ProbeNew.ForeColor = Color.Black;
            ProbeNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ProbeNew.Location = new System.Drawing.Point(5, 5);
            ProbeNew.Margin = new System.Windows.Forms.Padding(5);
            ProbeNew.Name = "ProbeNew";
            ProbeNew.Size = new System.Drawing.Size(286, 59);
            ProbeNew.TabIndex = 1;
            ProbeNew.Text = "New";
            ProbeNew.UseVisualStyleBackColor = false;
            ProbeNew.Click += ProbeNew_Click;
            // 
            // ProbeSelectEdit
            // 
            ProbeSelectEdit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ProbeSelectEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            ProbeSelectEdit.Enabled = false;
            ProbeSelectEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ProbeSelectEdit.FormattingEnabled = true;
            ProbeSelectEdit.Location = new System.Drawing.Point(301, 81);
            ProbeSelectEdit.Margin = new System.Windows.Forms.Padding(5);
            ProbeSelectEdit.Name = "ProbeSelectEdit";
            ProbeSelectEdit.Size = new System.Drawing.Size(249, 44);
            ProbeSelectEdit.TabIndex = 2;
            ProbeSelectEdit.SelectedIndexChanged += ProbeSelectEdit_SelectedIndexChanged;
            ProbeSelectEdit.KeyPress += ReadOnlyAndDeselectComboBox_KeyPress;
            // 
            // ProbeEdit
            // 
            ProbeEdit.BackColor = Color.WhiteSmoke;
            ProbeEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            ProbeEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            ProbeEdit.Enabled = false;
            ProbeEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ProbeEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ProbeEdit.ForeColor = Color.Black;
            ProbeEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ProbeEdit.Location = new System.Drawing.Point(5, 74);
            ProbeEdit.Margin = new System.Windows.Forms.Padding(5);
            ProbeEdit.Name = "ProbeEdit";
            ProbeEdit.Size = new System.Drawing.Size(286, 59);
            ProbeEdit.TabIndex = 3;
            ProbeEdit.Text = "Edit";
            ProbeEdit.UseVisualStyleBackColor = false;
            ProbeEdit.Click += ProbeEdit_Click;
            // 
            // label56674
            // 
            label56674.AutoSize = true;
            label56674.BackColor = Color.WhiteSmoke;
            label56674.Dock = System.Windows.Forms.DockStyle.Fill;
            label56674.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F);
            label56674.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label56674.Location = new System.Drawing.Point(4, 4);
            label56674.Margin = new System.Windows.Forms.Padding(4);
            label56674.Name = "label56674";
            label56674.Padding = new System.Windows.Forms.Padding(4);
            label56674.Size = new System.Drawing.Size(302, 162);
            label56674.TabIndex = 1;
            label56674.Text = "Probe";
            label56674.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxProbe
            // 
            pictureBoxProbe.BackgroundImage = Properties.Resources.NovaProbe;
            pictureBoxProbe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBoxProbe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBoxProbe.Location = new System.Drawing.Point(314, 4);
            pictureBoxProbe.Margin = new System.Windows.Forms.Padding(4);
            pictureBoxProbe.Name = "pictureBoxProbe";
            pictureBoxProbe.Size = new System.Drawing.Size(264, 162);
            pictureBoxProbe.TabIndex = 17;
            pictureBoxProbe.TabStop = false;
            // 
            // tableLayoutPanel35
            // 
            tableLayoutPanel35.BackColor = Color.WhiteSmoke;
            tableLayoutPanel35.ColumnCount = 2;
            tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 265F));
            tableLayoutPanel35.Controls.Add(label3, 0, 0);
            tableLayoutPanel35.Controls.Add(tableLayoutPanel36, 0, 1);
            tableLayoutPanel35.Controls.Add(pictureBoxConductivity, 1, 0);
            tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel35.Location = new System.Drawing.Point(77, 328);
            tableLayoutPanel35.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel35.Name = "tableLayoutPanel35";
            tableLayoutPanel35.RowCount = 2;
            tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel35.Size = new System.Drawing.Size(582, 307);
            tableLayoutPanel35.TabIndex = 18;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.WhiteSmoke;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F);
            label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label3.Name = "label3";
            label3.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label3.Size = new System.Drawing.Size(317, 170);
            label3.TabIndex = 0;
            label3.Text = "Conductivity Adapter";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel36
            // 
            tableLayoutPanel36.BackColor = Color.WhiteSmoke;
            tableLayoutPanel36.ColumnCount = 2;
            tableLayoutPanel35.SetColumnSpan(tableLayoutPanel36, 2);
            tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 296F));
            tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel36.Controls.Add(ConductivitySelectEdit, 1, 1);
            tableLayoutPanel36.Controls.Add(ConductivityAdapterNew, 0, 0);
            tableLayoutPanel36.Controls.Add(ConductivityAdapterEdit, 0, 1);
            tableLayoutPanel36.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel36.Location = new System.Drawing.Point(4, 174);
            tableLayoutPanel36.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel36.Name = "tableLayoutPanel36";
            tableLayoutPanel36.RowCount = 2;
            tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel36.Size = new System.Drawing.Size(574, 129);
            tableLayoutPanel36.TabIndex = 0;
            // 
            // ConductivitySelectEdit
            // 
            ConductivitySelectEdit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ConductivitySelectEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            ConductivitySelectEdit.Enabled = false;
            ConductivitySelectEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ConductivitySelectEdit.FormattingEnabled = true;
            ConductivitySelectEdit.Location = new System.Drawing.Point(301, 74);
            ConductivitySelectEdit.Margin = new System.Windows.Forms.Padding(5);
            ConductivitySelectEdit.Name = "ConductivitySelectEdit";
            ConductivitySelectEdit.Size = new System.Drawing.Size(249, 44);
            ConductivitySelectEdit.TabIndex = 1;
            ConductivitySelectEdit.SelectedIndexChanged += CoductivitySelectEdit_SelectedIndexChanged;
            ConductivitySelectEdit.KeyPress += ReadOnlyAndDeselectComboBox_KeyPress;
            // 
            // ConductivityAdapterNew
            // 
            ConductivityAdapterNew.BackColor = Color.WhiteSmoke;
            ConductivityAdapterNew.Cursor = System.Windows.Forms.Cursors.Hand;
            ConductivityAdapterNew.Dock = System.Windows.Forms.DockStyle.Fill;
            ConductivityAdapterNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ConductivityAdapterNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ConductivityAdapterNew.ForeColor = Color.Black;
            ConductivityAdapterNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ConductivityAdapterNew.Location = new System.Drawing.Point(5, 5);
            ConductivityAdapterNew.Margin = new System.Windows.Forms.Padding(5);
            ConductivityAdapterNew.Name = "ConductivityAdapterNew";
            ConductivityAdapterNew.Size = new System.Drawing.Size(286, 54);
            ConductivityAdapterNew.TabIndex = 0;
            ConductivityAdapterNew.Text = "New";
            ConductivityAdapterNew.UseVisualStyleBackColor = false;
            ConductivityAdapterNew.Click += ConductivityAdapterNew_Click;
            // 
            // ConductivityAdapterEdit
            // 
            ConductivityAdapterEdit.BackColor = Color.WhiteSmoke;
            ConductivityAdapterEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            ConductivityAdapterEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            ConductivityAdapterEdit.Enabled = false;
            ConductivityAdapterEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ConductivityAdapterEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ConductivityAdapterEdit.ForeColor = Color.Black;
            ConductivityAdapterEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ConductivityAdapterEdit.Location = new System.Drawing.Point(5, 69);
            ConductivityAdapterEdit.Margin = new System.Windows.Forms.Padding(5);
            ConductivityAdapterEdit.Name = "ConductivityAdapterEdit";
            ConductivityAdapterEdit.Size = new System.Drawing.Size(286, 55);
            ConductivityAdapterEdit.TabIndex = 2;
            ConductivityAdapterEdit.Text = "Edit";
            ConductivityAdapterEdit.UseVisualStyleBackColor = false;
            ConductivityAdapterEdit.Click += ConductivityAdapterEdit_Click;
            // 
            // pictureBoxConductivity
            // 
            pictureBoxConductivity.BackgroundImage = Properties.Resources.ConductivityAdapter;
            pictureBoxConductivity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBoxConductivity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBoxConductivity.Location = new System.Drawing.Point(321, 4);
            pictureBoxConductivity.Margin = new System.Windows.Forms.Padding(4);
            pictureBoxConductivity.Name = "pictureBoxConductivity";
            pictureBoxConductivity.Size = new System.Drawing.Size(257, 162);
            pictureBoxConductivity.TabIndex = 1;
            pictureBoxConductivity.TabStop = false;
            // 
            // tpProbe
            // 
            tpProbe.Controls.Add(tableLayoutPanel20);
            tpProbe.Location = new System.Drawing.Point(4, 25);
            tpProbe.Margin = new System.Windows.Forms.Padding(4);
            tpProbe.Name = "tpProbe";
            tpProbe.Padding = new System.Windows.Forms.Padding(4);
            tpProbe.Size = new System.Drawing.Size(1355, 899);
            tpProbe.TabIndex = 3;
            tpProbe.Text = "Probe";
            tpProbe.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel20
            // 
            tableLayoutPanel20.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel20.ColumnCount = 1;
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel20.Controls.Add(tableLayoutPanel30, 0, 0);
            tableLayoutPanel20.Controls.Add(tableLayoutPanel68, 0, 1);
            tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel20.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel20.Name = "tableLayoutPanel20";
            tableLayoutPanel20.RowCount = 2;
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel20.Size = new System.Drawing.Size(1347, 891);
            tableLayoutPanel20.TabIndex = 1;
            // 
            // tableLayoutPanel30
            // 
            tableLayoutPanel30.BackColor = Color.FromArgb(224, 224, 224);
            tableLayoutPanel30.ColumnCount = 2;
            tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel30.Controls.Add(ProbeBack, 0, 0);
            tableLayoutPanel30.Controls.Add(label87, 1, 0);
            tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel30.Location = new System.Drawing.Point(6, 6);
            tableLayoutPanel30.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel30.Name = "tableLayoutPanel30";
            tableLayoutPanel30.RowCount = 1;
            tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel30.Size = new System.Drawing.Size(1335, 60);
            tableLayoutPanel30.TabIndex = 24;
            // 
            // ProbeBack
            // 
            ProbeBack.BackColor = Color.WhiteSmoke;
            ProbeBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ProbeBack.Cursor = System.Windows.Forms.Cursors.Hand;
            ProbeBack.Dock = System.Windows.Forms.DockStyle.Fill;
            ProbeBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ProbeBack.Font = new System.Drawing.Font("Arial", 21.75F);
            ProbeBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ProbeBack.Location = new System.Drawing.Point(0, 0);
            ProbeBack.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ProbeBack.Name = "ProbeBack";
            ProbeBack.Size = new System.Drawing.Size(107, 60);
            ProbeBack.TabIndex = 0;
            ProbeBack.Text = "<";
            ProbeBack.UseVisualStyleBackColor = false;
            ProbeBack.Click += ProbeBack_Click;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.BackColor = Color.WhiteSmoke;
            label87.Dock = System.Windows.Forms.DockStyle.Fill;
            label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            label87.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label87.Location = new System.Drawing.Point(107, 0);
            label87.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label87.Name = "label87";
            label87.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label87.Size = new System.Drawing.Size(1228, 60);
            label87.TabIndex = 19;
            label87.Text = "Probe";
            label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel68
            // 
            tableLayoutPanel68.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel68.ColumnCount = 1;
            tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel68.Controls.Add(tableLayoutPanel108, 0, 0);
            tableLayoutPanel68.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel68.Location = new System.Drawing.Point(6, 76);
            tableLayoutPanel68.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel68.Name = "tableLayoutPanel68";
            tableLayoutPanel68.RowCount = 1;
            tableLayoutPanel68.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel68.Size = new System.Drawing.Size(1335, 809);
            tableLayoutPanel68.TabIndex = 25;
            // 
            // tableLayoutPanel108
            // 
            tableLayoutPanel108.ColumnCount = 2;
            tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 212F));
            tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel108.Controls.Add(tableLayoutPanel123, 0, 0);
            tableLayoutPanel108.Controls.Add(ProbeTabControl, 1, 0);
            tableLayoutPanel108.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel108.Location = new System.Drawing.Point(6, 6);
            tableLayoutPanel108.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel108.Name = "tableLayoutPanel108";
            tableLayoutPanel108.RowCount = 1;
            tableLayoutPanel108.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel108.Size = new System.Drawing.Size(1323, 797);
            tableLayoutPanel108.TabIndex = 0;
            // 
            // tableLayoutPanel123
            // 
            tableLayoutPanel123.BackColor = Color.WhiteSmoke;
            tableLayoutPanel123.ColumnCount = 1;
            tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel123.Controls.Add(SyncProbeFromEquipment, 0, 1);
            tableLayoutPanel123.Controls.Add(ProbeSave, 0, 0);
            tableLayoutPanel123.Controls.Add(ProbeDelete, 0, 9);
            tableLayoutPanel123.Controls.Add(ZeroHistory, 0, 2);
            tableLayoutPanel123.Controls.Add(MemoryProbe, 0, 5);
            tableLayoutPanel123.Controls.Add(EnableDualCertificate, 0, 4);
            tableLayoutPanel123.Controls.Add(label22, 0, 6);
            tableLayoutPanel123.Controls.Add(TotalLength, 0, 7);
            tableLayoutPanel123.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel123.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel123.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel123.Name = "tableLayoutPanel123";
            tableLayoutPanel123.RowCount = 11;
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel123.Size = new System.Drawing.Size(204, 789);
            tableLayoutPanel123.TabIndex = 105;
            // 
            // SyncProbeFromEquipment
            // 
            SyncProbeFromEquipment.BackColor = Color.WhiteSmoke;
            SyncProbeFromEquipment.Cursor = System.Windows.Forms.Cursors.Hand;
            SyncProbeFromEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            SyncProbeFromEquipment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SyncProbeFromEquipment.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            SyncProbeFromEquipment.ForeColor = Color.Black;
            SyncProbeFromEquipment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SyncProbeFromEquipment.Location = new System.Drawing.Point(4, 72);
            SyncProbeFromEquipment.Margin = new System.Windows.Forms.Padding(4);
            SyncProbeFromEquipment.Name = "SyncProbeFromEquipment";
            SyncProbeFromEquipment.Size = new System.Drawing.Size(196, 60);
            SyncProbeFromEquipment.TabIndex = 22;
            SyncProbeFromEquipment.Text = "Synchronize";
            SyncProbeFromEquipment.UseVisualStyleBackColor = false;
            SyncProbeFromEquipment.Click += SyncProbeFromEquipment_Click;
            // 
            // ProbeSave
            // 
            ProbeSave.BackColor = Color.WhiteSmoke;
            ProbeSave.Cursor = System.Windows.Forms.Cursors.Hand;
            ProbeSave.Dock = System.Windows.Forms.DockStyle.Fill;
            ProbeSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ProbeSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            ProbeSave.ForeColor = Color.Black;
            ProbeSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ProbeSave.Location = new System.Drawing.Point(3, 2);
            ProbeSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ProbeSave.Name = "ProbeSave";
            ProbeSave.Size = new System.Drawing.Size(198, 64);
            ProbeSave.TabIndex = 21;
            ProbeSave.Text = "Save";
            ProbeSave.UseVisualStyleBackColor = false;
            ProbeSave.Click += ProbeSave_Click;
            // 
            // ProbeDelete
            // 
            ProbeDelete.BackColor = Color.WhiteSmoke;
            ProbeDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            ProbeDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            ProbeDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ProbeDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            ProbeDelete.ForeColor = Color.Black;
            ProbeDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ProbeDelete.Location = new System.Drawing.Point(3, 698);
            ProbeDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ProbeDelete.Name = "ProbeDelete";
            ProbeDelete.Size = new System.Drawing.Size(198, 64);
            ProbeDelete.TabIndex = 24;
            ProbeDelete.TabStop = false;
            ProbeDelete.Text = "Delete";
            ProbeDelete.UseVisualStyleBackColor = false;
            ProbeDelete.Click += ProbeDelete_Click;
            // 
            // ZeroHistory
            // 
            ZeroHistory.BackColor = Color.WhiteSmoke;
            ZeroHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            ZeroHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            ZeroHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ZeroHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            ZeroHistory.ForeColor = Color.Black;
            ZeroHistory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ZeroHistory.Location = new System.Drawing.Point(4, 140);
            ZeroHistory.Margin = new System.Windows.Forms.Padding(4);
            ZeroHistory.Name = "ZeroHistory";
            ZeroHistory.Size = new System.Drawing.Size(196, 55);
            ZeroHistory.TabIndex = 23;
            ZeroHistory.TabStop = false;
            ZeroHistory.Text = "Zero History";
            ZeroHistory.UseVisualStyleBackColor = false;
            ZeroHistory.Click += ZeroHistory_Click;
            // 
            // MemoryProbe
            // 
            MemoryProbe.Appearance = System.Windows.Forms.Appearance.Button;
            MemoryProbe.AutoSize = true;
            MemoryProbe.BackColor = Color.Transparent;
            MemoryProbe.Check = false;
            MemoryProbe.Cursor = System.Windows.Forms.Cursors.Hand;
            MemoryProbe.Disabled = false;
            MemoryProbe.Dock = System.Windows.Forms.DockStyle.Fill;
            MemoryProbe.FlatAppearance.BorderColor = Color.WhiteSmoke;
            MemoryProbe.FlatAppearance.BorderSize = 0;
            MemoryProbe.FlatAppearance.CheckedBackColor = Color.WhiteSmoke;
            MemoryProbe.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            MemoryProbe.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            MemoryProbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            MemoryProbe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            MemoryProbe.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            MemoryProbe.ImageIndex = 0;
            MemoryProbe.ImageList = CustomCheckBoxList;
            MemoryProbe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            MemoryProbe.Location = new System.Drawing.Point(4, 362);
            MemoryProbe.Margin = new System.Windows.Forms.Padding(4);
            MemoryProbe.Name = "MemoryProbe";
            MemoryProbe.Size = new System.Drawing.Size(196, 119);
            MemoryProbe.TabIndex = 24;
            MemoryProbe.TabStop = false;
            MemoryProbe.Text = "Memory Probe";
            MemoryProbe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            MemoryProbe.UseVisualStyleBackColor = true;
            // 
            // CustomCheckBoxList
            // 
            CustomCheckBoxList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("CustomCheckBoxList.ImageStream");
            CustomCheckBoxList.TransparentColor = Color.Transparent;
            CustomCheckBoxList.Images.SetKeyName(0, "off_alpha 1.png");
            CustomCheckBoxList.Images.SetKeyName(1, "on_alpha 1.png");
            // 
            // EnableDualCertificate
            // 
            EnableDualCertificate.Appearance = System.Windows.Forms.Appearance.Button;
            EnableDualCertificate.AutoSize = true;
            EnableDualCertificate.BackColor = Color.Transparent;
            EnableDualCertificate.Check = false;
            EnableDualCertificate.Cursor = System.Windows.Forms.Cursors.Hand;
            EnableDualCertificate.Disabled = false;
            EnableDualCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
            EnableDualCertificate.FlatAppearance.BorderColor = Color.WhiteSmoke;
            EnableDualCertificate.FlatAppearance.BorderSize = 0;
            EnableDualCertificate.FlatAppearance.CheckedBackColor = Color.WhiteSmoke;
            EnableDualCertificate.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            EnableDualCertificate.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            EnableDualCertificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            EnableDualCertificate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            EnableDualCertificate.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            EnableDualCertificate.ImageIndex = 0;
            EnableDualCertificate.ImageList = CustomCheckBoxList;
            EnableDualCertificate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            EnableDualCertificate.Location = new System.Drawing.Point(4, 244);
            EnableDualCertificate.Margin = new System.Windows.Forms.Padding(4);
            EnableDualCertificate.Name = "EnableDualCertificate";
            EnableDualCertificate.Size = new System.Drawing.Size(196, 110);
            EnableDualCertificate.TabIndex = 25;
            EnableDualCertificate.TabStop = false;
            EnableDualCertificate.Text = "Dual Certificate";
            EnableDualCertificate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            EnableDualCertificate.UseVisualStyleBackColor = true;
            EnableDualCertificate.CheckedChanged += EnableDualCertificate_CheckedChanged_1;
            EnableDualCertificate.CheckStateChanged += EnableDualCertificate_CheckedChanged;
            // 
            // label22
            // 
            label22.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label22.Location = new System.Drawing.Point(53, 514);
            label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(98, 29);
            label22.TabIndex = 27;
            label22.Text = " Length ";
            // 
            // TotalLength
            // 
            TotalLength.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            TotalLength.AutoSize = true;
            TotalLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            TotalLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            TotalLength.Location = new System.Drawing.Point(91, 561);
            TotalLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            TotalLength.Name = "TotalLength";
            TotalLength.Size = new System.Drawing.Size(21, 29);
            TotalLength.TabIndex = 28;
            TotalLength.Text = "-";
            // 
            // ProbeTabControl
            // 
            ProbeTabControl.Controls.Add(tabPage1);
            ProbeTabControl.Controls.Add(this.tabPage2);
            ProbeTabControl.Controls.Add(tabPage4);
            ProbeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            ProbeTabControl.Location = new System.Drawing.Point(216, 4);
            ProbeTabControl.Margin = new System.Windows.Forms.Padding(4);
            ProbeTabControl.Name = "ProbeTabControl";
            ProbeTabControl.SelectedIndex = 0;
            ProbeTabControl.Size = new System.Drawing.Size(1103, 789);
            ProbeTabControl.TabIndex = 1;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(tableLayoutPanel109);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Margin = new System.Windows.Forms.Padding(4);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(4);
            tabPage1.Size = new System.Drawing.Size(1095, 760);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel109
            // 
            tableLayoutPanel109.ColumnCount = 1;
            tableLayoutPanel109.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel109.Controls.Add(tableLayoutPanel15, 0, 6);
            tableLayoutPanel109.Controls.Add(tableLayoutPanel8, 0, 4);
            tableLayoutPanel109.Controls.Add(label16, 0, 5);
            tableLayoutPanel109.Controls.Add(label127, 0, 1);
            tableLayoutPanel109.Controls.Add(label8, 0, 3);
            tableLayoutPanel109.Controls.Add(tlpRange, 0, 2);
            tableLayoutPanel109.Controls.Add(tableLayoutPanel110, 0, 0);
            tableLayoutPanel109.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel109.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel109.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel109.Name = "tableLayoutPanel109";
            tableLayoutPanel109.RowCount = 7;
            tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.40996F));
            tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.13112F));
            tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.45892F));
            tableLayoutPanel109.Size = new System.Drawing.Size(1087, 752);
            tableLayoutPanel109.TabIndex = 11;
            // 
            // tableLayoutPanel15
            // 
            tableLayoutPanel15.ColumnCount = 6;
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.85203F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.15413F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.81011F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.07028F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.28977F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            tableLayoutPanel15.Controls.Add(GeometricAreaFactorA, 2, 2);
            tableLayoutPanel15.Controls.Add(GeometricAreaFactorB, 4, 2);
            tableLayoutPanel15.Controls.Add(label10, 4, 0);
            tableLayoutPanel15.Controls.Add(label6, 2, 0);
            tableLayoutPanel15.Controls.Add(label112, 1, 0);
            tableLayoutPanel15.Controls.Add(GeometricAreaTip, 0, 2);
            tableLayoutPanel15.Controls.Add(GeometricAreaSleeve, 1, 2);
            tableLayoutPanel15.Controls.Add(label117, 0, 0);
            tableLayoutPanel15.Controls.Add(GeometricAreaFactorA2, 3, 2);
            tableLayoutPanel15.Controls.Add(GeometricAreaFactorB2, 5, 2);
            tableLayoutPanel15.Controls.Add(DualCert13, 2, 1);
            tableLayoutPanel15.Controls.Add(DualCert15, 4, 1);
            tableLayoutPanel15.Controls.Add(DualCert14, 3, 1);
            tableLayoutPanel15.Controls.Add(DualCert16, 5, 1);
            tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel15.Location = new System.Drawing.Point(0, 594);
            tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.RowCount = 3;
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.45283F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.54717F));
            tableLayoutPanel15.Size = new System.Drawing.Size(1087, 158);
            tableLayoutPanel15.TabIndex = 104;
            // 
            // GeometricAreaFactorA
            // 
            GeometricAreaFactorA.Anchor = System.Windows.Forms.AnchorStyles.Top;
            GeometricAreaFactorA.DecimalPlaces = 3;
            GeometricAreaFactorA.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            GeometricAreaFactorA.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            GeometricAreaFactorA.Location = new System.Drawing.Point(494, 88);
            GeometricAreaFactorA.Margin = new System.Windows.Forms.Padding(4);
            GeometricAreaFactorA.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            GeometricAreaFactorA.Minimum = new decimal(new int[] { 1000, 0, 0, int.MinValue });
            GeometricAreaFactorA.Name = "GeometricAreaFactorA";
            GeometricAreaFactorA.Size = new System.Drawing.Size(141, 41);
            GeometricAreaFactorA.TabIndex = 17;
            GeometricAreaFactorA.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // GeometricAreaFactorB
            // 
            GeometricAreaFactorB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            GeometricAreaFactorB.DecimalPlaces = 3;
            GeometricAreaFactorB.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            GeometricAreaFactorB.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            GeometricAreaFactorB.Location = new System.Drawing.Point(792, 88);
            GeometricAreaFactorB.Margin = new System.Windows.Forms.Padding(4);
            GeometricAreaFactorB.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            GeometricAreaFactorB.Minimum = new decimal(new int[] { 1000, 0, 0, int.MinValue });
            GeometricAreaFactorB.Name = "GeometricAreaFactorB";
            GeometricAreaFactorB.Size = new System.Drawing.Size(145, 41);
            GeometricAreaFactorB.TabIndex = 19;
            GeometricAreaFactorB.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label10.AutoSize = true;
            tableLayoutPanel15.SetColumnSpan(label10, 2);
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(787, 6);
            label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label10.Name = "label10";
            label10.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label10.Size = new System.Drawing.Size(179, 47);
            label10.TabIndex = 19;
            label10.Text = "Area Factor b";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label6.AutoSize = true;
            tableLayoutPanel15.SetColumnSpan(label6, 2);
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(495, 6);
            label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label6.Name = "label6";
            label6.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label6.Size = new System.Drawing.Size(178, 47);
            label6.TabIndex = 18;
            label6.Text = "Area Factor a";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label112
            // 
            label112.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            label112.AutoSize = true;
            label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label112.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label112.Location = new System.Drawing.Point(240, 6);
            label112.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label112.Name = "label112";
            label112.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label112.Size = new System.Drawing.Size(225, 47);
            label112.TabIndex = 6;
            label112.Text = "Sleeve Area [cm²]";
            // 
            // GeometricAreaTip
            // 
            GeometricAreaTip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            GeometricAreaTip.DecimalPlaces = 2;
            GeometricAreaTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            GeometricAreaTip.Location = new System.Drawing.Point(33, 88);
            GeometricAreaTip.Margin = new System.Windows.Forms.Padding(4);
            GeometricAreaTip.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            GeometricAreaTip.Name = "GeometricAreaTip";
            GeometricAreaTip.Size = new System.Drawing.Size(149, 41);
            GeometricAreaTip.TabIndex = 15;
            GeometricAreaTip.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // GeometricAreaSleeve
            // 
            GeometricAreaSleeve.Anchor = System.Windows.Forms.AnchorStyles.Top;
            GeometricAreaSleeve.DecimalPlaces = 2;
            GeometricAreaSleeve.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            GeometricAreaSleeve.Location = new System.Drawing.Point(280, 88);
            GeometricAreaSleeve.Margin = new System.Windows.Forms.Padding(4);
            GeometricAreaSleeve.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            GeometricAreaSleeve.Name = "GeometricAreaSleeve";
            GeometricAreaSleeve.Size = new System.Drawing.Size(145, 41);
            GeometricAreaSleeve.TabIndex = 16;
            GeometricAreaSleeve.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // label117
            // 
            label117.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            label117.AutoSize = true;
            label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label117.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label117.Location = new System.Drawing.Point(15, 6);
            label117.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label117.Name = "label117";
            label117.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label117.Size = new System.Drawing.Size(186, 47);
            label117.TabIndex = 13;
            label117.Text = "Tip Area [cm²]";
            // 
            // GeometricAreaFactorA2
            // 
            GeometricAreaFactorA2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            GeometricAreaFactorA2.DecimalPlaces = 3;
            GeometricAreaFactorA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            GeometricAreaFactorA2.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            GeometricAreaFactorA2.Location = new System.Drawing.Point(647, 88);
            GeometricAreaFactorA2.Margin = new System.Windows.Forms.Padding(4);
            GeometricAreaFactorA2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            GeometricAreaFactorA2.Minimum = new decimal(new int[] { 1000, 0, 0, int.MinValue });
            GeometricAreaFactorA2.Name = "GeometricAreaFactorA2";
            GeometricAreaFactorA2.Size = new System.Drawing.Size(127, 41);
            GeometricAreaFactorA2.TabIndex = 18;
            GeometricAreaFactorA2.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // GeometricAreaFactorB2
            // 
            GeometricAreaFactorB2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            GeometricAreaFactorB2.DecimalPlaces = 3;
            GeometricAreaFactorB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            GeometricAreaFactorB2.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            GeometricAreaFactorB2.Location = new System.Drawing.Point(954, 88);
            GeometricAreaFactorB2.Margin = new System.Windows.Forms.Padding(4);
            GeometricAreaFactorB2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            GeometricAreaFactorB2.Minimum = new decimal(new int[] { 1000, 0, 0, int.MinValue });
            GeometricAreaFactorB2.Name = "GeometricAreaFactorB2";
            GeometricAreaFactorB2.Size = new System.Drawing.Size(127, 41);
            GeometricAreaFactorB2.TabIndex = 20;
            GeometricAreaFactorB2.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // DualCert13
            // 
            DualCert13.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert13.AutoSize = true;
            DualCert13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert13.Location = new System.Drawing.Point(558, 60);
            DualCert13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert13.Name = "DualCert13";
            DualCert13.Size = new System.Drawing.Size(14, 16);
            DualCert13.TabIndex = 28;
            DualCert13.Text = "1";
            // 
            // DualCert15
            // 
            DualCert15.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert15.AutoSize = true;
            DualCert15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert15.Location = new System.Drawing.Point(858, 60);
            DualCert15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert15.Name = "DualCert15";
            DualCert15.Size = new System.Drawing.Size(14, 16);
            DualCert15.TabIndex = 29;
            DualCert15.Text = "1";
            // 
            // DualCert14
            // 
            DualCert14.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert14.AutoSize = true;
            DualCert14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert14.Location = new System.Drawing.Point(704, 60);
            DualCert14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert14.Name = "DualCert14";
            DualCert14.Size = new System.Drawing.Size(14, 16);
            DualCert14.TabIndex = 31;
            DualCert14.Text = "2";
            // 
            // DualCert16
            // 
            DualCert16.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert16.AutoSize = true;
            DualCert16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert16.Location = new System.Drawing.Point(1010, 60);
            DualCert16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert16.Name = "DualCert16";
            DualCert16.Size = new System.Drawing.Size(14, 16);
            DualCert16.TabIndex = 32;
            DualCert16.Text = "2";
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.BackColor = Color.WhiteSmoke;
            tableLayoutPanel8.ColumnCount = 6;
            tableLayoutPanel109.SetColumnSpan(tableLayoutPanel8, 2);
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tableLayoutPanel8.Controls.Add(ScalingFactorU2, 5, 2);
            tableLayoutPanel8.Controls.Add(label17, 2, 0);
            tableLayoutPanel8.Controls.Add(label18, 0, 0);
            tableLayoutPanel8.Controls.Add(label21, 4, 0);
            tableLayoutPanel8.Controls.Add(ScalingFactorFs2, 3, 2);
            tableLayoutPanel8.Controls.Add(ScalingFactorQc, 0, 2);
            tableLayoutPanel8.Controls.Add(ScalingFactorFs, 2, 2);
            tableLayoutPanel8.Controls.Add(ScalingFactorU, 4, 2);
            tableLayoutPanel8.Controls.Add(ScalingFactorQc2, 1, 2);
            tableLayoutPanel8.Controls.Add(label120, 0, 3);
            tableLayoutPanel8.Controls.Add(label119, 2, 3);
            tableLayoutPanel8.Controls.Add(DualCert7, 0, 1);
            tableLayoutPanel8.Controls.Add(DualCert9, 2, 1);
            tableLayoutPanel8.Controls.Add(DualCert11, 4, 1);
            tableLayoutPanel8.Controls.Add(DualCert8, 1, 1);
            tableLayoutPanel8.Controls.Add(DualCert10, 3, 1);
            tableLayoutPanel8.Controls.Add(DualCert12, 5, 1);
            tableLayoutPanel8.Controls.Add(ScalingFactorTilt, 1, 3);
            tableLayoutPanel8.Controls.Add(ScalingFactorTemperature, 4, 3);
            tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel8.Font = new System.Drawing.Font("Arial", 12F);
            tableLayoutPanel8.Location = new System.Drawing.Point(0, 354);
            tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 4;
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel8.Size = new System.Drawing.Size(1087, 178);
            tableLayoutPanel8.TabIndex = 103;
            // 
            // ScalingFactorU2
            // 
            ScalingFactorU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ScalingFactorU2.Location = new System.Drawing.Point(909, 77);
            ScalingFactorU2.Margin = new System.Windows.Forms.Padding(4);
            ScalingFactorU2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            ScalingFactorU2.Name = "ScalingFactorU2";
            ScalingFactorU2.Size = new System.Drawing.Size(160, 41);
            ScalingFactorU2.TabIndex = 12;
            ScalingFactorU2.KeyPress += AllowOnlyInt_KeyPress;
            // 
            // label17
            // 
            label17.AutoSize = true;
            tableLayoutPanel8.SetColumnSpan(label17, 2);
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label17.Location = new System.Drawing.Point(367, 0);
            label17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label17.Name = "label17";
            label17.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label17.Size = new System.Drawing.Size(185, 46);
            label17.TabIndex = 5;
            label17.Text = "Local Friction ";
            // 
            // label18
            // 
            label18.AutoSize = true;
            tableLayoutPanel8.SetColumnSpan(label18, 2);
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label18.Location = new System.Drawing.Point(5, 0);
            label18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label18.Name = "label18";
            label18.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label18.Size = new System.Drawing.Size(215, 46);
            label18.TabIndex = 16;
            label18.Text = "Point Resistance";
            // 
            // label21
            // 
            label21.AutoSize = true;
            tableLayoutPanel8.SetColumnSpan(label21, 2);
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label21.Location = new System.Drawing.Point(729, 0);
            label21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label21.Name = "label21";
            label21.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label21.Size = new System.Drawing.Size(196, 46);
            label21.TabIndex = 13;
            label21.Text = "Pore Pressure ";
            // 
            // ScalingFactorFs2
            // 
            ScalingFactorFs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ScalingFactorFs2.Location = new System.Drawing.Point(547, 77);
            ScalingFactorFs2.Margin = new System.Windows.Forms.Padding(4);
            ScalingFactorFs2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            ScalingFactorFs2.Name = "ScalingFactorFs2";
            ScalingFactorFs2.Size = new System.Drawing.Size(160, 41);
            ScalingFactorFs2.TabIndex = 10;
            ScalingFactorFs2.KeyPress += AllowOnlyInt_KeyPress;
            // 
            // ScalingFactorQc
            // 
            ScalingFactorQc.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ScalingFactorQc.Location = new System.Drawing.Point(4, 77);
            ScalingFactorQc.Margin = new System.Windows.Forms.Padding(4);
            ScalingFactorQc.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            ScalingFactorQc.Name = "ScalingFactorQc";
            ScalingFactorQc.Size = new System.Drawing.Size(160, 41);
            ScalingFactorQc.TabIndex = 7;
            ScalingFactorQc.KeyPress += AllowOnlyInt_KeyPress;
            // 
            // ScalingFactorFs
            // 
            ScalingFactorFs.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ScalingFactorFs.Location = new System.Drawing.Point(366, 77);
            ScalingFactorFs.Margin = new System.Windows.Forms.Padding(4);
            ScalingFactorFs.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            ScalingFactorFs.Name = "ScalingFactorFs";
            ScalingFactorFs.Size = new System.Drawing.Size(160, 41);
            ScalingFactorFs.TabIndex = 9;
            ScalingFactorFs.KeyPress += AllowOnlyInt_KeyPress;
            // 
            // ScalingFactorU
            // 
            ScalingFactorU.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ScalingFactorU.Location = new System.Drawing.Point(728, 77);
            ScalingFactorU.Margin = new System.Windows.Forms.Padding(4);
            ScalingFactorU.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            ScalingFactorU.Name = "ScalingFactorU";
            ScalingFactorU.Size = new System.Drawing.Size(160, 41);
            ScalingFactorU.TabIndex = 11;
            ScalingFactorU.KeyPress += AllowOnlyInt_KeyPress;
            // 
            // ScalingFactorQc2
            // 
            ScalingFactorQc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ScalingFactorQc2.Location = new System.Drawing.Point(185, 77);
            ScalingFactorQc2.Margin = new System.Windows.Forms.Padding(4);
            ScalingFactorQc2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            ScalingFactorQc2.Name = "ScalingFactorQc2";
            ScalingFactorQc2.Size = new System.Drawing.Size(160, 41);
            ScalingFactorQc2.TabIndex = 8;
            ScalingFactorQc2.KeyPress += AllowOnlyInt_KeyPress;
            // 
            // label120
            // 
            label120.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label120.AutoSize = true;
            label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label120.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label120.Location = new System.Drawing.Point(24, 129);
            label120.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label120.Name = "label120";
            label120.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label120.Size = new System.Drawing.Size(152, 47);
            label120.TabIndex = 6;
            label120.Text = "Tilt Sensor";
            // 
            // label119
            // 
            label119.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label119.AutoSize = true;
            tableLayoutPanel8.SetColumnSpan(label119, 2);
            label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label119.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label119.Location = new System.Drawing.Point(544, 129);
            label119.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label119.Name = "label119";
            label119.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label119.Size = new System.Drawing.Size(175, 47);
            label119.TabIndex = 7;
            label119.Text = "Temperature";
            // 
            // DualCert7
            // 
            DualCert7.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert7.AutoSize = true;
            DualCert7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert7.Location = new System.Drawing.Point(80, 48);
            DualCert7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert7.Name = "DualCert7";
            DualCert7.Size = new System.Drawing.Size(21, 23);
            DualCert7.TabIndex = 27;
            DualCert7.Text = "1";
            // 
            // DualCert9
            // 
            DualCert9.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert9.AutoSize = true;
            DualCert9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert9.Location = new System.Drawing.Point(442, 48);
            DualCert9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert9.Name = "DualCert9";
            DualCert9.Size = new System.Drawing.Size(21, 23);
            DualCert9.TabIndex = 28;
            DualCert9.Text = "1";
            // 
            // DualCert11
            // 
            DualCert11.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert11.AutoSize = true;
            DualCert11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert11.Location = new System.Drawing.Point(804, 48);
            DualCert11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert11.Name = "DualCert11";
            DualCert11.Size = new System.Drawing.Size(21, 23);
            DualCert11.TabIndex = 29;
            DualCert11.Text = "1";
            // 
            // DualCert8
            // 
            DualCert8.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert8.AutoSize = true;
            DualCert8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert8.Location = new System.Drawing.Point(261, 48);
            DualCert8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert8.Name = "DualCert8";
            DualCert8.Size = new System.Drawing.Size(21, 23);
            DualCert8.TabIndex = 30;
            DualCert8.Text = "2";
            // 
            // DualCert10
            // 
            DualCert10.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert10.AutoSize = true;
            DualCert10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert10.Location = new System.Drawing.Point(623, 48);
            DualCert10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert10.Name = "DualCert10";
            DualCert10.Size = new System.Drawing.Size(21, 23);
            DualCert10.TabIndex = 31;
            DualCert10.Text = "2";
            // 
            // DualCert12
            // 
            DualCert12.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert12.AutoSize = true;
            DualCert12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert12.Location = new System.Drawing.Point(985, 48);
            DualCert12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert12.Name = "DualCert12";
            DualCert12.Size = new System.Drawing.Size(21, 23);
            DualCert12.TabIndex = 32;
            DualCert12.Text = "2";
            // 
            // ScalingFactorTilt
            // 
            ScalingFactorTilt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScalingFactorTilt.DecimalPlaces = 2;
            ScalingFactorTilt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ScalingFactorTilt.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            ScalingFactorTilt.Location = new System.Drawing.Point(185, 132);
            ScalingFactorTilt.Margin = new System.Windows.Forms.Padding(4);
            ScalingFactorTilt.Name = "ScalingFactorTilt";
            ScalingFactorTilt.Size = new System.Drawing.Size(123, 41);
            ScalingFactorTilt.TabIndex = 13;
            ScalingFactorTilt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            ScalingFactorTilt.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // ScalingFactorTemperature
            // 
            ScalingFactorTemperature.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScalingFactorTemperature.DecimalPlaces = 2;
            ScalingFactorTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            ScalingFactorTemperature.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            ScalingFactorTemperature.Location = new System.Drawing.Point(728, 132);
            ScalingFactorTemperature.Margin = new System.Windows.Forms.Padding(4);
            ScalingFactorTemperature.Name = "ScalingFactorTemperature";
            ScalingFactorTemperature.Size = new System.Drawing.Size(123, 41);
            ScalingFactorTemperature.TabIndex = 14;
            ScalingFactorTemperature.Value = new decimal(new int[] { 1, 0, 0, 0 });
            ScalingFactorTemperature.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = Color.Gainsboro;
            label16.Dock = System.Windows.Forms.DockStyle.Fill;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label16.Location = new System.Drawing.Point(4, 536);
            label16.Margin = new System.Windows.Forms.Padding(4);
            label16.Name = "label16";
            label16.Padding = new System.Windows.Forms.Padding(4);
            label16.Size = new System.Drawing.Size(1079, 54);
            label16.TabIndex = 16;
            label16.Text = "Geometric";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label127
            // 
            label127.AutoSize = true;
            label127.BackColor = Color.Gainsboro;
            label127.Dock = System.Windows.Forms.DockStyle.Fill;
            label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            label127.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label127.Location = new System.Drawing.Point(4, 102);
            label127.Margin = new System.Windows.Forms.Padding(4);
            label127.Name = "label127";
            label127.Padding = new System.Windows.Forms.Padding(4);
            label127.Size = new System.Drawing.Size(1079, 54);
            label127.TabIndex = 15;
            label127.Text = "Range";
            label127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Gainsboro;
            label8.Dock = System.Windows.Forms.DockStyle.Fill;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label8.Location = new System.Drawing.Point(4, 296);
            label8.Margin = new System.Windows.Forms.Padding(4);
            label8.Name = "label8";
            label8.Padding = new System.Windows.Forms.Padding(4);
            label8.Size = new System.Drawing.Size(1079, 54);
            label8.TabIndex = 16;
            label8.Text = "Scaling Factor";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpRange
            // 
            tlpRange.BackColor = Color.WhiteSmoke;
            tlpRange.ColumnCount = 6;
            tableLayoutPanel109.SetColumnSpan(tlpRange, 2);
            tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpRange.Controls.Add(DualCert6, 5, 1);
            tlpRange.Controls.Add(DualCert4, 3, 1);
            tlpRange.Controls.Add(DualCert3, 2, 1);
            tlpRange.Controls.Add(DualCert2, 1, 1);
            tlpRange.Controls.Add(label124, 2, 0);
            tlpRange.Controls.Add(label126, 0, 0);
            tlpRange.Controls.Add(label125, 4, 0);
            tlpRange.Controls.Add(RangeQc, 0, 2);
            tlpRange.Controls.Add(RangeQc2, 1, 2);
            tlpRange.Controls.Add(RangeFs, 2, 2);
            tlpRange.Controls.Add(RangeFs2, 3, 2);
            tlpRange.Controls.Add(RangeU, 4, 2);
            tlpRange.Controls.Add(RangeU2, 5, 2);
            tlpRange.Controls.Add(DualCert1, 0, 1);
            tlpRange.Controls.Add(DualCert5, 4, 1);
            tlpRange.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpRange.Font = new System.Drawing.Font("Arial", 12F);
            tlpRange.Location = new System.Drawing.Point(0, 160);
            tlpRange.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tlpRange.Name = "tlpRange";
            tlpRange.RowCount = 3;
            tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpRange.Size = new System.Drawing.Size(1087, 132);
            tlpRange.TabIndex = 102;
            // 
            // DualCert6
            // 
            DualCert6.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert6.AutoSize = true;
            DualCert6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert6.Location = new System.Drawing.Point(985, 48);
            DualCert6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert6.Name = "DualCert6";
            DualCert6.Size = new System.Drawing.Size(21, 23);
            DualCert6.TabIndex = 30;
            DualCert6.Text = "2";
            // 
            // DualCert4
            // 
            DualCert4.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert4.AutoSize = true;
            DualCert4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert4.Location = new System.Drawing.Point(623, 48);
            DualCert4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert4.Name = "DualCert4";
            DualCert4.Size = new System.Drawing.Size(21, 23);
            DualCert4.TabIndex = 29;
            DualCert4.Text = "2";
            // 
            // DualCert3
            // 
            DualCert3.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert3.AutoSize = true;
            DualCert3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert3.Location = new System.Drawing.Point(442, 48);
            DualCert3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert3.Name = "DualCert3";
            DualCert3.Size = new System.Drawing.Size(21, 23);
            DualCert3.TabIndex = 27;
            DualCert3.Text = "1";
            // 
            // DualCert2
            // 
            DualCert2.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert2.AutoSize = true;
            DualCert2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert2.Location = new System.Drawing.Point(261, 48);
            DualCert2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert2.Name = "DualCert2";
            DualCert2.Size = new System.Drawing.Size(21, 23);
            DualCert2.TabIndex = 26;
            DualCert2.Text = "2";
            // 
            // label124
            // 
            label124.AutoSize = true;
            tlpRange.SetColumnSpan(label124, 2);
            label124.Dock = System.Windows.Forms.DockStyle.Fill;
            label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label124.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label124.Location = new System.Drawing.Point(367, 0);
            label124.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label124.Name = "label124";
            label124.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label124.Size = new System.Drawing.Size(352, 46);
            label124.TabIndex = 5;
            label124.Text = "Local Friction [MPa]";
            // 
            // label126
            // 
            label126.AutoSize = true;
            tlpRange.SetColumnSpan(label126, 2);
            label126.Dock = System.Windows.Forms.DockStyle.Fill;
            label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label126.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label126.Location = new System.Drawing.Point(5, 0);
            label126.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label126.Name = "label126";
            label126.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label126.Size = new System.Drawing.Size(352, 46);
            label126.TabIndex = 16;
            label126.Text = "Point Resistance [MPa]";
            // 
            // label125
            // 
            label125.AutoSize = true;
            tlpRange.SetColumnSpan(label125, 2);
            label125.Dock = System.Windows.Forms.DockStyle.Fill;
            label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            label125.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label125.Location = new System.Drawing.Point(729, 0);
            label125.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label125.Name = "label125";
            label125.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label125.Size = new System.Drawing.Size(353, 46);
            label125.TabIndex = 13;
            label125.Text = "Pore Pressure [MPa]";
            // 
            // RangeQc
            // 
            RangeQc.DecimalPlaces = 1;
            RangeQc.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            RangeQc.Location = new System.Drawing.Point(4, 77);
            RangeQc.Margin = new System.Windows.Forms.Padding(4);
            RangeQc.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            RangeQc.Name = "RangeQc";
            RangeQc.Size = new System.Drawing.Size(160, 41);
            RangeQc.TabIndex = 1;
            RangeQc.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // RangeQc2
            // 
            RangeQc2.DecimalPlaces = 1;
            RangeQc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            RangeQc2.Location = new System.Drawing.Point(185, 77);
            RangeQc2.Margin = new System.Windows.Forms.Padding(4);
            RangeQc2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            RangeQc2.Name = "RangeQc2";
            RangeQc2.Size = new System.Drawing.Size(160, 41);
            RangeQc2.TabIndex = 2;
            RangeQc2.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // RangeFs
            // 
            RangeFs.DecimalPlaces = 1;
            RangeFs.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            RangeFs.Location = new System.Drawing.Point(366, 77);
            RangeFs.Margin = new System.Windows.Forms.Padding(4);
            RangeFs.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            RangeFs.Name = "RangeFs";
            RangeFs.Size = new System.Drawing.Size(160, 41);
            RangeFs.TabIndex = 3;
            RangeFs.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // RangeFs2
            // 
            RangeFs2.DecimalPlaces = 1;
            RangeFs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            RangeFs2.Location = new System.Drawing.Point(547, 77);
            RangeFs2.Margin = new System.Windows.Forms.Padding(4);
            RangeFs2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            RangeFs2.Name = "RangeFs2";
            RangeFs2.Size = new System.Drawing.Size(160, 41);
            RangeFs2.TabIndex = 4;
            RangeFs2.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // RangeU
            // 
            RangeU.DecimalPlaces = 1;
            RangeU.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            RangeU.Location = new System.Drawing.Point(728, 77);
            RangeU.Margin = new System.Windows.Forms.Padding(4);
            RangeU.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            RangeU.Name = "RangeU";
            RangeU.Size = new System.Drawing.Size(160, 41);
            RangeU.TabIndex = 5;
            RangeU.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // RangeU2
            // 
            RangeU2.DecimalPlaces = 1;
            RangeU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            RangeU2.Location = new System.Drawing.Point(909, 77);
            RangeU2.Margin = new System.Windows.Forms.Padding(4);
            RangeU2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            RangeU2.Name = "RangeU2";
            RangeU2.Size = new System.Drawing.Size(160, 41);
            RangeU2.TabIndex = 6;
            RangeU2.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // DualCert1
            // 
            DualCert1.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert1.AutoSize = true;
            DualCert1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert1.Location = new System.Drawing.Point(80, 48);
            DualCert1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert1.Name = "DualCert1";
            DualCert1.Size = new System.Drawing.Size(21, 23);
            DualCert1.TabIndex = 25;
            DualCert1.Text = "1";
            // 
            // DualCert5
            // 
            DualCert5.Anchor = System.Windows.Forms.AnchorStyles.None;
            DualCert5.AutoSize = true;
            DualCert5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DualCert5.Location = new System.Drawing.Point(804, 48);
            DualCert5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DualCert5.Name = "DualCert5";
            DualCert5.Size = new System.Drawing.Size(21, 23);
            DualCert5.TabIndex = 28;
            DualCert5.Text = "1";
            // 
            // tableLayoutPanel110
            // 
            tableLayoutPanel110.ColumnCount = 1;
            tableLayoutPanel110.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.91649F));
            tableLayoutPanel110.Controls.Add(tableLayoutPanel111, 0, 0);
            tableLayoutPanel110.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel110.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel110.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel110.Name = "tableLayoutPanel110";
            tableLayoutPanel110.RowCount = 1;
            tableLayoutPanel110.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel110.Size = new System.Drawing.Size(1079, 90);
            tableLayoutPanel110.TabIndex = 13;
            // 
            // tableLayoutPanel111
            // 
            tableLayoutPanel111.ColumnCount = 5;
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.76433F));
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.64968F));
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.91614F));
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.99873F));
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.43949F));
            tableLayoutPanel111.Controls.Add(label19, 0, 0);
            tableLayoutPanel111.Controls.Add(ProbeSerialNumber, 1, 0);
            tableLayoutPanel111.Controls.Add(ReadFromProbe, 2, 0);
            tableLayoutPanel111.Controls.Add(calibrationDateDTp, 4, 0);
            tableLayoutPanel111.Controls.Add(label90, 3, 0);
            tableLayoutPanel111.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel111.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel111.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel111.Name = "tableLayoutPanel111";
            tableLayoutPanel111.RowCount = 1;
            tableLayoutPanel111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            tableLayoutPanel111.Size = new System.Drawing.Size(1071, 82);
            tableLayoutPanel111.TabIndex = 101;
            // 
            // label19
            // 
            label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label19.Location = new System.Drawing.Point(23, 21);
            label19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label19.Name = "label19";
            label19.Padding = new System.Windows.Forms.Padding(4);
            label19.Size = new System.Drawing.Size(194, 39);
            label19.TabIndex = 25;
            label19.Text = "Serial Number";
            // 
            // ProbeSerialNumber
            // 
            ProbeSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ProbeSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F);
            ProbeSerialNumber.Location = new System.Drawing.Point(226, 16);
            ProbeSerialNumber.Margin = new System.Windows.Forms.Padding(4);
            ProbeSerialNumber.Name = "ProbeSerialNumber";
            ProbeSerialNumber.ReadOnly = true;
            ProbeSerialNumber.Size = new System.Drawing.Size(132, 49);
            ProbeSerialNumber.TabIndex = 0;
            ProbeSerialNumber.KeyPress += AllowOnlyDigits_KeyPress;
            // 
            // ReadFromProbe
            // 
            ReadFromProbe.Anchor = System.Windows.Forms.AnchorStyles.None;
            ReadFromProbe.BackColor = Color.WhiteSmoke;
            ReadFromProbe.Cursor = System.Windows.Forms.Cursors.Hand;
            ReadFromProbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ReadFromProbe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            ReadFromProbe.ForeColor = Color.Black;
            ReadFromProbe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ReadFromProbe.Location = new System.Drawing.Point(385, 16);
            ReadFromProbe.Margin = new System.Windows.Forms.Padding(4);
            ReadFromProbe.Name = "ReadFromProbe";
            ReadFromProbe.Size = new System.Drawing.Size(180, 49);
            ReadFromProbe.TabIndex = 1;
            ReadFromProbe.Text = "Read ";
            ReadFromProbe.UseVisualStyleBackColor = false;
            ReadFromProbe.Click += ReadFromProbe_Click;
            // 
            // calibrationDateDTp
            // 
            calibrationDateDTp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            calibrationDateDTp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            calibrationDateDTp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            calibrationDateDTp.Location = new System.Drawing.Point(821, 22);
            calibrationDateDTp.Margin = new System.Windows.Forms.Padding(4);
            calibrationDateDTp.Name = "calibrationDateDTp";
            calibrationDateDTp.Size = new System.Drawing.Size(240, 37);
            calibrationDateDTp.TabIndex = 22;
            // 
            // label90
            // 
            label90.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label90.AutoSize = true;
            label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            label90.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label90.Location = new System.Drawing.Point(595, 21);
            label90.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label90.Name = "label90";
            label90.Padding = new System.Windows.Forms.Padding(4);
            label90.Size = new System.Drawing.Size(217, 39);
            label90.TabIndex = 26;
            label90.Text = "Calibration Date";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ProbeZeros);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1095, 760);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ProbeZeros
            // 
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 70F;
            chartArea1.InnerPlotPosition.Width = 90F;
            chartArea1.InnerPlotPosition.X = 5F;
            chartArea1.InnerPlotPosition.Y = 5F;
            chartArea1.Name = "Point";
            chartArea2.AlignWithChartArea = "Point";
            chartArea2.InnerPlotPosition.Auto = false;
            chartArea2.InnerPlotPosition.Height = 70F;
            chartArea2.InnerPlotPosition.Width = 95F;
            chartArea2.InnerPlotPosition.X = 5F;
            chartArea2.InnerPlotPosition.Y = 20F;
            chartArea2.Name = "Friction";
            chartArea3.AlignWithChartArea = "Point";
            chartArea3.InnerPlotPosition.Auto = false;
            chartArea3.InnerPlotPosition.Height = 60F;
            chartArea3.InnerPlotPosition.Width = 95F;
            chartArea3.InnerPlotPosition.X = 5F;
            chartArea3.InnerPlotPosition.Y = 30F;
            chartArea3.Name = "PorePressure";
            this.ProbeZeros.ChartAreas.Add(chartArea1);
            this.ProbeZeros.ChartAreas.Add(chartArea2);
            this.ProbeZeros.ChartAreas.Add(chartArea3);
            this.ProbeZeros.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.ProbeZeros.Legends.Add(legend1);
            this.ProbeZeros.Location = new System.Drawing.Point(4, 4);
            this.ProbeZeros.Margin = new System.Windows.Forms.Padding(4);
            this.ProbeZeros.Name = "ProbeZeros";
            series1.ChartArea = "Point";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "Friction";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "PorePressure";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            this.ProbeZeros.Series.Add(series1);
            this.ProbeZeros.Series.Add(series2);
            this.ProbeZeros.Series.Add(series3);
            this.ProbeZeros.Size = new System.Drawing.Size(1087, 752);
            this.ProbeZeros.TabIndex = 0;
            this.ProbeZeros.Text = "chart1";
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage4.Size = new System.Drawing.Size(1095, 760);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tpDrillRig
            // 
            tpDrillRig.Controls.Add(tableLayoutPanel49);
            tpDrillRig.Location = new System.Drawing.Point(4, 25);
            tpDrillRig.Margin = new System.Windows.Forms.Padding(5);
            tpDrillRig.Name = "tpDrillRig";
            tpDrillRig.Padding = new System.Windows.Forms.Padding(5);
            tpDrillRig.Size = new System.Drawing.Size(1355, 899);
            tpDrillRig.TabIndex = 0;
            tpDrillRig.Text = "Drilling Rig";
            tpDrillRig.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel49
            // 
            tableLayoutPanel49.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel49.ColumnCount = 1;
            tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel49.Controls.Add(tableLayoutPanel17, 0, 0);
            tableLayoutPanel49.Controls.Add(tableLayoutPanel22, 0, 1);
            tableLayoutPanel49.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel49.Location = new System.Drawing.Point(5, 5);
            tableLayoutPanel49.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel49.Name = "tableLayoutPanel49";
            tableLayoutPanel49.RowCount = 2;
            tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel49.Size = new System.Drawing.Size(1345, 889);
            tableLayoutPanel49.TabIndex = 0;
            // 
            // tableLayoutPanel17
            // 
            tableLayoutPanel17.BackColor = Color.FromArgb(240, 240, 240);
            tableLayoutPanel17.ColumnCount = 2;
            tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel17.Controls.Add(label7, 1, 0);
            tableLayoutPanel17.Controls.Add(DrillRigBack, 0, 0);
            tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel17.Location = new System.Drawing.Point(6, 6);
            tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel17.Name = "tableLayoutPanel17";
            tableLayoutPanel17.RowCount = 1;
            tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel17.Size = new System.Drawing.Size(1333, 60);
            tableLayoutPanel17.TabIndex = 3;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.WhiteSmoke;
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label7.Location = new System.Drawing.Point(108, 1);
            label7.Margin = new System.Windows.Forms.Padding(1);
            label7.Name = "label7";
            label7.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label7.Size = new System.Drawing.Size(1224, 58);
            label7.TabIndex = 22;
            label7.Text = "Drilling Rig";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DrillRigBack
            // 
            DrillRigBack.BackColor = Color.WhiteSmoke;
            DrillRigBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            DrillRigBack.Cursor = System.Windows.Forms.Cursors.Hand;
            DrillRigBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DrillRigBack.Font = new System.Drawing.Font("Arial", 21.75F);
            DrillRigBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DrillRigBack.Location = new System.Drawing.Point(1, 1);
            DrillRigBack.Margin = new System.Windows.Forms.Padding(1);
            DrillRigBack.Name = "DrillRigBack";
            DrillRigBack.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            DrillRigBack.Size = new System.Drawing.Size(104, 58);
            DrillRigBack.TabIndex = 10;
            DrillRigBack.Text = "<";
            DrillRigBack.UseVisualStyleBackColor = false;
            DrillRigBack.Click += DrillRigBack_Click;
            // 
            // tableLayoutPanel22
            // 
            tableLayoutPanel22.ColumnCount = 2;
            tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 201F));
            tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel22.Controls.Add(tableLayoutPanel97, 0, 0);
            tableLayoutPanel22.Controls.Add(tableLayoutPanel23, 1, 0);
            tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel22.Location = new System.Drawing.Point(6, 76);
            tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel22.Name = "tableLayoutPanel22";
            tableLayoutPanel22.RowCount = 1;
            tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel22.Size = new System.Drawing.Size(1333, 807);
            tableLayoutPanel22.TabIndex = 12;
            // 
            // tableLayoutPanel97
            // 
            tableLayoutPanel97.BackColor = Color.WhiteSmoke;
            tableLayoutPanel97.ColumnCount = 1;
            tableLayoutPanel97.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel97.Controls.Add(DrillRigSave, 0, 0);
            tableLayoutPanel97.Controls.Add(DrillRigDelete, 0, 3);
            tableLayoutPanel97.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel97.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel97.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel97.Name = "tableLayoutPanel97";
            tableLayoutPanel97.RowCount = 5;
            tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel97.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel97.Size = new System.Drawing.Size(193, 799);
            tableLayoutPanel97.TabIndex = 2;
            // 
            // DrillRigSave
            // 
            DrillRigSave.BackColor = Color.WhiteSmoke;
            DrillRigSave.Cursor = System.Windows.Forms.Cursors.Hand;
            DrillRigSave.Dock = System.Windows.Forms.DockStyle.Fill;
            DrillRigSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DrillRigSave.Font = new System.Drawing.Font("Arial", 14.25F);
            DrillRigSave.ForeColor = Color.Black;
            DrillRigSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DrillRigSave.Location = new System.Drawing.Point(3, 2);
            DrillRigSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            DrillRigSave.Name = "DrillRigSave";
            DrillRigSave.Size = new System.Drawing.Size(187, 64);
            DrillRigSave.TabIndex = 0;
            DrillRigSave.Text = "Save";
            DrillRigSave.UseVisualStyleBackColor = false;
            DrillRigSave.Click += DrillRigSave_Click;
            // 
            // DrillRigDelete
            // 
            DrillRigDelete.BackColor = Color.WhiteSmoke;
            DrillRigDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            DrillRigDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            DrillRigDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DrillRigDelete.Font = new System.Drawing.Font("Arial", 14.25F);
            DrillRigDelete.ForeColor = Color.Black;
            DrillRigDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DrillRigDelete.Location = new System.Drawing.Point(3, 708);
            DrillRigDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            DrillRigDelete.Name = "DrillRigDelete";
            DrillRigDelete.Size = new System.Drawing.Size(187, 64);
            DrillRigDelete.TabIndex = 18;
            DrillRigDelete.TabStop = false;
            DrillRigDelete.Text = "Delete";
            DrillRigDelete.UseVisualStyleBackColor = false;
            DrillRigDelete.Click += DrillRigDelete_Click;
            // 
            // tableLayoutPanel23
            // 
            tableLayoutPanel23.ColumnCount = 1;
            tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel23.Controls.Add(tableLayoutPanel37, 0, 0);
            tableLayoutPanel23.Controls.Add(tableLayoutPanel18, 0, 1);
            tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel23.Location = new System.Drawing.Point(205, 4);
            tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel23.Name = "tableLayoutPanel23";
            tableLayoutPanel23.RowCount = 3;
            tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 218F));
            tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 383F));
            tableLayoutPanel23.Size = new System.Drawing.Size(1124, 799);
            tableLayoutPanel23.TabIndex = 11;
            // 
            // tableLayoutPanel37
            // 
            tableLayoutPanel37.ColumnCount = 4;
            tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.99359F));
            tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.14744F));
            tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.35571F));
            tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.89809F));
            tableLayoutPanel37.Controls.Add(label11, 0, 0);
            tableLayoutPanel37.Controls.Add(DrillRigSerialnumber, 1, 0);
            tableLayoutPanel37.Controls.Add(label12, 2, 0);
            tableLayoutPanel37.Controls.Add(RiggCalibration, 3, 0);
            tableLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel37.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel37.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel37.Name = "tableLayoutPanel37";
            tableLayoutPanel37.RowCount = 1;
            tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            tableLayoutPanel37.Size = new System.Drawing.Size(1116, 190);
            tableLayoutPanel37.TabIndex = 0;
            // 
            // label11
            // 
            label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Arial", 14.25F);
            label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label11.Location = new System.Drawing.Point(83, 77);
            label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label11.Name = "label11";
            label11.Padding = new System.Windows.Forms.Padding(4);
            label11.Size = new System.Drawing.Size(174, 35);
            label11.TabIndex = 17;
            label11.Text = "Serial Number";
            // 
            // DrillRigSerialnumber
            // 
            DrillRigSerialnumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DrillRigSerialnumber.Font = new System.Drawing.Font("Arial", 15.75F);
            DrillRigSerialnumber.Location = new System.Drawing.Point(266, 76);
            DrillRigSerialnumber.Margin = new System.Windows.Forms.Padding(4);
            DrillRigSerialnumber.Name = "DrillRigSerialnumber";
            DrillRigSerialnumber.ReadOnly = true;
            DrillRigSerialnumber.Size = new System.Drawing.Size(203, 38);
            DrillRigSerialnumber.TabIndex = 0;
            DrillRigSerialnumber.KeyPress += AllowOnlyDigits_KeyPress;
            // 
            // label12
            // 
            label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Arial", 14.25F);
            label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label12.Location = new System.Drawing.Point(570, 77);
            label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label12.Name = "label12";
            label12.Padding = new System.Windows.Forms.Padding(4);
            label12.Size = new System.Drawing.Size(192, 35);
            label12.TabIndex = 23;
            label12.Text = "Calibration Date";
            // 
            // RiggCalibration
            // 
            RiggCalibration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RiggCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            RiggCalibration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            RiggCalibration.Location = new System.Drawing.Point(771, 76);
            RiggCalibration.Margin = new System.Windows.Forms.Padding(4);
            RiggCalibration.Name = "RiggCalibration";
            RiggCalibration.Size = new System.Drawing.Size(265, 37);
            RiggCalibration.TabIndex = 1;
            // 
            // tableLayoutPanel18
            // 
            tableLayoutPanel18.ColumnCount = 2;
            tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.7754F));
            tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.2246F));
            tableLayoutPanel18.Controls.Add(tableLayoutPanel9, 0, 0);
            tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel18.Location = new System.Drawing.Point(4, 202);
            tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel18.Name = "tableLayoutPanel18";
            tableLayoutPanel18.RowCount = 1;
            tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel18.Size = new System.Drawing.Size(1116, 210);
            tableLayoutPanel18.TabIndex = 1;
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.BackColor = Color.WhiteSmoke;
            tableLayoutPanel9.ColumnCount = 3;
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 341F));
            tableLayoutPanel9.Controls.Add(tableLayoutPanel5, 0, 1);
            tableLayoutPanel9.Controls.Add(tableLayoutPanel6, 2, 1);
            tableLayoutPanel9.Controls.Add(label30, 2, 0);
            tableLayoutPanel9.Controls.Add(label52, 0, 0);
            tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel9.Location = new System.Drawing.Point(5, 5);
            tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(5);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 2;
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel9.Size = new System.Drawing.Size(724, 200);
            tableLayoutPanel9.TabIndex = 8;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor = Color.WhiteSmoke;
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.43859F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            tableLayoutPanel5.Controls.Add(RiggRange, 0, 0);
            tableLayoutPanel5.Controls.Add(label4, 1, 0);
            tableLayoutPanel5.Location = new System.Drawing.Point(5, 58);
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(5);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new System.Drawing.Size(267, 121);
            tableLayoutPanel5.TabIndex = 25;
            // 
            // RiggRange
            // 
            RiggRange.Anchor = System.Windows.Forms.AnchorStyles.None;
            RiggRange.Font = new System.Drawing.Font("Arial Narrow", 26.25F);
            RiggRange.Location = new System.Drawing.Point(15, 31);
            RiggRange.Margin = new System.Windows.Forms.Padding(4);
            RiggRange.Name = "RiggRange";
            RiggRange.Size = new System.Drawing.Size(160, 58);
            RiggRange.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(194, 0);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(69, 121);
            label4.TabIndex = 19;
            label4.Text = "kN";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.BackColor = Color.WhiteSmoke;
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel6.Controls.Add(RiggScalingFactor, 0, 0);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(388, 58);
            tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(5);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new System.Drawing.Size(331, 137);
            tableLayoutPanel6.TabIndex = 26;
            // 
            // RiggScalingFactor
            // 
            RiggScalingFactor.Anchor = System.Windows.Forms.AnchorStyles.None;
            RiggScalingFactor.DecimalPlaces = 2;
            RiggScalingFactor.Font = new System.Drawing.Font("Arial Narrow", 26.25F);
            RiggScalingFactor.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            RiggScalingFactor.Location = new System.Drawing.Point(94, 39);
            RiggScalingFactor.Margin = new System.Windows.Forms.Padding(4);
            RiggScalingFactor.Name = "RiggScalingFactor";
            RiggScalingFactor.Size = new System.Drawing.Size(143, 58);
            RiggScalingFactor.TabIndex = 1;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.BackColor = Color.Gainsboro;
            label30.Dock = System.Windows.Forms.DockStyle.Fill;
            label30.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label30.Location = new System.Drawing.Point(387, 4);
            label30.Margin = new System.Windows.Forms.Padding(4);
            label30.Name = "label30";
            label30.Padding = new System.Windows.Forms.Padding(4);
            label30.Size = new System.Drawing.Size(333, 45);
            label30.TabIndex = 17;
            label30.Text = "Scaling Factor";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.BackColor = Color.Gainsboro;
            label52.Dock = System.Windows.Forms.DockStyle.Fill;
            label52.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label52.Location = new System.Drawing.Point(4, 4);
            label52.Margin = new System.Windows.Forms.Padding(4);
            label52.Name = "label52";
            label52.Padding = new System.Windows.Forms.Padding(4);
            label52.Size = new System.Drawing.Size(306, 45);
            label52.TabIndex = 15;
            label52.Text = "Range";
            label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpConductivity
            // 
            tpConductivity.Controls.Add(tlpMainCond);
            tpConductivity.Location = new System.Drawing.Point(4, 25);
            tpConductivity.Margin = new System.Windows.Forms.Padding(5);
            tpConductivity.Name = "tpConductivity";
            tpConductivity.Padding = new System.Windows.Forms.Padding(5);
            tpConductivity.Size = new System.Drawing.Size(1355, 899);
            tpConductivity.TabIndex = 1;
            tpConductivity.Text = "Conductivity";
            tpConductivity.UseVisualStyleBackColor = true;
            // 
            // tlpMainCond
            // 
            tlpMainCond.BackColor = Color.WhiteSmoke;
            tlpMainCond.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            tlpMainCond.ColumnCount = 1;
            tlpMainCond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMainCond.Controls.Add(tableLayoutPanel14, 0, 0);
            tlpMainCond.Controls.Add(tableLayoutPanel98, 0, 1);
            tlpMainCond.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpMainCond.Location = new System.Drawing.Point(5, 5);
            tlpMainCond.Margin = new System.Windows.Forms.Padding(5);
            tlpMainCond.Name = "tlpMainCond";
            tlpMainCond.RowCount = 2;
            tlpMainCond.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tlpMainCond.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMainCond.Size = new System.Drawing.Size(1345, 889);
            tlpMainCond.TabIndex = 1;
            // 
            // tableLayoutPanel14
            // 
            tableLayoutPanel14.BackColor = Color.FromArgb(224, 224, 224);
            tableLayoutPanel14.ColumnCount = 2;
            tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel14.Controls.Add(ConductivityAdapterBack, 0, 0);
            tableLayoutPanel14.Controls.Add(label14, 1, 0);
            tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel14.Location = new System.Drawing.Point(6, 6);
            tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel14.Name = "tableLayoutPanel14";
            tableLayoutPanel14.RowCount = 1;
            tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel14.Size = new System.Drawing.Size(1333, 60);
            tableLayoutPanel14.TabIndex = 25;
            // 
            // ConductivityAdapterBack
            // 
            ConductivityAdapterBack.BackColor = Color.WhiteSmoke;
            ConductivityAdapterBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ConductivityAdapterBack.Cursor = System.Windows.Forms.Cursors.Hand;
            ConductivityAdapterBack.Dock = System.Windows.Forms.DockStyle.Fill;
            ConductivityAdapterBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ConductivityAdapterBack.Font = new System.Drawing.Font("Arial", 21.75F);
            ConductivityAdapterBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ConductivityAdapterBack.Location = new System.Drawing.Point(0, 0);
            ConductivityAdapterBack.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ConductivityAdapterBack.Name = "ConductivityAdapterBack";
            ConductivityAdapterBack.Size = new System.Drawing.Size(107, 60);
            ConductivityAdapterBack.TabIndex = 21;
            ConductivityAdapterBack.Text = "<";
            ConductivityAdapterBack.UseVisualStyleBackColor = false;
            ConductivityAdapterBack.Click += ConductivityAdapterBack_Click;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.WhiteSmoke;
            label14.Dock = System.Windows.Forms.DockStyle.Fill;
            label14.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label14.Location = new System.Drawing.Point(107, 0);
            label14.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label14.Name = "label14";
            label14.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label14.Size = new System.Drawing.Size(1226, 60);
            label14.TabIndex = 19;
            label14.Text = "Conductivity Adapter";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel98
            // 
            tableLayoutPanel98.ColumnCount = 2;
            tableLayoutPanel98.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            tableLayoutPanel98.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel98.Controls.Add(tableLayoutPanel99, 0, 0);
            tableLayoutPanel98.Controls.Add(tableLayoutPanel100, 1, 0);
            tableLayoutPanel98.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel98.Location = new System.Drawing.Point(6, 76);
            tableLayoutPanel98.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel98.Name = "tableLayoutPanel98";
            tableLayoutPanel98.RowCount = 1;
            tableLayoutPanel98.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel98.Size = new System.Drawing.Size(1333, 807);
            tableLayoutPanel98.TabIndex = 26;
            // 
            // tableLayoutPanel99
            // 
            tableLayoutPanel99.BackColor = Color.WhiteSmoke;
            tableLayoutPanel99.ColumnCount = 1;
            tableLayoutPanel99.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel99.Controls.Add(ConductivityAdapterSave, 0, 0);
            tableLayoutPanel99.Controls.Add(ConductivityAdapterDelete, 0, 3);
            tableLayoutPanel99.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel99.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel99.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel99.Name = "tableLayoutPanel99";
            tableLayoutPanel99.RowCount = 5;
            tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel99.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel99.Size = new System.Drawing.Size(184, 799);
            tableLayoutPanel99.TabIndex = 11;
            // 
            // ConductivityAdapterSave
            // 
            ConductivityAdapterSave.BackColor = Color.WhiteSmoke;
            ConductivityAdapterSave.Cursor = System.Windows.Forms.Cursors.Hand;
            ConductivityAdapterSave.Dock = System.Windows.Forms.DockStyle.Fill;
            ConductivityAdapterSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ConductivityAdapterSave.Font = new System.Drawing.Font("Arial", 14.25F);
            ConductivityAdapterSave.ForeColor = Color.Black;
            ConductivityAdapterSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ConductivityAdapterSave.Location = new System.Drawing.Point(3, 2);
            ConductivityAdapterSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ConductivityAdapterSave.Name = "ConductivityAdapterSave";
            ConductivityAdapterSave.Size = new System.Drawing.Size(178, 64);
            ConductivityAdapterSave.TabIndex = 1;
            ConductivityAdapterSave.Text = "Save";
            ConductivityAdapterSave.UseVisualStyleBackColor = false;
            ConductivityAdapterSave.Click += ConductivityAdapterSave_Click;
            // 
            // ConductivityAdapterDelete
            // 
            ConductivityAdapterDelete.BackColor = Color.WhiteSmoke;
            ConductivityAdapterDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            ConductivityAdapterDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            ConductivityAdapterDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ConductivityAdapterDelete.Font = new System.Drawing.Font("Arial", 14.25F);
            ConductivityAdapterDelete.ForeColor = Color.Black;
            ConductivityAdapterDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ConductivityAdapterDelete.Location = new System.Drawing.Point(3, 708);
            ConductivityAdapterDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ConductivityAdapterDelete.Name = "ConductivityAdapterDelete";
            ConductivityAdapterDelete.Size = new System.Drawing.Size(178, 64);
            ConductivityAdapterDelete.TabIndex = 18;
            ConductivityAdapterDelete.Text = "Delete";
            ConductivityAdapterDelete.UseVisualStyleBackColor = false;
            ConductivityAdapterDelete.Click += ConductivityAdapterDelete_Click;
            // 
            // tableLayoutPanel100
            // 
            tableLayoutPanel100.ColumnCount = 1;
            tableLayoutPanel100.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel100.Controls.Add(tableLayoutPanel101, 0, 0);
            tableLayoutPanel100.Controls.Add(tableLayoutPanel102, 0, 1);
            tableLayoutPanel100.Location = new System.Drawing.Point(196, 4);
            tableLayoutPanel100.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel100.Name = "tableLayoutPanel100";
            tableLayoutPanel100.RowCount = 2;
            tableLayoutPanel100.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.55556F));
            tableLayoutPanel100.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.44444F));
            tableLayoutPanel100.Size = new System.Drawing.Size(1092, 473);
            tableLayoutPanel100.TabIndex = 12;
            // 
            // tableLayoutPanel101
            // 
            tableLayoutPanel101.ColumnCount = 4;
            tableLayoutPanel101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.99359F));
            tableLayoutPanel101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.47607F));
            tableLayoutPanel101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.87154F));
            tableLayoutPanel101.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.89809F));
            tableLayoutPanel101.Controls.Add(label15, 0, 0);
            tableLayoutPanel101.Controls.Add(ConductivityAdapterSerialNumber, 1, 0);
            tableLayoutPanel101.Controls.Add(ConductivityAdapterCalibration, 3, 0);
            tableLayoutPanel101.Controls.Add(label20, 2, 0);
            tableLayoutPanel101.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel101.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel101.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel101.Name = "tableLayoutPanel101";
            tableLayoutPanel101.RowCount = 1;
            tableLayoutPanel101.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            tableLayoutPanel101.Size = new System.Drawing.Size(1084, 84);
            tableLayoutPanel101.TabIndex = 14;
            // 
            // label15
            // 
            label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Arial", 14.25F);
            label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label15.Location = new System.Drawing.Point(14, 24);
            label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label15.Name = "label15";
            label15.Padding = new System.Windows.Forms.Padding(4);
            label15.Size = new System.Drawing.Size(219, 35);
            label15.TabIndex = 17;
            label15.Text = "Serial Number:  C ";
            // 
            // ConductivityAdapterSerialNumber
            // 
            ConductivityAdapterSerialNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ConductivityAdapterSerialNumber.Font = new System.Drawing.Font("Arial", 15.75F);
            ConductivityAdapterSerialNumber.Location = new System.Drawing.Point(242, 23);
            ConductivityAdapterSerialNumber.Margin = new System.Windows.Forms.Padding(4);
            ConductivityAdapterSerialNumber.Name = "ConductivityAdapterSerialNumber";
            ConductivityAdapterSerialNumber.ReadOnly = true;
            ConductivityAdapterSerialNumber.Size = new System.Drawing.Size(132, 38);
            ConductivityAdapterSerialNumber.TabIndex = 2;
            ConductivityAdapterSerialNumber.KeyPress += AllowOnlyDigits_KeyPress;
            // 
            // ConductivityAdapterCalibration
            // 
            ConductivityAdapterCalibration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ConductivityAdapterCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            ConductivityAdapterCalibration.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            ConductivityAdapterCalibration.Location = new System.Drawing.Point(769, 23);
            ConductivityAdapterCalibration.Margin = new System.Windows.Forms.Padding(4);
            ConductivityAdapterCalibration.Name = "ConductivityAdapterCalibration";
            ConductivityAdapterCalibration.Size = new System.Drawing.Size(248, 37);
            ConductivityAdapterCalibration.TabIndex = 22;
            // 
            // label20
            // 
            label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Arial", 14.25F);
            label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label20.Location = new System.Drawing.Point(568, 24);
            label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label20.Name = "label20";
            label20.Padding = new System.Windows.Forms.Padding(4);
            label20.Size = new System.Drawing.Size(192, 35);
            label20.TabIndex = 23;
            label20.Text = "Calibration Date";
            // 
            // tableLayoutPanel102
            // 
            tableLayoutPanel102.ColumnCount = 3;
            tableLayoutPanel102.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel102.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel102.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel102.Controls.Add(tableLayoutPanel3, 0, 0);
            tableLayoutPanel102.Controls.Add(tableLayoutPanel32, 2, 0);
            tableLayoutPanel102.Location = new System.Drawing.Point(4, 96);
            tableLayoutPanel102.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel102.Name = "tableLayoutPanel102";
            tableLayoutPanel102.RowCount = 1;
            tableLayoutPanel102.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel102.Size = new System.Drawing.Size(981, 373);
            tableLayoutPanel102.TabIndex = 15;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = Color.WhiteSmoke;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(label1, 0, 0);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 1);
            tableLayoutPanel3.Location = new System.Drawing.Point(5, 5);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(5);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(439, 363);
            tableLayoutPanel3.TabIndex = 17;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Gainsboro;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(5, 0);
            label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            label1.Size = new System.Drawing.Size(429, 68);
            label1.TabIndex = 24;
            label1.Text = "Range";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.BackColor = Color.WhiteSmoke;
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 285F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 333F));
            tableLayoutPanel4.Controls.Add(ConductivityRange, 1, 1);
            tableLayoutPanel4.Controls.Add(label48, 1, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Font = new System.Drawing.Font("Arial", 12F);
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 68);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 4;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.Size = new System.Drawing.Size(439, 295);
            tableLayoutPanel4.TabIndex = 4;
            // 
            // ConductivityRange
            // 
            ConductivityRange.Font = new System.Drawing.Font("Arial", 18F);
            ConductivityRange.Location = new System.Drawing.Point(44, 77);
            ConductivityRange.Margin = new System.Windows.Forms.Padding(4);
            ConductivityRange.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            ConductivityRange.Name = "ConductivityRange";
            ConductivityRange.Size = new System.Drawing.Size(160, 42);
            ConductivityRange.TabIndex = 15;
            // 
            // label48
            // 
            label48.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Arial", 14.25F);
            label48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label48.Location = new System.Drawing.Point(45, 46);
            label48.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(211, 27);
            label48.TabIndex = 4;
            label48.Text = "Elect. Conductivity";
            // 
            // tableLayoutPanel32
            // 
            tableLayoutPanel32.BackColor = Color.WhiteSmoke;
            tableLayoutPanel32.ColumnCount = 1;
            tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel32.Controls.Add(tableLayoutPanel19, 0, 1);
            tableLayoutPanel32.Controls.Add(label2, 0, 0);
            tableLayoutPanel32.Location = new System.Drawing.Point(509, 5);
            tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(5);
            tableLayoutPanel32.Name = "tableLayoutPanel32";
            tableLayoutPanel32.RowCount = 2;
            tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel32.Size = new System.Drawing.Size(439, 363);
            tableLayoutPanel32.TabIndex = 16;
            // 
            // tableLayoutPanel19
            // 
            tableLayoutPanel19.BackColor = Color.WhiteSmoke;
            tableLayoutPanel19.ColumnCount = 3;
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 285F));
            tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 333F));
            tableLayoutPanel19.Controls.Add(label63, 2, 1);
            tableLayoutPanel19.Controls.Add(label64, 1, 0);
            tableLayoutPanel19.Controls.Add(label65, 1, 2);
            tableLayoutPanel19.Controls.Add(ConductivityScalingFactorA, 1, 1);
            tableLayoutPanel19.Controls.Add(ConductivityScalingFactorB, 1, 3);
            tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel19.Font = new System.Drawing.Font("Arial", 12F);
            tableLayoutPanel19.Location = new System.Drawing.Point(0, 68);
            tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tableLayoutPanel19.Name = "tableLayoutPanel19";
            tableLayoutPanel19.RowCount = 4;
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel19.Size = new System.Drawing.Size(439, 295);
            tableLayoutPanel19.TabIndex = 4;
            // 
            // label63
            // 
            label63.Anchor = System.Windows.Forms.AnchorStyles.None;
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label63.Location = new System.Drawing.Point(422, 95);
            label63.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label63.Name = "label63";
            label63.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            label63.Size = new System.Drawing.Size(139, 29);
            label63.TabIndex = 15;
            label63.Text = "Ranges";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Dock = System.Windows.Forms.DockStyle.Bottom;
            label64.Font = new System.Drawing.Font("Arial", 14.25F);
            label64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label64.Location = new System.Drawing.Point(45, 46);
            label64.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(275, 27);
            label64.TabIndex = 4;
            label64.Text = "Elect. Conductivity A";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Dock = System.Windows.Forms.DockStyle.Bottom;
            label65.Font = new System.Drawing.Font("Arial", 14.25F);
            label65.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label65.Location = new System.Drawing.Point(45, 192);
            label65.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(275, 27);
            label65.TabIndex = 5;
            label65.Text = "Elect. Conductivity B";
            // 
            // ConductivityScalingFactorA
            // 
            ConductivityScalingFactorA.Font = new System.Drawing.Font("Arial", 18F);
            ConductivityScalingFactorA.Location = new System.Drawing.Point(44, 77);
            ConductivityScalingFactorA.Margin = new System.Windows.Forms.Padding(4);
            ConductivityScalingFactorA.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            ConductivityScalingFactorA.Name = "ConductivityScalingFactorA";
            ConductivityScalingFactorA.Size = new System.Drawing.Size(160, 42);
            ConductivityScalingFactorA.TabIndex = 6;
            ConductivityScalingFactorA.KeyPress += AllowOnlyInt_KeyPress;
            // 
            // ConductivityScalingFactorB
            // 
            ConductivityScalingFactorB.DecimalPlaces = 7;
            ConductivityScalingFactorB.Font = new System.Drawing.Font("Arial", 18F);
            ConductivityScalingFactorB.Location = new System.Drawing.Point(44, 223);
            ConductivityScalingFactorB.Margin = new System.Windows.Forms.Padding(4);
            ConductivityScalingFactorB.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
            ConductivityScalingFactorB.Name = "ConductivityScalingFactorB";
            ConductivityScalingFactorB.Size = new System.Drawing.Size(276, 42);
            ConductivityScalingFactorB.TabIndex = 7;
            ConductivityScalingFactorB.KeyPress += AllowOnlyOneComma_KeyPress;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Gainsboro;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(5, 0);
            label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label2.Name = "label2";
            label2.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            label2.Size = new System.Drawing.Size(429, 68);
            label2.TabIndex = 24;
            label2.Text = "Scaling Factors";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(tableLayoutPanel128);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage3.Size = new System.Drawing.Size(1355, 899);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel128
            // 
            tableLayoutPanel128.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel128.ColumnCount = 1;
            tableLayoutPanel128.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel128.Controls.Add(tableLayoutPanel176, 0, 1);
            tableLayoutPanel128.Controls.Add(tableLayoutPanel21, 0, 0);
            tableLayoutPanel128.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel128.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel128.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel128.Name = "tableLayoutPanel128";
            tableLayoutPanel128.RowCount = 2;
            tableLayoutPanel128.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel128.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel128.Size = new System.Drawing.Size(1347, 891);
            tableLayoutPanel128.TabIndex = 2;
            // 
            // tableLayoutPanel176
            // 
            tableLayoutPanel176.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel176.ColumnCount = 1;
            tableLayoutPanel176.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel176.Controls.Add(ZeroChart, 0, 0);
            tableLayoutPanel176.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel176.Location = new System.Drawing.Point(6, 76);
            tableLayoutPanel176.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel176.Name = "tableLayoutPanel176";
            tableLayoutPanel176.RowCount = 1;
            tableLayoutPanel176.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel176.Size = new System.Drawing.Size(1335, 809);
            tableLayoutPanel176.TabIndex = 25;
            // 
            // ZeroChart
            // 
            chartArea4.AxisY.IsStartedFromZero = false;
            chartArea4.CursorX.IsUserEnabled = true;
            chartArea4.CursorX.IsUserSelectionEnabled = true;
            chartArea4.CursorY.IsUserEnabled = true;
            chartArea4.CursorY.IsUserSelectionEnabled = true;
            chartArea4.InnerPlotPosition.Auto = false;
            chartArea4.InnerPlotPosition.Height = 70F;
            chartArea4.InnerPlotPosition.Width = 90F;
            chartArea4.InnerPlotPosition.X = 5F;
            chartArea4.InnerPlotPosition.Y = 5F;
            chartArea4.Name = "Point";
            chartArea5.AlignWithChartArea = "Point";
            chartArea5.AxisY.IsStartedFromZero = false;
            chartArea5.CursorX.IsUserSelectionEnabled = true;
            chartArea5.CursorY.IsUserEnabled = true;
            chartArea5.CursorY.IsUserSelectionEnabled = true;
            chartArea5.InnerPlotPosition.Auto = false;
            chartArea5.InnerPlotPosition.Height = 70F;
            chartArea5.InnerPlotPosition.Width = 95F;
            chartArea5.InnerPlotPosition.X = 5F;
            chartArea5.InnerPlotPosition.Y = 20F;
            chartArea5.Name = "Friction";
            chartArea6.AlignWithChartArea = "Point";
            chartArea6.CursorX.IsUserEnabled = true;
            chartArea6.CursorX.IsUserSelectionEnabled = true;
            chartArea6.CursorY.IsUserEnabled = true;
            chartArea6.CursorY.IsUserSelectionEnabled = true;
            chartArea6.InnerPlotPosition.Auto = false;
            chartArea6.InnerPlotPosition.Height = 60F;
            chartArea6.InnerPlotPosition.Width = 95F;
            chartArea6.InnerPlotPosition.X = 5F;
            chartArea6.InnerPlotPosition.Y = 30F;
            chartArea6.Name = "PorePressure";
            this.ZeroChart.ChartAreas.Add(chartArea4);
            this.ZeroChart.ChartAreas.Add(chartArea5);
            this.ZeroChart.ChartAreas.Add(chartArea6);
            this.ZeroChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZeroChart.Location = new System.Drawing.Point(6, 6);
            this.ZeroChart.Margin = new System.Windows.Forms.Padding(4);
            this.ZeroChart.Name = "ZeroChart";
            series4.ChartArea = "Point";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series4.Name = "Series1";
            series4.YValuesPerPoint = 2;
            series5.ChartArea = "Friction";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series5.Name = "Series2";
            series6.ChartArea = "PorePressure";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series6.Name = "Series3";
            this.ZeroChart.Series.Add(series4);
            this.ZeroChart.Series.Add(series5);
            this.ZeroChart.Series.Add(series6);
            this.ZeroChart.Size = new System.Drawing.Size(1323, 797);
            this.ZeroChart.TabIndex = 11;
            this.ZeroChart.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title1.DockedToChartArea = "Point";
            title1.DockingOffset = 1;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title1.IsDockedInsideChartArea = false;
            title1.Name = "Title1";
            title1.Text = "Point Resistance";
            title2.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title2.DockedToChartArea = "Friction";
            title2.DockingOffset = 5;
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title2.IsDockedInsideChartArea = false;
            title2.Name = "Title2";
            title2.Text = "Friction";
            title3.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title3.DockedToChartArea = "PorePressure";
            title3.DockingOffset = 8;
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title3.IsDockedInsideChartArea = false;
            title3.Name = "Title3";
            title3.Text = "Pore Pressure";
            this.ZeroChart.Titles.Add(title1);
            this.ZeroChart.Titles.Add(title2);
            this.ZeroChart.Titles.Add(title3);
            // 
            // tableLayoutPanel21
            // 
            tableLayoutPanel21.ColumnCount = 2;
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel21.Controls.Add(ProbeZerosBack, 0, 0);
            tableLayoutPanel21.Controls.Add(label9, 1, 0);
            tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel21.Location = new System.Drawing.Point(6, 6);
            tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel21.Name = "tableLayoutPanel21";
            tableLayoutPanel21.RowCount = 1;
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel21.Size = new System.Drawing.Size(1335, 60);
            tableLayoutPanel21.TabIndex = 12;
            // 
            // ProbeZerosBack
            // 
            ProbeZerosBack.BackColor = Color.WhiteSmoke;
            ProbeZerosBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ProbeZerosBack.Cursor = System.Windows.Forms.Cursors.Hand;
            ProbeZerosBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ProbeZerosBack.Font = new System.Drawing.Font("Arial", 21.75F);
            ProbeZerosBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ProbeZerosBack.Location = new System.Drawing.Point(1, 1);
            ProbeZerosBack.Margin = new System.Windows.Forms.Padding(1);
            ProbeZerosBack.Name = "ProbeZerosBack";
            ProbeZerosBack.Size = new System.Drawing.Size(104, 58);
            ProbeZerosBack.TabIndex = 21;
            ProbeZerosBack.Text = "<";
            ProbeZerosBack.UseVisualStyleBackColor = false;
            ProbeZerosBack.Click += ProbeZerosBack_Click;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.WhiteSmoke;
            label9.Dock = System.Windows.Forms.DockStyle.Fill;
            label9.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label9.Location = new System.Drawing.Point(108, 1);
            label9.Margin = new System.Windows.Forms.Padding(1);
            label9.Name = "label9";
            label9.Padding = new System.Windows.Forms.Padding(11, 9, 11, 9);
            label9.Size = new System.Drawing.Size(1226, 58);
            label9.TabIndex = 23;
            label9.Text = "Zero History";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EquipmentForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(1373, 938);
            ControlBox = false;
            Controls.Add(tableLayoutPanel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EquipmentForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Equipment";
            FormClosing += EquipmentForm_FormClosing;
            Load += Equipment_Load;
            tableLayoutPanel2.ResumeLayout(false);
            EquipmentTabControl.ResumeLayout(false);
            tpEquipment.ResumeLayout(false);
            tableLayoutPanel29.ResumeLayout(false);
            tableLayoutPanel13.ResumeLayout(false);
            tableLayoutPanel13.PerformLayout();
            tableLayoutPanel26.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel163.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxDrillingRig).EndInit();
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel12.PerformLayout();
            tableLayoutPanel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxProbe).EndInit();
            tableLayoutPanel35.ResumeLayout(false);
            tableLayoutPanel35.PerformLayout();
            tableLayoutPanel36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxConductivity).EndInit();
            tpProbe.ResumeLayout(false);
            tableLayoutPanel20.ResumeLayout(false);
            tableLayoutPanel30.ResumeLayout(false);
            tableLayoutPanel30.PerformLayout();
            tableLayoutPanel68.ResumeLayout(false);
            tableLayoutPanel108.ResumeLayout(false);
            tableLayoutPanel123.ResumeLayout(false);
            tableLayoutPanel123.PerformLayout();
            ProbeTabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tableLayoutPanel109.ResumeLayout(false);
            tableLayoutPanel109.PerformLayout();
            tableLayoutPanel15.ResumeLayout(false);
            tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaFactorA).EndInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaFactorB).EndInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaTip).EndInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaSleeve).EndInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaFactorA2).EndInit();
            ((System.ComponentModel.ISupportInitialize)GeometricAreaFactorB2).EndInit();
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorU2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorFs2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorQc).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorFs).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorU).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorQc2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorTilt).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScalingFactorTemperature).EndInit();
            tlpRange.ResumeLayout(false);
            tlpRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)RangeQc).EndInit();
            ((System.ComponentModel.ISupportInitialize)RangeQc2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RangeFs).EndInit();
            ((System.ComponentModel.ISupportInitialize)RangeFs2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RangeU).EndInit();
            ((System.ComponentModel.ISupportInitialize)RangeU2).EndInit();
            tableLayoutPanel110.ResumeLayout(false);
            tableLayoutPanel111.ResumeLayout(false);
            tableLayoutPanel111.PerformLayout();
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ProbeZeros).EndInit();
            tpDrillRig.ResumeLayout(false);
            tableLayoutPanel49.ResumeLayout(false);
            tableLayoutPanel17.ResumeLayout(false);
            tableLayoutPanel17.PerformLayout();
            tableLayoutPanel22.ResumeLayout(false);
            tableLayoutPanel97.ResumeLayout(false);
            tableLayoutPanel23.ResumeLayout(false);
            tableLayoutPanel37.ResumeLayout(false);
            tableLayoutPanel37.PerformLayout();
            tableLayoutPanel18.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)RiggRange).EndInit();
            tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)RiggScalingFactor).EndInit();
            tpConductivity.ResumeLayout(false);
            tlpMainCond.ResumeLayout(false);
            tableLayoutPanel14.ResumeLayout(false);
            tableLayoutPanel14.PerformLayout();
            tableLayoutPanel98.ResumeLayout(false);
            tableLayoutPanel99.ResumeLayout(false);
            tableLayoutPanel100.ResumeLayout(false);
            tableLayoutPanel101.ResumeLayout(false);
            tableLayoutPanel101.PerformLayout();
            tableLayoutPanel102.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ConductivityRange).EndInit();
            tableLayoutPanel32.ResumeLayout(false);
            tableLayoutPanel32.PerformLayout();
            tableLayoutPanel19.ResumeLayout(false);
            tableLayoutPanel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ConductivityScalingFactorA).EndInit();
            ((System.ComponentModel.ISupportInitialize)ConductivityScalingFactorB).EndInit();
            tabPage3.ResumeLayout(false);
            tableLayoutPanel128.ResumeLayout(false);
            tableLayoutPanel176.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ZeroChart).EndInit();
            tableLayoutPanel21.ResumeLayout(false);
            tableLayoutPanel21.PerformLayout();
            ResumeLayout(false);
        }
    }
}
