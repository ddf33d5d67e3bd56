/*
 * Keeps the application's user settings in one static in-memory UserSettings object, which is read
 * from and written to a JSON file with Newtonsoft.Json. Load has to run first: it reads the file
 * or builds defaults, upgrades older content, adds a missing friction-ratio channel, resets bad
 * chart unit values, and then raises the load, unit and chart events. Most properties read
 * straight from the shared object, and most setters store the value and then rewrite the whole
 * file through SaveSettings. Some setters also raise events so listeners can react. Recent-entry
 * lists, interface serials and chart channel order are changed only through dedicated methods,
 * which deduplicate, cap or reorder those lists.
 */
using Newtonsoft.Json;
using ValdaNor;
using ValdaNor.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UserSettings
{
    public static class UserSettingsHandler
    {
        /// <summary>
        /// Raised with a null sender by the Conductivity, Speed, Depth, Point, Friction,
        /// PorePressure, Temperature and Force setters, and once at the end of each Load path. The
        /// argument wraps the whole settings object, not just the unit that changed.
        /// </summary>
        public static event EventHandler<UserSettingsEventArgs> OnUnitChanged;

        /// <summary>
        /// Raised only by Load, after the settings are ready, so handlers can read any property
        /// safely.
        /// </summary>
        public static event EventHandler<UserSettingsEventArgs> OnLoad;

        /// <summary>
        /// Raised by the Language setter after the new value is stored and before it is saved.
        /// </summary>
        public static event EventHandler<UserSettingsEventArgs> OnLanguageChange;

        /// <summary>
        /// Raised by MoveUpInChartList, MoveDownInChartList and Load with the main channel list.
        /// </summary>
        public static event EventHandler<ChartSettingsEventArgs> OnChartChannelsUpdated;

        /// <summary>
        /// Raised by the two presentation move methods with the presentation channel list.
        /// </summary>
        public static event EventHandler<ChartSettingsEventArgs> OnChartChannelsUpdatedPresentation;

        /// <summary>
        /// Raised by the UseDarkTheme setter with EventArgs.Empty, and only when the value actually
        /// changes.
        /// </summary>
        public static event EventHandler OnThemeChanged;

        /// <summary>
        /// The single shared settings object that every member reads and writes. It stays null
        /// until Load assigns it, so nearly every member below throws before Load has run.
        /// </summary>
        private static UserSettings Settings;
        /// <summary>
        /// The getter returns false while Settings is still null. The setter returns early when the
        /// value is unchanged, so repeated assignments cause no file write and no theme event.
        /// </summary>
        public static bool UseDarkTheme
        {
            get
            {
                return Settings?.UseDarkTheme ?? false;
            }
            set
            {
                if (Settings.UseDarkTheme == value) { return; }
                Settings.UseDarkTheme = value;
                SaveSettings();
                OnThemeChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Creates and stores an empty list on first read but does not save. The list is returned
        /// by reference, so callers that add to it change memory only. AddInterfaceSerial is the
        /// path that also saves.
        /// </summary>
        public static List<string> InterfaceSerial
        {
            get => Settings.InterfaceSerial ?? (Settings.InterfaceSerial = new List<string>());
        }

        public static string UpdateChecksum
        {
            // A null stored checksum reads as an empty string, so callers never see null.
            get => Settings.UpdateChecksum ?? string.Empty;
            set
            {
                Settings.UpdateChecksum = value;
                SaveSettings();
            }
        }

        /// <summary>
        /// Creates an identifier lazily. When the stored ID is null or empty, the getter generates
        /// one with NewID and saves at once, so a read can write the settings file.
        /// </summary>
        public static string ID
        {
            get
            {
                if (string.IsNullOrEmpty(Settings.ID))
                {
                    Settings.ID = NewID();
                    SaveSettings();
                }

                return Settings.ID;
            }
        }

        public static UpdateCheckInterval UpdateCheckInterval
        {
            get => Settings.UpdateCheckInterval;
            set
            {
                Settings.UpdateCheckInterval = value;
                SaveSettings();
            }
        }

        public static long UpdateChecked
        {
            get => Settings.UpdateChecked;
            set
            {
                Settings.UpdateChecked = value;
                SaveSettings();
            }
        }

#nullable enable
        /// <summary>
        /// Returns the stored object itself, so a caller that changes its members changes the
        /// settings in memory without saving.
        /// </summary>
        public static ValdaNor.FullFlow.FullFlowSetting FullFlowSetting => Settings.FullFlowSetting;

        public static DissipationSetting DissipationSetting => Settings.DissipationSetting;

        public static bool DoShowFullDepth
        {
            get => Settings.DoShowFullDepth;
            set
            {
                Settings.DoShowFullDepth = value;
                SaveSettings();
            }
        }
        public static bool DoUsePointAlarm
        {
            get
            {
                return Settings.DoUsePointAlarm;
            }
            set
            {
                Settings.DoUsePointAlarm = value;
                SaveSettings();
            }
        }

        public static bool DoUseForceAlarm
        {
            get
            {
                return Settings.DoUseForceAlarm;
            }
            set
            {
                Settings.DoUseForceAlarm = value;
                SaveSettings();
            }
        }

        public static int AlarmInterval
        {
            get
            {
                return Settings.AlarmInterval;
            }
            set
            {
                Settings.AlarmInterval = value;
                SaveSettings();
            }
        }
        public static decimal PointAlarmValue
        {
            get
            {
                return Settings.PointAlarmValue;
            }

            set
            {
                Settings.PointAlarmValue = value;
                SaveSettings();
            }
        }

        public static decimal ForceAlarmValue
        {
            get
            {
                return Settings.ForceAlarmValue;
            }

            set
            {
                Settings.ForceAlarmValue = value;
                SaveSettings();
            }
        }

        public static bool DoFilterSpeed
        {
            get
            {
                return Settings.DoFilterSpeed;
            }
            set
            {
                Settings.DoFilterSpeed = value;
                SaveSettings();
            }
        }

        public static SpeedMode SpeedMode
        {
            get
            {
                return Settings.SpeedMode;
            }
            set
            {
                Settings.SpeedMode = value;
                SaveSettings();
            }
        }

        /// <summary>
        /// A stored 0 is treated as unset: the getter writes 0.025 back and saves, so the first
        /// read after such a value rewrites the file. An explicit assignment of 0 is stored, but it
        /// reads back as 0.025.
        /// </summary>
        public static decimal SpeedCalculatedValue
        {
            get
            {
                if (Settings.SpeedCalculatedValue == 0m)
                {
                    Settings.SpeedCalculatedValue = 0.025m;
                    SaveSettings();
                }

                return Settings.SpeedCalculatedValue;
            }
            set
            {
                Settings.SpeedCalculatedValue = value;
                SaveSettings();
            }
        }

        public static bool UseForce
        {
            get => Settings.UseForce;
            set
            {
                Settings.UseForce = value;
                SaveSettings();
            }
        }

        public static bool UseOnChangeIntervalLogging
        {
            get => Settings.UseOnChangeIntervalLogging;
            set
            {
                Settings.UseOnChangeIntervalLogging = value;
                SaveSettings();
            }
        }

        public static bool UseFullFlow
        {
            get => Settings.UseFullFlow;
            set
            {
                Settings.UseFullFlow = value;
                SaveSettings();
            }
        }

        public static bool DoAutomaticCheckRodLength
        {
            get => Settings.DoAutomaticCheckRodLength;
            set
            {
                Settings.DoAutomaticCheckRodLength = value;
                SaveSettings();
            }
        }

        public static bool DoPreselectProjectName
        {
            get => Settings.DoPreselectProjectName;
            set
            {
                Settings.DoPreselectProjectName = value;
                SaveSettings();
            }
        }

        public static bool DoPreselectOperator
        {
            get => Settings.DoPreselectOperator;
            set
            {
                Settings.DoPreselectOperator = value;
                SaveSettings();
            }
        }

        public static bool DoPreselectProjectNumber
        {
            get => Settings.DoPreselectProjectNumber;
            set
            {
                Settings.DoPreselectProjectNumber = value;
                SaveSettings();
            }
        }

        public static bool DoPreselectBorehole
        {
            get => Settings.DoPreselectBorehole;
            set
            {
                Settings.DoPreselectBorehole = value;
                SaveSettings();
            }
        }

        public static bool DoUseTiltderivateAlarm
        {
            get
            {
                return Settings.DoUseTiltderivateAlarm;
            }
            set
            {
                Settings.DoUseTiltderivateAlarm = value;
                SaveSettings();
            }
        }

        /// <summary>
        /// Each unit setter stores the value, raises OnUnitChanged, and only then saves. Handlers
        /// therefore already see the new unit, and an exception thrown by a handler leaves the
        /// change in memory but unsaved.
        /// </summary>
        public static Unit.Conductivity Conductivity
        {
            get
            {
                return Settings.Conductivity;
            }
            set
            {
                Settings.Conductivity = value;
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        public static bool DoHideButtons
        {
            get
            {
                return Settings.DoHideButtons;
            }
            set
            {
                Settings.DoHideButtons = value;
                SaveSettings();
            }
        }

        /// <summary>
        /// Only assigning a new array triggers a save. Editing the elements of the returned array
        /// changes memory but writes nothing until some other save happens.
        /// </summary>
        public static string?[] CustomText
        {
            get
            {
                return Settings.CustomText;
            }
            set
            {
                Settings.CustomText = value;
                SaveSettings();
            }
        }

        public static bool DoAutomaticExportToOldSGf
        {
            get => Settings.DoAutomaticExportToOldSGf;
            set
            {
                Settings.DoAutomaticExportToOldSGf = value;
                SaveSettings();
            }
        }


        public static bool DoPreselectFluid
        {
            get => Settings.DoPreselectFluid;
            set
            {
                Settings.DoPreselectFluid = value;
                SaveSettings();
            }
        }


        public static bool DoPreselectFilter
        {
            get => Settings.DoPreselectFilter;
            set
            {
                Settings.DoPreselectFilter = value;
                SaveSettings();
            }
        }
        public static bool DoPreselectDrillRig
        {
            get => Settings.DoPreselectDrillRig;
            set
            {
                Settings.DoPreselectDrillRig = value;
                SaveSettings();
            }
        }

        public static bool DoPreselectConductivity
        {
            get => Settings.DoPreselectConductivity;
            set
            {
                Settings.DoPreselectConductivity = value;
                SaveSettings();
            }
        }
        public static int PreselectedConductivity
        {
            get => Settings.PreselectedConductivity;
            set
            {
                Settings.PreselectedConductivity = value;
                SaveSettings();
            }
        }
        public static bool UseExtendedZeros
        {
            get => Settings.UseExtendedZeros;
            set
            {
                Settings.UseExtendedZeros = value;
                SaveSettings();
            }
        }


        public static bool DoPreselectProbe
        {
            get => Settings.DoPreselectProbe;
            set
            {
                Settings.DoPreselectProbe = value;
                SaveSettings();
            }
        }
        public static int PreslectedProbe
        {
            get => Settings.PreslectedProbe;
            set
            {
                Settings.PreslectedProbe = value;
                SaveSettings();
            }
        }

        public static int PreslectedDrillRig
        {
            get => Settings.PreslectedDrillRig;
            set
            {
                Settings.PreslectedDrillRig = value;
                SaveSettings();
            }
        }
        /// <summary>
        /// Falls back to the handler's default presentation list when the stored list is null. The
        /// fallback is returned, not stored.
        /// </summary>
        public static List<ChartChannelSetting> PresentationChannels
        {
            get => Settings.ChartSettingsPresentation ?? ValdaNor.ChartChannelSettingHandler.ChartListPresentation;
        }

        /// <summary>
        /// A stored 0 reads as 1 chart area. The stored value itself stays 0, so the file is not
        /// changed by reading.
        /// </summary>
        public static int NumberOfChartAreas
        {
            get => Settings.NumberOfChartAreas == 0 ? 1 : Settings.NumberOfChartAreas;
            set
            {
                Settings.NumberOfChartAreas = value;
                SaveSettings();
            }
        }

        public static int TiltAlarmSensitivityValue
        {
            // Same zero-to-1 substitution as NumberOfChartAreas, applied only on read.
            get => Settings.TiltAlarmSensitivityValue == 0 ? 1 : Settings.TiltAlarmSensitivityValue;
            set
            {
                Settings.TiltAlarmSensitivityValue = value;
                SaveSettings();
            }
        }

        public static int TiltAlarmValue
        {
            // A stored 0 reads as 1 and is not written back.
            get => Settings.TiltAlarmValue == 0 ? 1 : Settings.TiltAlarmValue;
            set
            {
                Settings.TiltAlarmValue = value;
                SaveSettings();
            }
        }

        /// <summary>
        /// The property name differs from the stored field LoggingInterval; both refer to the same
        /// value.
        /// </summary>
        public static int LoggingIntervall
        {
            get
            {
                return Settings.LoggingInterval;
            }
            set
            {
                Settings.LoggingInterval = value;
                SaveSettings();
            }
        }

        /// <summary>
        /// Stores the value, raises OnLanguageChange, then saves. Handlers read the new language
        /// from the event argument or from this property.
        /// </summary>
        public static string Language
        {
            get
            {
                return Settings.Language;
            }
            set
            {
                Settings.Language = value;
                OnLanguageChange?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        public static Unit.Speed Speed
        {
            get
            {
                return Settings.Speed;
            }
            set
            {
                Settings.Speed = value;
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        /// <summary>
        /// Unlike the unit setters, this setter and PointAlarm below raise no OnUnitChanged event.
        /// </summary>
        public static Unit.ForceAlarm ForceAlarm
        {
            get
            {
                return Settings.ForceAlarm;
            }
            set
            {
                Settings.ForceAlarm = value;
                SaveSettings();
            }
        }

        public static Unit.PointAlarm PointAlarm
        {
            get
            {
                return Settings.PointAlarm;
            }
            set
            {
                Settings.PointAlarm = value;
                SaveSettings();
            }
        }

        public static Unit.Depth Depth
        {
            get
            {
                return Settings.Depth;
            }
            set
            {
                Settings.Depth = value;
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        public static Unit.Pressure Point
        {
            get
            {
                return Settings.Point;
            }
            set
            {
                Settings.Point = value;
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        public static Unit.Pressure Friction
        {
            get
            {
                return Settings.Friction;
            }
            set
            {
                Settings.Friction = value;
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        public static Unit.Pressure PorePressure
        {
            get
            {
                return Settings.PorePressure;
            }
            set
            {
                Settings.PorePressure = value;
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        public static Unit.Temperature Temperature
        {
            get
            {
                return Settings.Temperature;
            }
            set
            {
                Settings.Temperature = value;
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        public static Unit.Force Force
        {
            get
            {
                return Settings.Force;
            }
            set
            {
                Settings.Force = value;
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                SaveSettings();
            }
        }

        public static string InterfaceComport
        {
            get
            {
                return Settings.InterfaceComport;
            }
            set
            {
                Settings.InterfaceComport = value;
                SaveSettings();

            }
        }

        /// <summary>
        /// Returns an empty string when no directory has been stored. If a stored directory no
        /// longer exists, it returns the user's Personal folder instead. Neither substitute is
        /// written back, so the stored path is kept for later.
        /// </summary>
        public static string StoringDirectory
        {
            get
            {
                if (Settings.StoringDirectory == null)
                {
                    return "";
                }
                else
                {
                    if (System.IO.Directory.Exists(Settings.StoringDirectory))
                    {
                        return Settings.StoringDirectory;
                    }
                    else
                    {
                        return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }

                }
            }
            set
            {
                Settings.StoringDirectory = value;
                SaveSettings();

            }
        }

        /// <summary>
        /// Values of zero or below read as 1. For example, a stored -3 reads as 1, while a stored 2
        /// reads as 2. The stored value is not changed.
        /// </summary>
        public static double DepthRange
        {
            get
            {
                if (Settings.DepthRange > 0)
                {
                    return Settings.DepthRange;
                }
                else
                {
                    return 1d;
                }


            }
            set
            {
                Settings.DepthRange = value;
                SaveSettings();
            }
        }

        public static bool IsTransmissionWirelessActive
        {
            get => Settings.IsTransmissionWirelessActive;
            set
            {
                Settings.IsTransmissionWirelessActive = value;
                SaveSettings();
            }
        }

        public static bool IsSideClampMicrophoneActive
        {
            get => Settings.IsSideClampMicrophoneActive;
            set
            {
                Settings.IsSideClampMicrophoneActive = value;
                SaveSettings();
            }
        }

        /// <summary>
        /// The recent-entry lists have private setters, so outside code changes them only through
        /// the Add methods below. Those methods reorder and cap the list and then save. The getters
        /// may return null when nothing has been stored.
        /// </summary>
        public static List<string>? Boreholes
        {
            get => Settings.Boreholes;
            private set
            {
                Settings.Boreholes = value;
                SaveSettings();
            }
        }
        public static List<string>? Operators
        {
            get => Settings.Operators;
            private set
            {
                Settings.Operators = value;
                SaveSettings();
            }
        }

        public static List<string>? Fluids
        {
            get => Settings.Fluids;
            private set
            {
                Settings.Fluids = value;
                SaveSettings();
            }
        }

        public static List<string>? Filters
        {
            get => Settings.Filters;
            private set
            {
                Settings.Filters = value;
                SaveSettings();
            }
        }

        public static List<string>? ProjectNumbers
        {
            get => Settings.ProjectNumbers;
            private set
            {
                Settings.ProjectNumbers = value;
                SaveSettings();
            }
        }

        public static List<string>? ProjectsNames
        {
            get => Settings.ProjectNames;
            private set
            {
                Settings.ProjectNames = value;
                SaveSettings();
            }
        }

        /// <summary>
        /// Each Add method passes the current list to AddTextToList and assigns the result back
        /// through the private setter. That assignment is what triggers the save.
        /// </summary>
        public static void AddFilters(string text) => Filters = AddTextToList(Filters, text);
        public static void AddFluid(string text) => Fluids = AddTextToList(Fluids, text);
        public static void AddProjectName(string text) => ProjectsNames = AddTextToList(ProjectsNames, text);
        public static void AddProjectNumber(string text) => ProjectNumbers = AddTextToList(ProjectNumbers, text);
        public static void AddBorehole(string text) => Boreholes = AddTextToList(Boreholes, text);
        public static void AddOperator(string text) => Operators = AddTextToList(Operators, text);
        /// <summary>
        /// Builds a most-recent-first list of at most 10 entries. A null list becomes a new list
        /// holding just the text, if the text is non-empty. Otherwise, any entries equal to the
        /// text are removed first, the text is inserted at the front, and the list is cut back to
        /// 10. Example: with ["a","b","c"] and "b", "b" is removed to give ["a","c"], then inserted
        /// to give ["b","a","c"]. Adding an eleventh distinct entry drops the oldest one at index
        /// 10. Empty text removes matching entries and adds nothing.
        /// </summary>
        private static List<string> AddTextToList(List<string> list, string text)
        {
            if (list is null)
            {
                list = new List<string>();
                if (!String.IsNullOrEmpty(text))
                {
                    list.Add(text);
                }
            }
            else
            {
                // Removing by ordinal equality before the insert keeps each text in the list once
                // and moves a reused entry to the front.
                list.RemoveAll(p => p == text);
                if (!String.IsNullOrEmpty(text))
                {
                    list.Insert(0, text);
                }

                // The cap runs after the insert, so the newest entry is always kept and the
                // entries at index 10 and beyond are the ones discarded.
                if (list.Count > 10)
                {
                    list.RemoveRange(10, list.Count - 10);
                }

            }

            return list;
        }

        /// <summary>
        /// Builds a new list on each call holding only the checked channels, in their stored order.
        /// Reordering the result does not change the stored order. The items themselves are the
        /// stored objects.
        /// </summary>
        public static List<ChartChannelSetting> ActiveChartChannels
        {
            get =>
                Settings.ChartSettings.Where(x => x.IsChecked).ToList();
        }

        /// <summary>
        /// Rewrites the whole settings file from the in-memory object on every call. There is no
        /// merging, so any edit made to the file outside the program is overwritten. The base
        /// folder is created first because the StreamWriter constructor fails when the folder is
        /// missing.
        /// </summary>
        public static void SaveSettings()
        {
            if (!Directory.Exists(Constants.Files.BasePath))
            {
                Directory.CreateDirectory(Constants.Files.BasePath);
            }

            using (StreamWriter sWriter = new StreamWriter(Constants.Files.Setting))
            {
                sWriter.Write(JsonConvert.SerializeObject(Settings, Formatting.Indented));
            }
        }

        /// <summary>
        /// Treats UnitValue as a position among the defined values of the enum named by UnitType.
        /// Any entry with no UnitType, a negative value, or a value at or beyond the number of
        /// defined values is reset to 0. For example, an enum with 3 values and a stored 3 becomes
        /// 0. The file is saved only when at least one entry changed, and a null list is skipped.
        /// </summary>
        private static void SanitizeChartUnitValues(List<ChartChannelSetting>? chartSettings)
        {
            if (chartSettings == null)
            {
                return;
            }

            var changed = false;
            foreach (var chartSetting in chartSettings)
            {
                if (chartSetting.UnitType == null ||
                    chartSetting.UnitValue < 0 ||
                    chartSetting.UnitValue >= Enum.GetValues(chartSetting.UnitType).Length)
                {
                    chartSetting.UnitValue = 0;
                    changed = true;
                }
            }

            if (changed)
            {
                SaveSettings();
            }
        }

        /// <summary>
        /// Moves the entry at selectedIndex one place up by inserting a copy above it and then
        /// removing the original, which has shifted down by one. Example: [A,B,C,D] with index 2
        /// becomes [A,C,B,C,D] after the insert, and RemoveAt(3) gives [A,C,B,D]. Index 0 or below
        /// returns false with no change. This method raises the presentation event but does not
        /// call SaveSettings.
        /// </summary>
        public static bool MoveUpInChartListPresentation(int selectedIndex)
        {
            if (selectedIndex > 0)
            {
                Settings.ChartSettingsPresentation.Insert(selectedIndex - 1, Settings.ChartSettingsPresentation[selectedIndex]);
                Settings.ChartSettingsPresentation.RemoveAt(selectedIndex + 1);
                OnChartChannelsUpdatedPresentation?.Invoke(null, new ChartSettingsEventArgs(Settings.ChartSettingsPresentation));

                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the entry at selectedIndex one place down by inserting it two places later and
        /// then removing the original. Example: [A,B,C,D] with index 1 becomes [A,B,C,B,D], and
        /// RemoveAt(1) gives [A,C,B,D]. The last index and -1, meaning no selection, return false
        /// with no change. The change is saved before the event is raised.
        /// </summary>
        public static bool MoveDownInChartListPresentation(int selectedIndex)
        {
            if (selectedIndex < Settings.ChartSettingsPresentation.Count - 1 && selectedIndex != -1)
            {
                Settings.ChartSettingsPresentation.Insert(selectedIndex + 2, Settings.ChartSettingsPresentation[selectedIndex]);
                Settings.ChartSettingsPresentation.RemoveAt(selectedIndex);
                SaveSettings();
                OnChartChannelsUpdatedPresentation?.Invoke(null, new ChartSettingsEventArgs(Settings.ChartSettingsPresentation));

                return true;
            }
            return false;
        }

        /// <summary>
        /// Same insert-then-remove move as the presentation version, applied to the main channel
        /// list. It raises OnChartChannelsUpdated and does not call SaveSettings.
        /// </summary>
        public static bool MoveUpInChartList(int selectedIndex)
        {
            if (selectedIndex > 0)
            {
                Settings.ChartSettings.Insert(selectedIndex - 1, Settings.ChartSettings[selectedIndex]);
                Settings.ChartSettings.RemoveAt(selectedIndex + 1);

                OnChartChannelsUpdated?.Invoke(null, new ChartSettingsEventArgs(Settings.ChartSettings));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same move-down logic as the presentation version, applied to the main channel list. It
        /// saves before raising OnChartChannelsUpdated.
        /// </summary>
        public static bool MoveDownInChartList(int selectedIndex)
        {
            if (selectedIndex < Settings.ChartSettings.Count - 1 && selectedIndex != -1)
            {
                Settings.ChartSettings.Insert(selectedIndex + 2, Settings.ChartSettings[selectedIndex]);
                Settings.ChartSettings.RemoveAt(selectedIndex);
                SaveSettings();
                OnChartChannelsUpdated?.Invoke(null, new ChartSettingsEventArgs(Settings.ChartSettings));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the shared settings with a new object, stamps it with the given version, and
        /// fills in the default units, alarms, preselection flags and chart lists. Fields not set
        /// here keep whatever UserSettings initializes them to. The method does not save, so
        /// callers save when they need to.
        /// </summary>
        private static void CreateDefaultSettingBundle(double version)
        {
            Settings = new UserSettings
            {
                Version = version,
                FullFlowSetting = new()
                {
                    ChartChannelSetting = ValdaNor.ChartChannelSettingHandler.FullFlow
                },
                DissipationSetting = new DissipationSetting()
                {
                    ChartChannelSetting = ValdaNor.ChartChannelSettingHandler.Dissipation,
                    TimeAxisValue = 500
                },
                ChartSettings =
                    ValdaNor.ChartChannelSettingHandler.ChartList,
                ChartSettingsPresentation = ValdaNor.ChartChannelSettingHandler.ChartListPresentation,

                InterfaceComport = ValdaNor.Constant.Port.Auto,
                Depth = Unit.Depth.Meter,
                Point = Unit.Pressure.MegaPascal,
                Friction = Unit.Pressure.KiloPascal,
                PorePressure = Unit.Pressure.KiloPascal,
                Temperature = Unit.Temperature.Celsius,
                Force = Unit.Force.KiloNewton,
                Conductivity = Unit.Conductivity.MilliSiemensPerMeter,
                TiltAlarmValue = 30,
                TiltAlarmSensitivityValue = 50,
                LoggingInterval = 20,
                AlarmInterval = 5,
                DoHideButtons = false,
                DoUseTiltderivateAlarm = true,
                DoPreselectProbe = true,
                IsTransmissionWirelessActive = true,
                Operators = new List<string>(),
                ProjectNames = new List<string>(),
                DepthRange = 2,
                NumberOfChartAreas = 4,
                ForceAlarmValue = 100,
                PointAlarmValue = 100,
                ForceAlarm = Unit.ForceAlarm.DrillRigRangePercentage,
                PointAlarm = Unit.PointAlarm.RangePercentage,
                DoUseForceAlarm = false,
                DoUsePointAlarm = false,
                DoPreselectDrillRig = true,
                DoPreselectBorehole = false,
                DoPreselectOperator = true,
                DoPreselectProjectName = false,
                DoPreselectFilter = true,
                DoPreselectFluid = true,
                UpdateCheckInterval = UpdateCheckInterval.Start,
                ID = NewID(),
                InterfaceSerial = new List<string>(),
            };
        }

        /// <summary>
        /// Combines a new GUID with the local time formatted as yyyyMMddHHmmss, joined by a hyphen.
        /// The GUID makes the result unique, and the time suffix records when it was created.
        /// </summary>
        public static string NewID()
        {
            return $"{Guid.NewGuid().ToString()}-{DateTime.Now.ToString("yyyyMMddHHmmss")}";
        }

        /// <summary>
        /// Adds a serial only if it is not already present, comparing by ordinal string equality,
        /// and saves only when something was added. When no list exists yet, a new one is created
        /// holding just this serial.
        /// </summary>
        public static void AddInterfaceSerial(string serial)
        {
            if (Settings.InterfaceSerial == null)
            {
                Settings.InterfaceSerial = new List<string> { serial };
                SaveSettings();

                return;
            }

            if (Settings.InterfaceSerial.IndexOf(serial) == -1)
            {
                Settings.InterfaceSerial.Add(serial);
                SaveSettings();

                return;
            }
        }

        /// <summary>
        /// Runs the startup sequence. If there is no file, it builds defaults, saves them and
        /// raises the events. Otherwise it reads and parses the file, falling back to defaults when
        /// the JSON is invalid or parses to null. It then upgrades display texts for content older
        /// than 1.6, adds any missing FrictionRatio channel, saves when the version differs or a
        /// channel was added, resets bad unit values, and finally raises OnLoad, OnUnitChanged and
        /// OnChartChannelsUpdated in that order.
        /// </summary>
        public static void Load(double version)
        {
            if (!File.Exists(Constants.Files.Setting))
            {
                // On a first run the defaults are saved immediately, so the next Load finds a
                // file.
                CreateDefaultSettingBundle(version);
                SaveSettings();
                OnLoad?.Invoke(null, new UserSettingsEventArgs(Settings));
                OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
                OnChartChannelsUpdated?.Invoke(null, new ChartSettingsEventArgs(Settings.ChartSettings));
                return;
            }

            var fileContent = File.ReadAllText(Constants.Files.Setting);
            // Only JsonException and its subtypes fall back to defaults. Other exceptions from
            // reading propagate out of Load. The damaged content is passed to the error
            // dump before it is replaced.
            try
            {
                Settings = JsonConvert.DeserializeObject<UserSettings>(fileContent);

            }
            catch (JsonException e)
            {
                ErrorHandler.DumpError("LoadSettings", e, null, fileContent);

                CreateDefaultSettingBundle(version);
            }

            // The deserializer can return null without throwing, for example for a file holding
            // the JSON literal null. Defaults are used in that case too.
            if (Settings == null)
            {
                CreateDefaultSettingBundle(version);
            }

            // Settings older than 1.6 get the current display texts for five channels in both
            // chart lists. Channels missing from a list are skipped by SetDisplayText.
            if (Settings.Version < 1.6)
            {
                SetDisplayText(Settings.ChartSettingsPresentation, Channel.Force, ValdaNor.Resource.ChartChannelsDisplayText.Force);
                SetDisplayText(Settings.ChartSettingsPresentation, Channel.LocalFriction, ValdaNor.Resource.ChartChannelsDisplayText.LocalFriction);
                SetDisplayText(Settings.ChartSettingsPresentation, Channel.TiltAngle, ValdaNor.Resource.ChartChannelsDisplayText.TiltAngle);
                SetDisplayText(Settings.ChartSettingsPresentation, Channel.PenetrationSpeed, ValdaNor.Resource.ChartChannelsDisplayText.PenetrationSpeed);
                SetDisplayText(Settings.ChartSettingsPresentation, Channel.PointResistance, ValdaNor.Resource.ChartChannelsDisplayText.PointResistance);
                SetDisplayText(Settings.ChartSettings, Channel.Force, ValdaNor.Resource.ChartChannelsDisplayText.Force);
                SetDisplayText(Settings.ChartSettings, Channel.LocalFriction, ValdaNor.Resource.ChartChannelsDisplayText.LocalFriction);
                SetDisplayText(Settings.ChartSettings, Channel.TiltAngle, ValdaNor.Resource.ChartChannelsDisplayText.TiltAngle);
                SetDisplayText(Settings.ChartSettings, Channel.PenetrationSpeed, ValdaNor.Resource.ChartChannelsDisplayText.PenetrationSpeed);
                SetDisplayText(Settings.ChartSettings, Channel.PointResistance, ValdaNor.Resource.ChartChannelsDisplayText.PointResistance);
            }

            var save = false;
            // A FrictionRatio channel is added to the end of each list that lacks one, so older
            // files gain the channel. It starts unchecked, so charts stay as they were until the
            // user enables it.
            if (Settings.ChartSettingsPresentation.Where(x => x.Channel == Channel.FrictionRatio).FirstOrDefault() == null)
            {
                Settings.ChartSettingsPresentation.Add(new ChartChannelSetting
                {
                    LineWidth = 2,
                    LineColor = System.Drawing.Color.Black,
                    Channel = Channel.FrictionRatio,
                    IsChecked = false,
                    DisplayTextChart = ValdaNor.Resource.ChartChannelsDisplayText.FrictionRatio,
                    UnitType = typeof(Unit.Ratio),
                    AutoMinMax = false
                });
                save = true;
            }

            if (Settings.ChartSettings.Where(x => x.Channel == Channel.FrictionRatio).FirstOrDefault() == null)
            {
                Settings.ChartSettings.Add(new ChartChannelSetting
                {
                    Channel = Channel.FrictionRatio,
                    IsChecked = false,
                    DisplayTextChart = ValdaNor.Resource.ChartChannelsDisplayText.FrictionRatio,
                    UnitType = typeof(Unit.Ratio),
                    LineWidth = 2,
                    LineColor = System.Drawing.Color.Black,
                    Maximum = 100,
                    AutoMinMax = false
                });
                save = true;
            }

            // Saving is tied to a version change or an added channel, so an unchanged file is not
            // rewritten. Stamping the current version here also keeps the 1.6 upgrade from running
            // again on the next Load.
            if (Settings.Version != version || save)
            {
                Settings.Version = version;
                SaveSettings();
            }

            // Runs after the save above and saves again only if it actually resets any value.
            SanitizeChartUnitValues(Settings.ChartSettings);
            SanitizeChartUnitValues(Settings.ChartSettingsPresentation);

            // The events fire last so handlers see fully loaded, upgraded and repaired settings.
            OnLoad?.Invoke(null, new UserSettingsEventArgs(Settings));
            OnUnitChanged?.Invoke(null, new UserSettingsEventArgs(Settings));
            OnChartChannelsUpdated?.Invoke(null, new ChartSettingsEventArgs(Settings.ChartSettings));
        }

        /// <summary>
        /// A negative index, such as -1 for no selection, returns null. An index at or beyond Count
        /// throws ArgumentOutOfRangeException from the list indexer.
        /// </summary>
        public static ChartChannelSetting? GetChartChannelSettingFromList(int index)
        {
            if (index < 0)
            {
                return null;
            }

            return Settings.ChartSettings[index];
        }
        /// <summary>
        /// Same rules as GetChartChannelSettingFromList, applied to the presentation list.
        /// </summary>
        public static ChartChannelSetting? GetChartChannelSettingFromListPresentation(int index)
        {
            if (index < 0)
            {
                return null;
            }

            return Settings.ChartSettingsPresentation[index];
        }

        /// <summary>
        /// Updates only the first entry for the channel and does nothing when the channel is absent
        /// from the list.
        /// </summary>
        private static void SetDisplayText(List<ChartChannelSetting> list, Channel channel, string text)
        {
            var item = list.FirstOrDefault(x => x.Channel == channel);
            if (item != null)
            {
                item.DisplayTextChart = text;
            }
        }
    }
}
