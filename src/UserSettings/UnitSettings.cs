/*
 * Holds user preferences as one mutable object: device and update details, the unit chosen for
 * each measured quantity, chart, alarm and logging options, and remembered entry lists. No member
 * checks or links its values. UserSettingsEventArgs passes a reference to such an object through
 * an event.
 */
using System;
using System.Collections.Generic;

namespace UserSettings
{
    public class UserSettings
    {
        public double Version { get; set; }
        public string ID { get; set; }
        /// <summary>
        /// Unlike the list fields at the end, this list and the two chart lists have no
        /// initializer, so they stay null until assigned.
        /// </summary>
        public List<string> InterfaceSerial { get; set; }
        public string UpdateChecksum { get; set; }
        public string InterfaceComport { get; set; }
        public string StoringDirectory { get; set; }
        public ValdaNor.UpdateCheckInterval UpdateCheckInterval { get; set; }
        public long UpdateChecked { get; set; }

        public Unit.Speed Speed { get; set; }
        public Unit.Depth Depth { get; set; }
        /// <summary>
        /// Point, Friction and PorePressure share the pressure unit type but are separate
        /// properties, so each can use its own unit.
        /// </summary>
        public Unit.Pressure Point { get; set; }
        public Unit.Pressure Friction { get; set; }
        public Unit.Pressure PorePressure { get; set; }
        public Unit.Temperature Temperature { get; set; }
        public Unit.Force Force { get; set; }
        public Unit.Conductivity Conductivity { get; set; }
        public Unit.PointAlarm PointAlarm { get; set; }
        public Unit.ForceAlarm ForceAlarm { get; set; }

        public ValdaNor.FullFlow.FullFlowSetting FullFlowSetting { get; set; }
        public ValdaNor.Settings.DissipationSetting DissipationSetting { get; set; }
        public List<ValdaNor.ChartChannelSetting> ChartSettings { get; set; }
        public List<ValdaNor.ChartChannelSetting> ChartSettingsPresentation { get; set; }

        public bool UseForce { get; set; }
        public bool DoFilterSpeed { get; set; }
        public ValdaNor.SpeedMode SpeedMode { get; set; }
        public decimal SpeedCalculatedValue { get; set; }
        public int NumberOfChartAreas { get; set; }
        public bool IsSideClampMicrophoneActive { get; set; }
        public double DepthRange { get; set; }
        public bool UseFullFlow { get; set; }
        public bool DoShowFullDepth { get; set; }
        public bool DoUseForceAlarm { get; set; }
        public bool DoUsePointAlarm { get; set; }
        /// <summary>
        /// These alarm thresholds sit beside the DoUse flags and the alarm unit properties, but
        /// nothing here ties them together or limits their range.
        /// </summary>
        public decimal ForceAlarmValue { get; set; }
        public decimal PointAlarmValue { get; set; }
        public int TiltAlarmValue { get; set; }
        public int TiltAlarmSensitivityValue { get; set; }
        public int LoggingInterval { get; set; }
        public bool IsTransmissionWirelessActive { get; set; }
        public bool DoPreselectBorehole { get; set; }
        public bool DoPreselectProjectNumber { get; set; }
        public bool DoPreselectOperator { get; set; }
        public bool DoPreselectProjectName { get; set; }
        public bool DoHideButtons { get; set; }
        public bool DoUseTiltderivateAlarm { get; set; }
        public bool DoAutomaticCheckRodLength { get; set; }
        public bool DoPreselectConductivity { get; set; }
        public bool DoPreselectProbe { get; set; }
        public bool DoPreselectDrillRig { get; set; }
        public bool DoPreselectFluid { get; set; }
        public bool DoPreselectFilter { get; set; }
        public bool DoAutomaticExportToOldSGf { get; set; }
        public bool UseExtendedZeros { get; set; }
        public bool UseDarkTheme { get; set; }
        /// <summary>
        /// These ints start at 0 unless set, and nothing here links them to the matching
        /// DoPreselect flags.
        /// </summary>
        public int PreselectedConductivity { get; set; }
        public int PreslectedProbe { get; set; }
        public int PreslectedDrillRig { get; set; }
        public int AlarmInterval { get; set; }
        /// <summary>
        /// The internal setter means only code in the same assembly can change this flag, though
        /// any caller can read it.
        /// </summary>
        public bool UseOnChangeIntervalLogging { get; internal set; }
        public string Language { get; set; } = "en";
        /// <summary>
        /// Starts with four null slots; the array length is not enforced if the property is
        /// replaced.
        /// </summary>
        public string[] CustomText { get; set; } = new string[4];

        /// <summary>
        /// These are public fields rather than properties and start as empty lists, so they are
        /// non-null unless reassigned.
        /// </summary>
        public List<string> Boreholes = new List<string>();
        public List<string> ProjectNumbers = new List<string>();
        public List<string> Operators = new List<string>();
        public List<string> ProjectNames = new List<string>();
        public List<string> Fluids = new List<string>();
        public List<string> Filters = new List<string>();
    }

    public class UserSettingsEventArgs : EventArgs
    {
        /// <summary>
        /// Only the constructor assigns this, and it stores the caller's reference without copying,
        /// so later changes to that object show through. A null argument is accepted.
        /// </summary>
        public UserSettings UserSettings { get; private set; }

        public UserSettingsEventArgs(UserSettings userSettings)
        {
            this.UserSettings = userSettings;
        }
    }
}
