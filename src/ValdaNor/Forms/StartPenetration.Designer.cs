using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValdaNor.Forms
{
    // Layout of the start wizard: pages test info, equipment and options/start, built from the fields
    // in StartPenetration.cs, each handler wired to the control its name names.
    public partial class StartPenetration
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            CustomCheckBoxList = new ImageList(components) { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(60, 30) };
            CustomCheckBoxList.Images.Add(Toggle(false));
            CustomCheckBoxList.Images.Add(Toggle(true));
            FileExists = new ToolTip(components) { Active = false };
            SuspendLayout();

            // Test info
            TestInfoBack = Btn("<", TestInfoBack_Click);
            PenetrationInfoHeader = Header("Test information");
            TestInfoNext = Btn(">", TestInfoNext_Click);
            PenetrationInfoPositionGeneral = Header("General");
            PenetrationInfoProjectName = Caption("Project name");
            ProjectName = new ComboBox();
            PenetrationInfoProjectNumber = Caption("Project number");
            ProjectNumber = new ComboBox();
            PenetrationInfoBoreHole = Caption("Borehole");
            Borehole = new ComboBox();
            PenetrationInfoOperator = Caption("Operator");
            Operator = new ComboBox();
            PenetrationInfoCasingDimension = Caption("Casing dimension");
            CasingDimension = new TextBox();
            PenetrationInfoPreDrillingDepth = Caption("Predrilling depth");
            PredrillingDepth = new NumericUpDown { DecimalPlaces = 2, Maximum = 10000 };
            TestInfoPreDrillingUnit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            PenetrationInfoWaterJob = Caption("Water job");
            WaterJobYes = Radio("Yes");
            WaterJobNo = Radio("No");
            panel3 = Box(new Panel(), WaterJobNo, WaterJobYes);
            label6 = Caption("Water depth");
            WaterDepth = new TextBox();
            label7 = Caption("Zero location");
            SurfaceDeck = Radio("Surface/deck");
            Seabed = Radio("Seabed");
            BottomOfBorehole = Radio("Bottom of borehole");
            groupBox1 = Box(new GroupBox(), BottomOfBorehole, Seabed, SurfaceDeck);
            foreach (Control r in groupBox1.Controls) r.Dock = DockStyle.Top;
            groupBox1.Height = 100;
            PenetrationInfoGeographicalHeader = Header("Geographical position");
            PenetrationInfoPositionSurveying = Caption("Position surveying");
            label66 = Caption("X");
            CoordinateX = new TextBox();
            label68 = Caption("Y");
            CoordinateY = new TextBox();
            label72 = Caption("Z");
            CoordinateZ = new TextBox();
            UseWindowsLocation = Btn("Use location", UseWindowsLocation_Click);
            InterfaceConnectionInfoLabel = Caption("");

            // Equipment
            TestEquipmentBack = Btn("<", TestEquipmentBack_Click);
            PenetrationEquipmentHeader = Header("Test equipment");
            TestEquipmentNext = Btn(">", TestEquipmentNext_Click);
            PenetrationEquipmentProbeHeader = Header("Probe");
            ProbeSelect = new ComboBox();
            Certificate1 = Radio("Certificate 1");
            Certificate2 = Radio("Certificate 2");
            Certificate1.Checked = true;
            PenetrationEquipmentProbeCertificateSelect = Box(new GroupBox(), Certificate2, Certificate1);
            PenetrationEquipmentProbeCertificateSelect.Height = 45;
            PenetrationEquipmentProbeRange = Caption("Range");
            label2 = Caption("Scaling factor");
            PenetrationEquipmentProbePointResistance = Caption("Point resistance");
            PenetrationEquipmentProbeLocalFriction = Caption("Local friction");
            PenetrationEquipmentProbePorePressure = Caption("Pore pressure");
            lblNewRangeQc = Caption("-");
            lblNewRangeFs = Caption("-");
            lblNewRangeU = Caption("-");
            lblNewScalingQc = Caption("-");
            lblNewScalingFs = Caption("-");
            lblNewScalingU = Caption("-");
            PenetrationEquipmentProbeCalibration = Caption("Calibration");
            ProbeCalibrated = Caption("-");
            label1 = Caption("Synchronized");
            ProbeSynchronized = Caption("-");
            Sync = Btn("Sync", Sync_Click);
            PenetrationEquipmentProbeFilterPosition = Caption("Filter position");
            rbtnFilterpos1 = Radio("1");
            rbtnFilterpos2 = Radio("2");
            rbtnFilterpos1.Checked = true;
            panel4 = Box(new Panel(), rbtnFilterpos2, rbtnFilterpos1);
            FilterTypeText = Caption("Filter type");
            cbxFilterType = new ComboBox();
            FilterFluidText = Caption("Filter fluid");
            FilterFluid = new ComboBox();
            PenetrationEquipmentDrillingRigHeader = Header("Drilling rig");
            DrillRigSelect = new ComboBox();
            PenetrationEquipmentDrillingRigCalibration = Caption("Calibration");
            DrillRigCalibrated = Caption("-");
            PenetrationEquipmentDrillingRigRange = Caption("Range");
            DrillRigRange = Caption("-");
            label3 = Caption("Scaling factor");
            DrillRigScaling = Caption("-");
            UseForce = OnOff("Use force");
            PenetrationEquipmentConductivityHeader = Header("Conductivity adapter");
            ConductivitySelect = new ComboBox();
            PenetrationEquipmentConductivityCalibration = Caption("Calibration");
            ConductivitySelectedCalibrationDate = Caption("-");
            PenetrationEquipmentConductivityRange = Caption("Range");
            ConductivitySelectedRange = Caption("-");
            PenetrationEquipmentConductivityScalingA = Caption("Scaling factor A");
            ConductivitySelectedScalingFactorA = Caption("-");
            PenetrationEquipmentConductivityScalingB = Caption("Scaling factor B");
            ConductivitySelectedScalingFactorB = Caption("-");

            // Options and start
            TestOptionsBack = Btn("<", TestOptionsBack_Click);
            label9 = Header("Options");
            StartNewPenetration = Btn("Start", StartNewPenetration_Click);
            HeaderTransmission = Header("Transmission");
            TransmissionCable = Radio("Cable");
            TransmissionWireless = Radio("Wireless");
            FastTransmission = new CheckBox { Text = "Fast transmission", AutoSize = true, Visible = false };
            HeaderDepthEncoderMode = Header("Depth encoder mode");
            TopPushing = Radio("Top pushing");
            SideClamp = Radio("Side clamp");
            UseFullFlow = OnOff("Full flow");
            label117 = Header("Full flow settings");
            label4 = Caption("Tip area down");
            FullFlowTipAreaDown = new NumericUpDown { DecimalPlaces = 1, Maximum = 100000 };
            label10 = Caption("Tip area reverse");
            FullFlowTipAreaReverse = new NumericUpDown { DecimalPlaces = 1, Maximum = 100000 };
            label5 = Caption("Logging interval");
            SelectedLoggingInterval = new NumericUpDown { Minimum = 1, Maximum = 1000 };
            label8 = Caption("mm");
            LoggingIntervalUseChange = new CheckBox { Text = "On change", AutoSize = true };
            HeaderRodLength = Header("Rod length");
            label39 = Caption("Rod length");
            lblRodlegth = Caption("-");
            CheckRodLegth = Btn("Check", CheckRodLength_Click);
            SetRodLength = Btn("Set", SetRodLength_Click);
            HeaderStorage = Header("Storage");
            pictureBoxFolder = new PictureBox { Size = new Size(24, 24) };
            label79 = Caption("Folder");
            WorkingDirectory = new TextBox();
            BrowseFolder = Btn("Browse", BrowseFolder_Click);
            OpenFolder = Btn("Open folder", OpenFolder_Click);
            pictureBoxFileName = new PictureBox { Size = new Size(24, 24) };
            label78 = Caption("File name");
            SelectedFilename = new TextBox();
            RestoreFieldTest = Btn("Restore field test", RestoreFieldTest_Click);
            FileExists.SetToolTip(SelectedFilename, "A file with this name already exists");

            // Layout: each page is a header row (back, title, next) over a scrolling body.
            tableLayoutPanel72 = Page(tabPage1 = new TabPage("Test info"), tableLayoutPanel62 = new TableLayoutPanel(), TestInfoBack, PenetrationInfoHeader, TestInfoNext,
                Grid(tableLayoutPanel13 = new TableLayoutPanel(), "%%",
                    Grid(tableLayoutPanel57 = new TableLayoutPanel(), "%", PenetrationInfoPositionGeneral,
                        Grid(tableLayoutPanel74 = new TableLayoutPanel(), "A%",
                            PenetrationInfoProjectName, ProjectName, PenetrationInfoProjectNumber, ProjectNumber,
                            PenetrationInfoBoreHole, Borehole, PenetrationInfoOperator, Operator,
                            PenetrationInfoCasingDimension, CasingDimension,
                            PenetrationInfoPreDrillingDepth, Grid(tableLayoutPanel45 = new TableLayoutPanel(), "%%", PredrillingDepth, TestInfoPreDrillingUnit),
                            PenetrationInfoWaterJob, panel3, label6, WaterDepth, label7, groupBox1)),
                    Grid(tableLayoutPanel56 = new TableLayoutPanel(), "%", PenetrationInfoGeographicalHeader,
                        Grid(tableLayoutPanel60 = new TableLayoutPanel(), "%", PenetrationInfoPositionSurveying,
                            Grid(tableLayoutPanel59 = new TableLayoutPanel(), "A%", label66, CoordinateX, label68, CoordinateY, label72, CoordinateZ),
                            Grid(tableLayoutPanel58 = new TableLayoutPanel(), "A%", UseWindowsLocation)))),
                InterfaceConnectionInfoLabel);

            tableLayoutPanel71 = Page(tabPage2 = new TabPage("Equipment"), tableLayoutPanel27 = new TableLayoutPanel(), TestEquipmentBack, PenetrationEquipmentHeader, TestEquipmentNext,
                Grid(tableLayoutPanel103 = new TableLayoutPanel(), "%%",
                    Grid(tableLayoutPanel132 = new TableLayoutPanel(), "%",
                        Grid(tableLayoutPanel46 = new TableLayoutPanel(), "A%", PenetrationEquipmentProbeHeader, ProbeSelect),
                        PenetrationEquipmentProbeCertificateSelect,
                        Grid(tableLayoutPanel133 = new TableLayoutPanel(), "%",
                            Grid(tableLayoutPanel38 = new TableLayoutPanel(), "A%%", null, PenetrationEquipmentProbeRange, label2,
                                PenetrationEquipmentProbePointResistance, lblNewRangeQc, lblNewScalingQc,
                                PenetrationEquipmentProbeLocalFriction, lblNewRangeFs, lblNewScalingFs,
                                PenetrationEquipmentProbePorePressure, lblNewRangeU, lblNewScalingU),
                            Grid(tableLayoutPanel75 = new TableLayoutPanel(), "A%", PenetrationEquipmentProbeCalibration, ProbeCalibrated),
                            Grid(tableLayoutPanel1 = new TableLayoutPanel(), "A%A", label1, ProbeSynchronized, Sync)),
                        Grid(tableLayoutPanel39 = new TableLayoutPanel(), "A%", PenetrationEquipmentProbeFilterPosition, panel4,
                            FilterTypeText, cbxFilterType, FilterFluidText, FilterFluid)),
                    Grid(tableLayoutPanel134 = new TableLayoutPanel(), "%",
                        Grid(tableLayoutPanel131 = new TableLayoutPanel(), "%",
                            Grid(tableLayoutPanel78 = new TableLayoutPanel(), "A%", PenetrationEquipmentDrillingRigHeader, DrillRigSelect),
                            Grid(tableLayoutPanel106 = new TableLayoutPanel(), "A%", PenetrationEquipmentDrillingRigCalibration, DrillRigCalibrated,
                                PenetrationEquipmentDrillingRigRange, DrillRigRange, label3, DrillRigScaling),
                            Grid(tableLayoutPanel52 = new TableLayoutPanel(), "%", Grid(tableLayoutPanel3 = new TableLayoutPanel(), "A%", UseForce))),
                        Grid(tableLayoutPanel17 = new TableLayoutPanel(), "%",
                            Grid(tableLayoutPanel55 = new TableLayoutPanel(), "A%", PenetrationEquipmentConductivityHeader, ConductivitySelect),
                            Grid(tableLayoutPanel70 = new TableLayoutPanel(), "A%", PenetrationEquipmentConductivityCalibration, ConductivitySelectedCalibrationDate,
                                PenetrationEquipmentConductivityRange, ConductivitySelectedRange,
                                PenetrationEquipmentConductivityScalingA, ConductivitySelectedScalingFactorA,
                                PenetrationEquipmentConductivityScalingB, ConductivitySelectedScalingFactorB)))),
                null);

            tableLayoutPanel48 = Page(tabPage3 = new TabPage("Options"), tableLayoutPanel40 = new TableLayoutPanel(), TestOptionsBack, label9, StartNewPenetration,
                Grid(tableLayoutPanel77 = new TableLayoutPanel(), "%%",
                    Grid(tableLayoutPanel2 = new TableLayoutPanel(), "%",
                        Grid(tableLayoutPanel54 = new TableLayoutPanel(), "%", HeaderTransmission,
                            Grid(tableLayoutPanel53 = new TableLayoutPanel(), "AAA", TransmissionCable, TransmissionWireless, FastTransmission)),
                        Grid(DepthEncoderModeGroup = new TableLayoutPanel(), "%", HeaderDepthEncoderMode,
                            Grid(tableLayoutPanel186 = new TableLayoutPanel(), "AA", TopPushing, SideClamp)),
                        Grid(tableLayoutPanel4 = new TableLayoutPanel(), "%", UseFullFlow,
                            Grid(BidirectionalGroup = new TableLayoutPanel(), "A%", label117, null, label4, FullFlowTipAreaDown, label10, FullFlowTipAreaReverse,
                                label5, Grid(tableLayoutPanel6 = new TableLayoutPanel(), "%AA", SelectedLoggingInterval, label8, LoggingIntervalUseChange)))),
                    Grid(tableLayoutPanel51 = new TableLayoutPanel(), "%",
                        Grid(tableLayoutPanel79 = new TableLayoutPanel(), "%",
                            Grid(tableLayoutPanel135 = new TableLayoutPanel(), "%", HeaderRodLength),
                            Grid(tableLayoutPanel83 = new TableLayoutPanel(), "A%AA", label39, lblRodlegth, CheckRodLegth, SetRodLength)),
                        Grid(tableLayoutPanel41 = new TableLayoutPanel(), "%", HeaderStorage,
                            Grid(tableLayoutPanel43 = new TableLayoutPanel(), "%",
                                Grid(tableLayoutPanel104 = new TableLayoutPanel(), "AA%", pictureBoxFolder, label79, WorkingDirectory),
                                Grid(tableLayoutPanel80 = new TableLayoutPanel(), "AA", BrowseFolder, OpenFolder),
                                Grid(tableLayoutPanel105 = new TableLayoutPanel(), "AA%", pictureBoxFileName, label78, SelectedFilename),
                                Grid(tableLayoutPanel107 = new TableLayoutPanel(), "%"))),
                        Grid(tableLayoutPanel5 = new TableLayoutPanel(), "A", RestoreFieldTest))),
                null);

            // Pages change only by the wizard buttons: no tab strip (TabControlCustom hides it on Windows).
            MainTabControl = new TabControlCustom { Dock = DockStyle.Fill, Appearance = TabAppearance.FlatButtons, ItemSize = new Size(0, 1), SizeMode = TabSizeMode.Fixed };
            BidirectionalGroup.SetColumnSpan(label117, 2);
            MainTabControl.TabPages.AddRange(new[] { tabPage1, tabPage2, tabPage3 });

            // Handlers
            foreach (var cbx in new[] { ProjectName, ProjectNumber, Borehole, Operator, FilterFluid, cbxFilterType })
                cbx.KeyDown += LineDelete_KeyDown;
            foreach (var cbx in new[] { ProbeSelect, DrillRigSelect, ConductivitySelect })
                cbx.KeyPress += ReadOnlyAndDeselectComboBox_KeyPress;
            ProbeSelect.SelectedIndexChanged += ProbeSelected;
            DrillRigSelect.SelectedIndexChanged += DrillRigSelected;
            ConductivitySelect.SelectedIndexChanged += ConductivityAdapterSelected;
            TestInfoPreDrillingUnit.KeyPress += TestInfoPreDrillingUnit_KeyPress;
            TestInfoPreDrillingUnit.SelectedIndexChanged += TestInfoPreDrillingUnit_SelectedIndexChanged;
            TestInfoPreDrillingUnit.Leave += TestInfoPreDrillingUnit_Leave;
            label66.Click += label66_Click;
            TopPushing.Leave += Microphone_Leave;
            SideClamp.Leave += Microphone_Leave;
            TransmissionCable.Leave += Transmission_Leave;
            TransmissionWireless.Leave += Transmission_Leave;
            FastTransmission.CheckedChanged += FastTransmission_CheckedChanged;
            UseForce.Leave += UseForce_Leave;
            UseForce.EnabledChanged += UseForce_EnabledChanged;
            UseFullFlow.Leave += UseFullFlow_Leave;
            UseFullFlow.CheckedChanged += UseFullFlow_CheckedChanged;
            FullFlowTipAreaDown.Leave += FullFlowTipArea_Leave;
            FullFlowTipAreaReverse.Leave += FullFlowTipArea_Leave;
            SelectedLoggingInterval.Leave += SelectedLoggingIntervall_Leave;
            SelectedLoggingInterval.LocationChanged += SelectedLoggingIntervall_LocationChanged;
            LoggingIntervalUseChange.CheckedChanged += LoggingIntervalUseChange_CheckedChanged;
            LoggingIntervalUseChange.Leave += LoggingIntervalUseChange_Leave;
            BrowseFolder.MouseDown += BrowseFolder_MouseDown;
            WorkingDirectory.TextChanged += tbxStoringDirectoryCptFile_TextChanged;
            SelectedFilename.TextChanged += Filename_TextChanged;

            Font = new Font("Microsoft Sans Serif", 11.25F);
            ClientSize = new Size(1024, 700);
            MinimumSize = new Size(800, 600);
            Controls.Add(MainTabControl);
            Name = "StartPenetration";
            StartPosition = FormStartPosition.CenterParent;
            Text = "New penetration";
            ResumeLayout(false);
        }

        // Lays the cells out row by row; cols has one letter a column: A sizes to its content,
        // % shares the rest. A null cell stays empty. Inner grids keep their own height (Dock Top),
        // buttons their own size.
        private static TableLayoutPanel Grid(TableLayoutPanel t, string cols, params Control[] cells)
        {
            t.ColumnCount = cols.Length;
            t.RowCount = (cells.Length + cols.Length - 1) / cols.Length;
            t.AutoSize = true;
            t.Dock = DockStyle.Fill;
            foreach (char c in cols)
                t.ColumnStyles.Add(c == 'A' ? new ColumnStyle(SizeType.AutoSize) : new ColumnStyle(SizeType.Percent, 100F));
            for (int i = 0; i < cells.Length; i++)
            {
                if (cells[i] == null) continue;
                if (cells[i] is ButtonBase) cells[i].Anchor = AnchorStyles.Left;
                else cells[i].Dock = cells[i] is TableLayoutPanel ? DockStyle.Top : DockStyle.Fill;
                t.Controls.Add(cells[i], i % cols.Length, i / cols.Length);
            }
            return t;
        }

        private static TableLayoutPanel Page(TabPage page, TableLayoutPanel header, Button back, Label title, Button next, TableLayoutPanel body, Control footer)
        {
            var root = Grid(new TableLayoutPanel(), "%", Grid(header, "A%A", back, title, next), body, footer);
            root.AutoSize = body.AutoSize = false;
            header.Dock = body.Dock = back.Dock = next.Dock = DockStyle.Fill;
            back.AutoSize = next.AutoSize = false;
            body.AutoScroll = true;
            root.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            root.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            root.RowStyles.Add(new RowStyle(SizeType.Absolute, footer == null ? 0F : 30F));
            page.Controls.Add(root);
            return root;
        }

        private static Label Caption(string text) => new Label { Text = text, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };

        // Gainsboro marks a header label for ThemeManager.
        private static Label Header(string text) => new Label { Text = text, AutoSize = true, BackColor = Color.Gainsboro, Font = new Font("Arial", 14.25F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(6) };

        private static Button Btn(string text, System.EventHandler click)
        {
            var b = new Button { Text = text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(80, 34), Cursor = Cursors.Hand };
            b.Click += click;
            return b;
        }

        private static RadioButton Radio(string text) => new RadioButton { Text = text, AutoSize = true };

        // A container of docked-left radio buttons, one group.
        private static T Box<T>(T box, params Control[] radios) where T : Control
        {
            foreach (var r in radios) r.Dock = DockStyle.Left;
            box.Controls.AddRange(radios);
            box.Height = 30;
            return box;
        }

        private CheckBoxOnOff OnOff(string text) => new CheckBoxOnOff
        {
            Text = text, ImageList = CustomCheckBoxList, Size = new Size(200, 40),
            TextImageRelation = TextImageRelation.TextBeforeImage, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleRight,
        };

        // Off (grey, knob left) and on (green, knob right) images of a CheckBoxOnOff.
        private static Bitmap Toggle(bool on)
        {
            var b = new Bitmap(60, 30);
            using (var g = Graphics.FromImage(b))
            using (var track = new SolidBrush(on ? ThemeManager.Dark_Accent : Color.Gray))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(track, 2, 4, 22, 22);
                g.FillEllipse(track, 36, 4, 22, 22);
                g.FillRectangle(track, 13, 4, 34, 22);
                g.FillEllipse(Brushes.White, on ? 38 : 4, 6, 18, 18);
            }
            return b;
        }
    }
}
