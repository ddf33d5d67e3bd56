/*
 * Edits the user settings across six pages of a tab control: display units, chart, dissipation,
 * alarm, interface and preselect. The constructor sets the UI culture and builds the controls. It
 * then registers one action per menu button, unit combo box and on/off check box in three
 * dictionaries keyed by control. Menu actions switch the tab page; unit and check box actions
 * write the control's state into UserSettingsHandler. The combo boxes are filled before
 * UserSettingsHandler.Load is called, and SettingsLoaded, attached to OnLoad, copies the stored
 * values back into the controls, so its SelectedValue assignments find matching items. Port
 * discovery reaches PortSelect through the OnPortsDiscovered event.
 */
#region


using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ValdaNor;
using ValdaNor.Forms;
using UserSettings;
using Page = ValdaNor.Enums.TabPageSelect;


#endregion

namespace ValdaNor.Settings
{
    public partial class SettingsForm : ThemedForm
    {
        #region Properties

        // Variables
        private ChartChannelSetting SelectedchartSetting;
        /// <summary>
        /// Set in SettingsLoaded from UserSettingsHandler.DissipationSetting; its
        /// ChartChannelSetting and TimeAxisValue supply every value shown on the dissipation page.
        /// </summary>
        private DissipationSetting dissipation;
        /// <summary>
        /// Holds the culture passed to the constructor, which also becomes the thread's UI culture
        /// before InitializeComponent runs.
        /// </summary>
        private System.Globalization.CultureInfo CI;

        // Public Properties
        public int rodlengthTemp { get; private set; }

        /// <summary>
        /// Background for a menu button that is not selected. The theme flag is read on every get,
        /// so the returned colour follows a theme switch without any cached value to update.
        /// </summary>
        private Color Unclicked
        {
            get
            {
                // Light theme gives a light grey of RGB 240,240,240; any other state of the flag
                // falls through to the dark theme button colour.
                if (UserSettingsHandler.UseDarkTheme == false)
                {
                    return Color.FromArgb(240, 240, 240);
                }
                else
                {
                    return ThemeManager.Dark_Button;
                }
            }
        }
        /// <summary>
        /// Colour the MenuButtonClick actions give to the pressed button: white in the light theme,
        /// the dark theme background colour otherwise.
        /// </summary>
        private Color Clicked
        {
            get
            {
                if (UserSettingsHandler.UseDarkTheme == false)
                {
                    return Color.White;
                }
                else
                {
                    return ThemeManager.Dark_Background;
                }
            }
        }
        #endregion

        #region Controls
        /// <summary>
        /// None of these fields has an initializer, so each is null until InitializeComponent runs;
        /// the constructor uses them only after that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel SettingsOuter;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tlpSettingsButtons;
        private Button ChartButton;
        private Button DisplayUnitsButton;
        private Button PreselectlButton;
        private Button InterfaceButton;
        private Button AlarmButton;
        private ImageList CustomCheckBoxList;
        private TableLayoutPanel tableLayoutPanel62;
        private Button Back;
        private Label PenetrationInfoHeader;
        private Button DissipationButton;
        private TabControlCustom tabcontrolSettings;
        private TabPage tpSettingsDisplayUnits;
        private TableLayoutPanel tableLayoutPanel21;
        private TableLayoutPanel tableLayoutPanel63;
        private TableLayoutPanel tableLayoutPanel20;
        private ComboBox ConductivityUnit;
        private Label label345;
        private TableLayoutPanel tableLayoutPanel19;
        private Label label94;
        private ComboBox PorepressureUnit;
        private TableLayoutPanel tableLayoutPanel18;
        private Label label92;
        private ComboBox FrictionUnit;
        private TableLayoutPanel tableLayoutPanel17;
        private Label label93;
        private ComboBox PointUnit;
        private TableLayoutPanel tableLayoutPanel15;
        private Label label129;
        private ComboBox ForceUnit;
        private TableLayoutPanel tableLayoutPanel14;
        private ComboBox VoltageUnit;
        private Label label6;
        private TableLayoutPanel tableLayoutPanel13;
        private ComboBox TemperatureUnit;
        private Label label130;
        private TableLayoutPanel tableLayoutPanel12;
        private Label label3;
        private ComboBox TiltUnit;
        private TableLayoutPanel tableLayoutPanel16;
        private ComboBox DepthUnit;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel11;
        private Label label5;
        private ComboBox SpeedUnit;
        private TabPage tpChartSettings;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel66;
        private CheckedListBox ChartChannelsList;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel ChartChannelPropertyPanel;
        private CheckBox checkBox1;
        private CheckBox DisplayFlag;
        private Label label114;
        private Label lblLineColor;
        private ComboBox LineColor;
        private Label label115;
        private ComboBox cbxChartUnit;
        private Label label102;
        private Label label82;
        private Label SelectedChannel;
        private NumericUpDownMinMax MaximumChart;
        private NumericUpDownMinMax nudLineWidth;
        private CheckBoxOnOff AutoScale;
        private Label label15;
        private NumericUpDownMinMax MinimumChart;
        private TableLayoutPanel tableLayoutPanel10;
        private Button btnMoveDown;
        private Button btnMoveUp;
        private TableLayoutPanel tableLayoutPanel125;
        private Label label75;
        private CheckBoxOnOff DoAutomaticHideButtons;
        private NumericUpDown nudDepthIncreaseValue;
        private CheckBoxOnOff DoShowFullDepth;
        private TabPage tpSettingsDissipation;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label19;
        private NumericUpDown DissipationTimeRange;
        private Label label8;
        private Label label9;
        private ComboBox DissipationLineColor;
        private Label label16;
        private ComboBox DissipationUnit;
        private Label label17;
        private Label label18;
        private NumericUpDownMinMax DissipationMinimum;
        private NumericUpDownMinMax DissipationMaximum;
        private NumericUpDownMinMax DissipationLineWidth;
        private CheckBoxOnOff DissipationAutoScale;
        private Label label20;
        private TabPage tpSettingsAlarm;
        private TableLayoutPanel tableLayoutPanel22;
        private TableLayoutPanel tableLayoutPanel29;
        private TableLayoutPanel tableLayoutPanel30;
        private Label label14;
        private TableLayoutPanel ForcePanel;
        private NumericUpDown ForceAlarmValue;
        private ComboBox ForceAlarmUnit;
        private CheckBoxOnOff ForceAlarmActive;
        private TableLayoutPanel tableLayoutPanel25;
        private TableLayoutPanel tableLayoutPanel23;
        private Label label12;
        private CheckBoxOnOff UseTiltderivate;
        private TableLayoutPanel TiltDerivatesSettingsPanel;
        private TrackBar TiltLimit;
        private Label SensetivityLabel;
        private TrackBar TiltSensitivity;
        private Label label7;
        private Label SensitivityValue;
        private Label LimitValue;
        private TableLayoutPanel tableLayoutPanel26;
        private TableLayoutPanel tableLayoutPanel27;
        private Label label13;
        private TableLayoutPanel PointPanel;
        private NumericUpDown PointResitanceAlarmValue;
        private ComboBox PointResitanceAlarmUnit;
        private CheckBoxOnOff PointResitanceAlarmActive;
        private TableLayoutPanel tableLayoutPanel33;
        private Label label21;
        private NumericUpDown AlarmIntervall;
        private TableLayoutPanel tableLayoutPanel1;
        private TabPage tpSettingsInterface;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBoxOnOff AutoCheckRodLength;
        private TableLayoutPanel tableLayoutPanel34;
        private TableLayoutPanel tableLayoutPanel35;
        private Label label1;
        private ComboBox PortSelect;
        private TableLayoutPanel InterfaceLayoutPanel;
        private TableLayoutPanel tableLayoutPanel135;
        private Label HeaderRodLength;
        private TableLayoutPanel tableLayoutPanel83;
        private Button SetRodLength;
        private Button CheckRodLegth;
        private Label lblRodlegth;
        private Label label39;
        private TableLayoutPanel tableLayoutPanel32;
        private Label label2;
        private Button SetPulses;
        private TabPage tpSettingsPreselect;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label11;
        private Label label10;
        private TableLayoutPanel tableLayoutPanel24;
        private CheckBoxOnOff ConductivityPreselect;
        private CheckBoxOnOff DrillRigPreselect;
        private CheckBoxOnOff ProbePreselect;
        private CheckBoxOnOff FluidPreselect;
        private CheckBoxOnOff FilterPreselect;
        private TableLayoutPanel tableLayoutPanel8;
        private CheckBoxOnOff OperatorPreselect;
        private CheckBoxOnOff BoreholePreselect;
        private CheckBoxOnOff ProjectNumberPreselect;
        private CheckBoxOnOff ProjectNamePreselect;
        private TableLayoutPanel tableLayoutPanel36;
        private CheckBoxOnOff ExtendenedZeros;
        private CheckBoxOnOff AutomaticExportToOldSgf;
        private ComboBox SpeedSelection;
        private NumericUpDownMinMax SpeedValue;
        private Label label22;
        private Label SpeedValueUnitLabel;
        private CheckBoxOnOff DarkMode;
        #endregion

        #region Private Methods
        /// <summary>
        /// OnLoad handler that copies loaded settings into the controls. Unit combo boxes take
        /// their values from e.UserSettings, while flags and numbers are read from
        /// UserSettingsHandler's own properties. A SelectedValue assignment only selects something
        /// if the combo box already holds that value, which is why the constructor populates the
        /// lists before calling Load.
        /// </summary>
        private void SettingsLoaded(object sender, UserSettingsEventArgs e)
        {
            // Numeric controls are set through ControlHandler.SetValue rather than by direct
            // assignment; the same pattern is used for every numeric and track bar value below.
            ControlHandler.SetValue(this.nudDepthIncreaseValue, UserSettingsHandler.DepthRange);
            SpeedUnit.SelectedValue = e.UserSettings.Speed;
            PointUnit.SelectedValue = e.UserSettings.Point;
            FrictionUnit.SelectedValue = e.UserSettings.Friction;
            PorepressureUnit.SelectedValue = e.UserSettings.PorePressure;
            TemperatureUnit.SelectedValue = e.UserSettings.Temperature;
            ConductivityUnit.SelectedValue = e.UserSettings.Conductivity;
            ForceUnit.SelectedValue = e.UserSettings.Force;
            DepthUnit.SelectedValue = e.UserSettings.Depth;
            // SpeedSelection holds SpeedMode values, not a unit; it was populated from the
            // SpeedMode enum in the constructor.
            SpeedSelection.SelectedValue = e.UserSettings.SpeedMode;
            DoShowFullDepth.Check = UserSettingsHandler.DoShowFullDepth;
            DoAutomaticHideButtons.Check = UserSettingsHandler.DoHideButtons;
            ProbePreselect.Check = UserSettingsHandler.DoPreselectProbe;
            ConductivityPreselect.Check = UserSettingsHandler.DoPreselectConductivity;
            DrillRigPreselect.Check = UserSettingsHandler.DoPreselectDrillRig;
            FluidPreselect.Check = UserSettingsHandler.DoPreselectFluid;
            FilterPreselect.Check = UserSettingsHandler.DoPreselectFilter;
            UseTiltderivate.Check = UserSettingsHandler.DoUseTiltderivateAlarm;
            ExtendenedZeros.Check = UserSettingsHandler.UseExtendedZeros;
            DarkMode.Check = UserSettingsHandler.UseDarkTheme;    
            OperatorPreselect.Check = UserSettingsHandler.DoPreselectOperator;
            ProjectNamePreselect.Check = UserSettingsHandler.DoPreselectProjectName;
            ProjectNumberPreselect.Check = UserSettingsHandler.DoPreselectProjectNumber;
            BoreholePreselect.Check = UserSettingsHandler.DoPreselectBorehole;
            AutoCheckRodLength.Check = UserSettingsHandler.DoAutomaticCheckRodLength;
            ControlHandler.SetValue(this.SpeedValue, UserSettingsHandler.SpeedCalculatedValue);
            AutomaticExportToOldSgf.Check = UserSettingsHandler.DoAutomaticExportToOldSGf;
               
            //Alarm
            ControlHandler.SetValue(this.AlarmIntervall, UserSettingsHandler.AlarmInterval);

            // Reads UseTiltderivate.ON, which was assigned from the stored flag a few lines
            // earlier. This line must stay after that assignment, or the panel would reflect the
            // control's previous state.
            TiltDerivatesSettingsPanel.Enabled = UseTiltderivate.ON;
            // Track bar values go through ControlHandler.SetValue, the same as the numeric boxes.
            ControlHandler.SetValue(this.TiltLimit, UserSettingsHandler.TiltAlarmValue);
            ControlHandler.SetValue(this.TiltSensitivity, UserSettingsHandler.TiltAlarmSensitivityValue);

            this.ForceAlarmActive.Check = UserSettingsHandler.DoUseForceAlarm;
            // Same ordering rule as the tilt panel: ForceAlarmActive must be set before its ON
            // state decides whether the value and unit controls are enabled.
            this.ForcePanel.Enabled = ForceAlarmActive.ON;
            ControlHandler.SetValue(this.ForceAlarmValue, UserSettingsHandler.ForceAlarmValue);
            this.ForceAlarmUnit.SelectedValue = UserSettingsHandler.ForceAlarm;



            this.PointResitanceAlarmActive.Check = UserSettingsHandler.DoUsePointAlarm;
            // The point resistance panel is enabled only when its on/off box is ON, read right
            // after it is set from DoUsePointAlarm.
            this.PointPanel.Enabled = PointResitanceAlarmActive.ON;
            ControlHandler.SetValue(this.PointResitanceAlarmValue, UserSettingsHandler.PointAlarmValue);
            this.PointResitanceAlarmUnit.SelectedValue = UserSettingsHandler.PointAlarm;


            //Dissipation
            dissipation = UserSettingsHandler.DissipationSetting;

            // Maximum, minimum and line width all come from the stored dissipation chart channel
            // setting.
            ControlHandler.SetValue(DissipationMaximum, dissipation.ChartChannelSetting.Maximum);
            ControlHandler.SetValue(DissipationMinimum, dissipation.ChartChannelSetting.Minimum);
            ControlHandler.SetValue(DissipationLineWidth, dissipation.ChartChannelSetting.LineWidth);
            // Enum.ToObject builds the value 0 of the stored UnitType, so the combo box is
            // refilled with that enum's members. For example, a UnitType of Unit.Pressure gives
            // Unit.Pressure with value 0. This replaces the Unit.Pressure list the constructor put
            // in DissipationUnit.
            Populate.WithEnumDescription(DissipationUnit, (Enum)Enum.ToObject(dissipation.ChartChannelSetting.UnitType, 0));
            // UnitValue is applied as a list position, not as a SelectedValue, so it only picks
            // the intended unit when the stored integer matches the item order the populate call
            // produced.
            DissipationUnit.SelectedIndex = dissipation.ChartChannelSetting.UnitValue;
            DissipationAutoScale.Check = dissipation.ChartChannelSetting.AutoMinMax;
            // Minimum and maximum can be edited only when auto scale is off; with auto scale on,
            // both boxes are disabled together in one chained assignment.
            DissipationMinimum.Enabled = DissipationMaximum.Enabled = !DissipationAutoScale.Checked;

            // The colour name is looked up in the chart LineColor list, and the found index is
            // applied to DissipationLineColor. Both lists are filled by Populate.WithColors in the
            // constructor. FindStringExact returns -1 when no item matches, and a SelectedIndex of
            // -1 leaves DissipationLineColor with no selection.
            DissipationLineColor.SelectedIndex = LineColor.FindStringExact(dissipation.ChartChannelSetting.LineColor.Name.ToString());
            DissipationLineColor.Refresh();

            // The time axis range is the only dissipation value kept outside the
            // ChartChannelSetting.
            ControlHandler.SetValue(DissipationTimeRange, dissipation.TimeAxisValue);
        }
        #endregion

        #region Panel Movement
        /// <summary>
        /// Maps each side menu button to an action that marks it with the Clicked colour and
        /// selects the matching tab page by its Page.Settings index.
        /// </summary>
        private Dictionary<Button, Action<Button>> MenuButtonClick = new Dictionary<Button, Action<Button>>();
        /// <summary>
        /// Maps each unit combo box to an action that turns SelectedValue into its enum through
        /// ToString and Enum.TryParse and stores it. If parsing fails, the stored setting stays
        /// unchanged; a null SelectedValue would throw on ToString.
        /// </summary>
        private Dictionary<ComboBox, Action<ComboBox>> UnitsLeave = new Dictionary<ComboBox, Action<ComboBox>>();
        /// <summary>
        /// Maps each on/off check box to an action that writes its ON state to the matching
        /// UserSettingsHandler flag.
        /// </summary>
        private Dictionary<CheckBoxOnOff, Action<CheckBoxOnOff>> CheckBoxOnOffLeave = new Dictionary<CheckBoxOnOff, Action<CheckBoxOnOff>>();
        #endregion
        /// <summary>
        /// Order matters here: culture, then controls, then the action tables, then list
        /// population, then event subscription, and finally Load and the port scan. When
        /// disableInterface is true, the interface page's layout panel is disabled; the default of
        /// false leaves it enabled.
        /// </summary>
        public SettingsForm(System.Globalization.CultureInfo ci, double version, bool disableInterface = false)
        {
            // The UI culture is set before InitializeComponent so that the controls it creates
            // pick up text for that culture.
            Thread.CurrentThread.CurrentUICulture = CI = ci;

            InitializeComponent();
            // Compares against false, so passing true disables the whole InterfaceLayoutPanel and
            // every control inside it.
            InterfaceLayoutPanel.Enabled = disableInterface == false;
            // The Settings page indexes follow the order of the pages in tabcontrolSettings.
            // Reordering or inserting a page means updating that enum.
            MenuButtonClick.Add(DisplayUnitsButton, (b) => { b.BackColor = Clicked; tabcontrolSettings.SelectedIndex = (int)Page.Settings.DisplayUnits; });
            // Each of these actions sets only the pressed button's colour; none of them resets the
            // other buttons to Unclicked.
            MenuButtonClick.Add(ChartButton, (b) => { b.BackColor = Clicked; tabcontrolSettings.SelectedIndex = (int)Page.Settings.Chart; });
            MenuButtonClick.Add(DissipationButton, (b) => { b.BackColor = Clicked; tabcontrolSettings.SelectedIndex = (int)Page.Settings.Dissipation; });
            MenuButtonClick.Add(AlarmButton, (b) => { b.BackColor = Clicked; tabcontrolSettings.SelectedIndex = (int)Page.Settings.Alarm; });
            MenuButtonClick.Add(InterfaceButton, (b) => { b.BackColor = Clicked; tabcontrolSettings.SelectedIndex = (int)Page.Settings.Interface; });
            MenuButtonClick.Add(PreselectlButton, (b) => { b.BackColor = Clicked; tabcontrolSettings.SelectedIndex = (int)Page.Settings.Preselect; });

            // Example: if DepthUnit's SelectedValue is Unit.Depth.Meter, ToString gives "Meter",
            // TryParse yields Unit.Depth.Meter, and that is stored in UserSettingsHandler.Depth.
            UnitsLeave.Add(DepthUnit, (c) => { Unit.Depth depth; if (Enum.TryParse(c.SelectedValue.ToString(), out depth)) UserSettingsHandler.Depth = depth; });
            UnitsLeave.Add(SpeedUnit, (c) => { Unit.Speed speed; if (Enum.TryParse(c.SelectedValue.ToString(), out speed)) UserSettingsHandler.Speed = speed; });
            // Point, friction and pore pressure all parse into Unit.Pressure but are stored as
            // three separate settings.
            UnitsLeave.Add(PointUnit, (c) => { Unit.Pressure pressure; if (Enum.TryParse(c.SelectedValue.ToString(), out pressure)) UserSettingsHandler.Point = pressure; });
            UnitsLeave.Add(FrictionUnit, (c) => { Unit.Pressure pressure; if (Enum.TryParse(c.SelectedValue.ToString(), out pressure)) UserSettingsHandler.Friction = pressure; });
            UnitsLeave.Add(PorepressureUnit, (c) => { Unit.Pressure pressure; if (Enum.TryParse(c.SelectedValue.ToString(), out pressure)) UserSettingsHandler.PorePressure = pressure; });
            UnitsLeave.Add(ForceUnit, (c) => { Unit.Force force; if (Enum.TryParse(c.SelectedValue.ToString(), out force)) UserSettingsHandler.Force = force; });
            UnitsLeave.Add(TemperatureUnit, (c) => { Unit.Temperature temperature; if (Enum.TryParse(c.SelectedValue.ToString(), out temperature)) UserSettingsHandler.Temperature = temperature; });
            UnitsLeave.Add(ConductivityUnit, (c) => { Unit.Conductivity conductivity; if (Enum.TryParse(c.SelectedValue.ToString(), out conductivity)) UserSettingsHandler.Conductivity = conductivity; });
            // The alarm unit boxes use their own enums, Unit.ForceAlarm and Unit.PointAlarm,
            // rather than the display unit enums.
            UnitsLeave.Add(ForceAlarmUnit, (c) => { Unit.ForceAlarm forceAlarm; if (Enum.TryParse(c.SelectedValue.ToString(), out forceAlarm)) UserSettingsHandler.ForceAlarm = forceAlarm; });
            UnitsLeave.Add(PointResitanceAlarmUnit, (c) => { Unit.PointAlarm pointAlarm; if (Enum.TryParse(c.SelectedValue.ToString(), out pointAlarm)) UserSettingsHandler.PointAlarm = pointAlarm; });
            // SpeedSelection goes through the same parse-and-store path, but writes SpeedMode
            // instead of a unit.
            UnitsLeave.Add(SpeedSelection, (c) => { SpeedMode speedMode; if (Enum.TryParse(c.SelectedValue.ToString(), out speedMode)) UserSettingsHandler.SpeedMode = speedMode; });

            
            // Every entry simply copies the control's ON state into one flag, with no validation
            // or dependency on the other boxes.
            CheckBoxOnOffLeave.Add(ProbePreselect, (x) => { UserSettingsHandler.DoPreselectProbe = x.ON; });
            CheckBoxOnOffLeave.Add(DrillRigPreselect, (x) => { UserSettingsHandler.DoPreselectDrillRig = x.ON; });
            CheckBoxOnOffLeave.Add(FluidPreselect, (x) => { UserSettingsHandler.DoPreselectFluid = x.ON; });
            CheckBoxOnOffLeave.Add(FilterPreselect, (x) => { UserSettingsHandler.DoPreselectFilter = x.ON; });
            CheckBoxOnOffLeave.Add(UseTiltderivate, (x) => { UserSettingsHandler.DoUseTiltderivateAlarm = x.ON; });
            CheckBoxOnOffLeave.Add(DoAutomaticHideButtons, (x) => { UserSettingsHandler.DoHideButtons = x.ON; });
            CheckBoxOnOffLeave.Add(OperatorPreselect, (x) => { UserSettingsHandler.DoPreselectOperator = x.ON; } );
            CheckBoxOnOffLeave.Add(ProjectNamePreselect, (x) => { UserSettingsHandler.DoPreselectProjectName = x.ON; });
            CheckBoxOnOffLeave.Add(ProjectNumberPreselect, (x) => { UserSettingsHandler.DoPreselectProjectNumber = x.ON; });
            CheckBoxOnOffLeave.Add(BoreholePreselect, (x) => { UserSettingsHandler.DoPreselectBorehole = x.ON; });

            CheckBoxOnOffLeave.Add(ForceAlarmActive, (x) => { UserSettingsHandler.DoUseForceAlarm = x.ON; });
            CheckBoxOnOffLeave.Add(PointResitanceAlarmActive, (x) => { UserSettingsHandler.DoUsePointAlarm = x.ON; });
            CheckBoxOnOffLeave.Add(AutomaticExportToOldSgf, (x) => { UserSettingsHandler.DoAutomaticExportToOldSGf = x.ON; });
            CheckBoxOnOffLeave.Add(DoShowFullDepth, (x) => { UserSettingsHandler.DoShowFullDepth = x.ON; });
            CheckBoxOnOffLeave.Add(ConductivityPreselect, (x) => { UserSettingsHandler.DoPreselectConductivity = x.ON; });

            CheckBoxOnOffLeave.Add(AutoCheckRodLength, (x) => { UserSettingsHandler.DoAutomaticCheckRodLength = x.ON; });
            CheckBoxOnOffLeave.Add(ExtendenedZeros, (x) => { UserSettingsHandler.UseExtendedZeros = x.ON; });

            // Dark mode is also applied immediately: each CheckedChanged stores the flag and
            // re-themes this form through ThemeManager.Apply. The Unclicked and Clicked colours
            // follow the new flag from then on.
            this.DarkMode.CheckedChanged += delegate(object s, EventArgs ev)
            {
                UserSettingsHandler.UseDarkTheme = this.DarkMode.ON;
                ThemeManager.Apply(this);
            };
            // Registered in the dictionary as well, so this write also happens through the same
            // path as the other check boxes, on top of the CheckedChanged write above.
            CheckBoxOnOffLeave.Add(DarkMode, (x) => { UserSettingsHandler.UseDarkTheme = x.ON; });

            // Each call is given one member of the enum whose values the combo box should list;
            // VoltageUnit and TiltUnit are filled here but have no UnitsLeave entry.
            Populate.WithEnumDescription(SpeedUnit, Unit.Speed.MillimeterPerSecond);
            Populate.WithEnumDescription(VoltageUnit, Unit.Voltage.Volt);
            Populate.WithEnumDescription(TiltUnit, Unit.Tilt.Degrees);
            Populate.WithEnumDescription(DepthUnit, Unit.Depth.Meter);
            Populate.WithEnumDescription(PointUnit, Unit.Pressure.MegaPascal);
            Populate.WithEnumDescription(FrictionUnit, Unit.Pressure.MegaPascal);
            Populate.WithEnumDescription(PorepressureUnit, Unit.Pressure.MegaPascal);
            Populate.WithEnumDescription(ForceUnit, Unit.Force.KiloNewton);
            Populate.WithEnumDescription(TemperatureUnit, Unit.Temperature.Celsius);
            Populate.WithEnumDescription(ConductivityUnit, Unit.Conductivity.SiemensPerMeter);
            Populate.WithEnumDescription(ForceAlarmUnit, Unit.ForceAlarm.DrillRigRangePercentage);
            Populate.WithEnumDescription(PointResitanceAlarmUnit, Unit.PointAlarm.RangePercentage);
            // This list is replaced in SettingsLoaded with one built from the stored dissipation
            // UnitType.
            Populate.WithEnumDescription(DissipationUnit, Unit.Pressure.MegaPascal);
            Populate.WithEnumDescription(SpeedSelection, SpeedMode.Standard);
            // The dissipation and chart colour lists are filled by the same method, which the
            // index lookup in SettingsLoaded depends on.
            Populate.WithColors(DissipationLineColor);
            Populate.WithColors(LineColor);

            // Subscriptions are made before Load and the port scan are called, so events raised by
            // those calls reach this form.
            UserSettingsHandler.OnChartChannelsUpdated += ChartChannelsUpdated;
            GeotechInterfaceConnection.OnPortsDiscovered += PopulateComboboxWithPorts;

            // OnLoad is attached just before Load(version), so a load triggered by that call runs
            // SettingsLoaded with the controls already populated.
            UserSettingsHandler.OnLoad += SettingsLoaded;
            UserSettingsHandler.Load(version);
            // Starts the serial port scan with the saved interface COM port; the results arrive
            // through OnPortsDiscovered and are passed to PopulateComboboxWithPorts.
            GeotechInterfaceConnection.GetAllSerialPorts(UserSettingsHandler.InterfaceComport);
        }

        /// <summary>
        /// Runs on the form's Load event and passes the form's top-level Controls collection to
        /// ControlRemoveMargin.Apply.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            ControlRemoveMargin.Apply(this.Controls);
        }
        /// <summary>
        /// OnPortsDiscovered handler; it fills PortSelect from the discovered ports carried in the
        /// event arguments.
        /// </summary>
        private void PopulateComboboxWithPorts(object sender, GeotechInterfacePortSelectEventArgs e)
        {
            Populate.WithComports(PortSelect, e);
        }
    }
}
