/*
 * Main window of a field-testing program that drives a probe test through a connected interface.
 * It finds the interface, walks the user through starting or restoring a test, shows live probe
 * values and charts, and records end zeros and the finished chart. Static services
 * (UserSettingsHandler, PenetrationHandler, GeotechInterfaceConnection, ChartHandler) raise events
 * that the constructor subscribes to and the closing handler unsubscribes from. Handlers that may
 * be raised off the UI thread re-post themselves with BeginInvoke before touching controls. A test
 * runs in a fixed order: Newfield sets up the interface, handler and start zeros; Start and Pause
 * toggle the depth encoder and logging; EndPushing_Click reads end zeros, stores the penetration
 * and copies the chart to the summary page, with button enablement set through ToggleButton
 * sequencing these steps and a pending depth reset having to pass ConfirmInterfaceDepth first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using ValdaNor.GeotechInterface;
using System.IO;
using FTD2XX_NET;
using UserSettings;
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting;
using ValdaNor.Resource;
using Page = ValdaNor.Enums.TabPageSelect;


namespace ValdaNor
{
    public partial class ValdanorCpt : ThemedForm
    {
        /// <summary>
        /// Version as text with two decimals and invariant culture, so 216 becomes "2.16" in every
        /// UI language; this string goes to the updater and to PenetrationHandler when a test
        /// starts.
        /// </summary>
        public string ProgramVersionText => (ProgramVersion / 100D).ToString("0.00", CultureInfo.InvariantCulture);
        /// <summary>
        /// Integer version passed to PenetrationHandler, UserSettingsHandler.Load and the settings
        /// forms; ProgramVersionText divides it by 100.
        /// </summary>
        public const int ProgramVersion = 216;
        /// <summary>
        /// Set when Newfield has finished starting a test; ProcessCmdKey reads it for the F8
        /// shortcut.
        /// </summary>
        public bool IsTestStarted { get; private set; }
        /// <summary>
        /// Culture chosen in SetLanguage and handed to every dialog this form opens; it stays null
        /// until SetLanguage first runs.
        /// </summary>
        CultureInfo CI;
        /// <summary>
        /// Text length of each label in CptValueLabels, in the same order, as last fitted;
        /// ProbeDataUpdated compares against it to decide when fonts must be refitted.
        /// </summary>
        int[] CptValuesTextLegth;
        /// <summary>
        /// Value labels that share one font size, fitted together by
        /// LayoutForCPTvalues_SizeChanged; temperature, conductivity and friction ratio are not in
        /// it and keep their own fonts.
        /// </summary>
        List<Label> CptValueLabels = new List<Label>();

        /// <summary>
        /// Writer for the current test's files and comments, created in Newfield and disposed when
        /// a new test starts, when start zeros are cancelled, or when the form closes.
        /// </summary>
        global::SGF.SgfListenerAndPrinter SGFlistenerAndPrinter;
        /// <summary>
        /// Test chosen or restored in Newfield; TestInfo_Click and the optional export in
        /// EndPushing_Click read it.
        /// </summary>
        FieldTest fieldTest;
        /// <summary>
        /// Replaced by a fresh instance on each update check that passes the interval test.
        /// </summary>
        SoftwareUpdater.SoftwareUpdater softwareUpdater;
        /// <summary>
        /// Guards ConfirmInterfaceDepth against opening a second dialog while one is shown.
        /// </summary>
        bool depthConfirmationOpen;

        public ValdanorCpt()
        {
            InitializeComponent();
            // The debug text box sits in the second panel, which stays hidden until Ctrl and Shift
            // are held while a main menu button is clicked.
            splitContainer1.Panel2Collapsed = true;
            PenetrationHandler.ProgramVersion = ProgramVersion;

            // Handlers are attached before the settings and bundles are loaded below, so any event
            // raised during loading already reaches this form.
            UserSettingsHandler.OnUnitChanged += UnitSettingChanged;
            UserSettingsHandler.OnLoad += SettingsLoaded;
            UserSettingsHandler.OnLanguageChange += LanguageChanged;
            ChartHandler.OnPushingChart += PushingChartAreasChanged;
            PenetrationHandler.OnProbeDataUpdated += ProbeDataUpdated;
            PenetrationHandler.OnSignalStrengthUpdated += UpdateSignalValue;
            PenetrationHandler.OnAlarm += PenetrationHandler_OnAlarm;
            PenetrationHandler.OnChannelsDetected += ChannelsDetected;
            PenetrationHandler.OnDepthResetRequired += DepthResetRequired;
            GeotechInterfaceConnection.OnConnected += InterfaceConnected;
            GeotechInterfaceConnection.OnDebugMessage += GeotechInterfaceConnection_OnDebugMessage;

            // The order of this list must match the order of CptValuesTextLegth, since the two are
            // compared element by element.
            CptValueLabels.Add(LoggingDepthValue);
            CptValueLabels.Add(LoggingPenetrationSpeedValue);
            CptValueLabels.Add(LoggingTiltValue);
            CptValueLabels.Add(LoggingPointResistanceValue);
            CptValueLabels.Add(LoggingPorePressureValue);
            CptValueLabels.Add(LoggingFrictionValue);
            CptValueLabels.Add(LoggingTiltDerivateValue);
            CptValueLabels.Add(LoggingForceValue);

            // The first lengths come from the designer texts, so the first probe update with
            // different lengths triggers a refit.
            CptValuesTextLegth = CptValueLabels.Select(x => x.Text.Length).ToArray();

            UserSettingsHandler.Load(ProgramVersion);
            global::Equipment.Probespace.ProbeBundleHandler.Load();
            global::Equipment.ConductivityAdapterBundleHandler.Load();
            global::Equipment.DrillingRigBundleHandler.Load();
            global::Comment.CommentCodeHandler.Load();

            // Binds the chart helper to the live pushing and dissipation charts once settings and
            // bundles are loaded.
            ChartHandler.Init(LoggingChart, DissipationChart);
        }
        /// <summary>
        /// Appends interface debug messages to the debug box; any exception while writing is
        /// swallowed so a debug message cannot break the caller.
        /// </summary>
        void GeotechInterfaceConnection_OnDebugMessage(object sender, GeotechInterfaceDebugArgs e)
        {
            try
            {
                // BeginInvoke needs a window handle, so nothing is posted before the handle exists
                // or after disposal; the same check opens every marshalled handler in this form.
                if (IsDisposed || !IsHandleCreated)
                    return;
                if (InvokeRequired)
                {
                    // Re-posts the same call to the UI thread without waiting; the re-posted call
                    // passes the checks again and continues below.
                    BeginInvoke(new Action<object, GeotechInterfaceDebugArgs>(GeotechInterfaceConnection_OnDebugMessage),
                        new[] { sender, e });
                    return;
                }
                // The box is emptied once it passes 10000 characters, keeping only text added
                // after that.
                if (DebugLoggerText.Text.Length > 10000)
                    DebugLoggerText.Clear();

                DebugLoggerText.Text += e.Message;

                // A lone "." is appended without a line break, so successive dots build one
                // progress row.
                if (e.Message != ".")
                    DebugLoggerText.Text += "\r\n";

                // Moving the caret to the end and scrolling keeps the newest message in view.
                DebugLoggerText.SelectionStart = DebugLoggerText.Text.Length;
                DebugLoggerText.ScrollToCaret();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Closing the form goes through Form1_FormClosing like any other close.
        /// </summary>
        private void SoftwareUpdater_OnDownloadCompleted(object sender, SoftwareUpdater.SoftwareUpdaterEventArgs e)
        {
            Close();
        }

        private void SoftwareUpdater_OnDownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, System.Net.DownloadProgressChangedEventArgs>(SoftwareUpdater_OnDownloadProgressChanged), new object[] { sender, e });
                return;
            }
            // Shows the received and total counts as the download event reports them.
            VersionStatus.Text = $"{e.BytesReceived}kB/{e.TotalBytesToReceive}kB";
        }
        /// <summary>
        /// Decides from the stored interval whether an update check is due and, if so, replaces the
        /// updater; start-up and the Check button both come here, so with Disabled the button does
        /// nothing either.
        /// </summary>
        void CheckForUpdates()
        {
            switch (UserSettingsHandler.UpdateCheckInterval)
            {
                case UpdateCheckInterval.Disabled:
                    return;
                case UpdateCheckInterval.Month:
                    // UpdateChecked is read as ticks of the last check; with Month, a check 20
                    // days ago returns here and one 31 days ago goes on. This method only reads
                    // the value.
                    if ((DateTime.Now - new DateTime(UserSettingsHandler.UpdateChecked)).TotalDays <= 30)
                        return;
                    break;
                case UpdateCheckInterval.Week:
                    if ((DateTime.Now - new DateTime(UserSettingsHandler.UpdateChecked)).TotalDays <= 7)
                        return;
                    break;
                case UpdateCheckInterval.Day:
                    if ((DateTime.Now - new DateTime(UserSettingsHandler.UpdateChecked)).TotalDays <= 1)
                        return;
                    break;
                // Any other interval value checks every time.
                default:
                    break;
            }

            // The previous updater is disposed before a new one is made, so only the newest
            // instance has these handlers attached by this method.
            softwareUpdater?.Dispose();
            softwareUpdater = null;
            // Passes the stored checksum, the version text, the user ID, the known probe and
            // adapter serial numbers and the interface serial; status and progress come back
            // through the two handlers subscribed below.
            softwareUpdater = new SoftwareUpdater.SoftwareUpdater(UserSettingsHandler.UpdateChecksum, ProgramVersionText, UserSettingsHandler.ID, global::Equipment.Probespace.ProbeBundleHandler.SerialNumbers, global::Equipment.ConductivityAdapterBundleHandler.SerialNumbers, UserSettingsHandler.InterfaceSerial);
            softwareUpdater.OnDownloadProgressChanged += SoftwareUpdater_OnDownloadProgressChanged;
            softwareUpdater.OnStatusChange += softwareUpdater_OnStatusChange;

        }

        /// <summary>
        /// Handles updater status on the UI thread; a reported checksum is saved to settings and
        /// handed to the next updater created in CheckForUpdates.
        /// </summary>
        private void softwareUpdater_OnStatusChange(object sender, SoftwareUpdater.SoftwareUpdaterEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, SoftwareUpdater.SoftwareUpdaterEventArgs>(softwareUpdater_OnStatusChange), new object[] { sender, e });
                return;
            }
            switch (e.SoftwareUpdaterStatus)
            {
                case SoftwareUpdater.SoftwareUpdaterStatus.NewVersion:
                    VersionStatus.Text = "";
                    // Download and install start only if the user answers Yes; otherwise nothing
                    // happens until the next check.
                    if (MessageBox.Show(@"New version available " + e.Text + "\r\n", @"Download and install?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        softwareUpdater.DownloadNewVersionAndInstall();
                    }
                    break;
                case SoftwareUpdater.SoftwareUpdaterStatus.DownloadCompleted:
                    // Completion closes the main window, which runs Form1_FormClosing and can
                    // still be refused there while the logging page is shown.
                    Close();
                    break;
                case SoftwareUpdater.SoftwareUpdaterStatus.NoNetwork:
                    VersionStatus.Text = "No Connections";
                    break;
                case SoftwareUpdater.SoftwareUpdaterStatus.Checksum:
                    UserSettingsHandler.UpdateChecksum = e.Text;
                    break;
                case SoftwareUpdater.SoftwareUpdaterStatus.Progress:
                    VersionStatus.Text = e.Text;
                    break;
                case SoftwareUpdater.SoftwareUpdaterStatus.Failed:
                    VersionStatus.Text = e.Text;
                    break;
                default:
                    break;
            }
        }

        private void CheckForNewVersion_Click(object sender, EventArgs e)
        {
            CheckForUpdates();
        }

        /// <summary>
        /// Shows only the channels the probe reports: an undetected value gets its text colour
        /// equal to its background, so it is invisible without the layout changing.
        /// </summary>
        private void ChannelsDetected(object sender, LoggingCollectionEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, LoggingCollectionEventArgs>(ChannelsDetected), new[] { sender, e });
                return;
            }
            var useDarkTheme = UserSettingsHandler.UseDarkTheme;

            var textColor = useDarkTheme ? ThemeManager.Dark_TextPrimary : Color.Black;
            var backColor = useDarkTheme ? ThemeManager.Dark_Surface : Color.White;

            LoggingDepthValue.ForeColor = e.DetectedChannel.Depth ? textColor : backColor;
            LoggingTiltValue.ForeColor = e.DetectedChannel.Tilt ? textColor : backColor;
            LoggingTemperatureValue.ForeColor = e.DetectedChannel.Temperature ? textColor : backColor;
            // Friction ratio is shown only when both the friction and the point resistance flags
            // are set.
            LoggingFrictionRatioValue.ForeColor = e.DetectedChannel.Friction && e.DetectedChannel.PointResistance ? textColor : backColor;
            LoggingFrictionValue.ForeColor = e.DetectedChannel.Friction ? textColor : backColor;
            LoggingForceValue.ForeColor = e.DetectedChannel.Force ? textColor : backColor;
            LoggingPenetrationSpeedValue.ForeColor = e.DetectedChannel.Speed ? textColor : backColor;
            LoggingTiltDerivateValue.ForeColor = e.DetectedChannel.Tilt ? textColor : backColor;
            LoggingPointResistanceValue.ForeColor = e.DetectedChannel.PointResistance ? textColor : backColor;
            LoggingFrictionValue.ForeColor = e.DetectedChannel.Friction ? textColor : backColor;
            LoggingPorePressureValue.ForeColor = e.DetectedChannel.PorePressure ? textColor : backColor;
            LoggingConductivityValue.ForeColor = e.DetectedChannel.Conductivity ? textColor : backColor;
        }

        /// <summary>
        /// Shared click handler for all six main menu buttons, told apart by comparing sender with
        /// each button.
        /// </summary>
        async private void ButtonMainMenu_ClickAsync(object sender, EventArgs e)
        {
            // Holding Ctrl and Shift together while clicking reveals the debug panel.
            if (ModifierKeys == (Keys.Shift | Keys.Control))
                splitContainer1.Panel2Collapsed = false;
            var button = (Button)sender;
            if (button == PenetrationButton)
            {
                // Disabled while the interface is searched, so a second click cannot start a
                // parallel search.
                PenetrationButton.Enabled = false;
                // Searches only when no connection info exists yet, so a missing interface is
                // searched for again from this button.
                if (GeotechInterfaceConnection.ConnectionInfo == null)
                {
                    ConnectionInfo.Text = Resource.Messages.SearchingForInterFace;
                    if (!await GeotechInterfaceConnection.FindInterface(UserSettingsHandler.InterfaceComport))
                    {
                        ConnectionInfo.Text = Resource.Messages.InterfaceNotConnected;
                        PenetrationButton.Enabled = true;
                        return;
                    }
                }

                PenetrationButton.Enabled = true;
                // The blank pages are shown while Newfield runs its dialogs; Newfield is not
                // awaited, so this handler returns while the test is still being set up.
                MainMenuPanel.SelectedIndex = (int)Page.MainForm.Blank;
                Logging.SelectedIndex = (int)Page.Logging.Blank;
                Newfield();
            }
            else if (button == EquipmentMenu)
            {
                // Each menu dialog is modal and disposed by using when it closes.
                using (Forms.Equipment.EquipmentForm equipmentForm = new Forms.Equipment.EquipmentForm(CI))
                {
                    equipmentForm.StartPosition = FormStartPosition.CenterParent;
                    equipmentForm.ShowDialog();
                }
            }
            else if (button == Presentation)
            {
                using (Forms.PresentationForm presentationForm = new Forms.PresentationForm(CI))
                {
                    presentationForm.StartPosition = FormStartPosition.CenterParent;
                    presentationForm.WindowState = FormWindowState.Maximized;
                    presentationForm.ShowDialog();
                }
            }
            else if (button == BackupMemoryMenu)
            {
                using (Forms.MemoryMenu memoryMenu = new Forms.MemoryMenu(CI)) { memoryMenu.ShowDialog(); }
            }
            else if (button == SettingsMenu)
            {
                // The last argument tells the settings form whether no interface is connected.
                using (Settings.SettingsForm settingsForm = new Settings.SettingsForm(CI, ProgramVersion, GeotechInterfaceConnection.ConnectionInfo == null))
                {
                    settingsForm.StartPosition = FormStartPosition.CenterParent;
                    settingsForm.ShowDialog();
                }
            }
            else if (button == ExitMenu)
                Environment.Exit(0);
        }

        /// <summary>
        /// On connection, enables Penetration, shows the interface info and adds its serial to the
        /// settings; a null ConnectionInfo changes nothing.
        /// </summary>
        void InterfaceConnected(object sender, GeotechInterfaceInfoEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, GeotechInterfaceInfoEventArgs>(InterfaceConnected), new[] { sender, e });
                return;
            }
            if (e.ConnectionInfo != null)
            {
                PenetrationButton.Enabled = e.ConnectionInfo != null;
                ConnectionInfo.Text = e.ConnectionInfo.InfoString;
                UserSettingsHandler.AddInterfaceSerial(e.ConnectionInfo.SerialNumber);
            }
        }

        /// <summary>
        /// Walks the control tree depth first, setting each child's Text from the resource key
        /// "Name.Text" for the given culture; controls without such a key keep their text, and
        /// children are visited before their own text is set.
        /// </summary>
        void ApplyResourceToControl(System.ComponentModel.ComponentResourceManager resources, Control control, CultureInfo lang)
        {
            foreach (Control child in control.Controls)
            {
                ApplyResourceToControl(resources, child, lang);
                string resourceMsg = resources.GetString(child.Name + ".Text", lang);
                if (resourceMsg != null)
                    child.Text = resourceMsg;
            }
        }

        /// <summary>
        /// Unit labels are rewritten after the language, since resource texts for those labels
        /// would otherwise replace the unit names.
        /// </summary>
        void LanguageChanged(object sender, UserSettingsEventArgs e)
        {
            SetLanguage(new CultureInfo(e.UserSettings.Language));
            UnitSettingChanged(null, e);
        }
        /// <summary>
        /// Stores the culture code of the checked language button, the first checked one in this
        /// order winning; the codes are the culture names later passed to new CultureInfo.
        /// </summary>
        void LanguageSelect_MouseUp(object sender, MouseEventArgs e)
        {
            // Save the selected language in settings
            if (SwedishSelect.Checked)
            {
                UserSettingsHandler.Language = "sv";
            }
            else if (EnglishSelect.Checked)
            {
                UserSettingsHandler.Language = "en";
            }
            else if (NorweiganSelect.Checked)
            {
                UserSettingsHandler.Language = "no";
            }
            else if (FinishSelect.Checked)
            {
                UserSettingsHandler.Language = "fi";
            }
            else if (RussianSelect.Checked)
            {
                UserSettingsHandler.Language = "ru";
            }
            else if (DanishSelect.Checked)
            {
                UserSettingsHandler.Language = "da";
            }
        }

        /// <summary>
        /// Applies a language to this form: keeps a copy in CI for dialogs, sets the UI thread's UI
        /// culture and reloads every control text and the window title from this form's resources.
        /// </summary>
        internal void SetLanguage(CultureInfo lang)
        {
            CI = new CultureInfo(lang.Name);
            Thread.CurrentThread.CurrentUICulture = lang;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValdanorCpt));
            ApplyResourceToControl(resources, this, lang);
            Text = resources.GetString("$this.Text", lang);
        }

        /// <summary>
        /// Fits one shared font size to all value labels: each label finds the largest size that
        /// fits it, and the smallest of those is then given to all, so the values appear in one
        /// size.
        /// </summary>
        private void LayoutForCPTvalues_SizeChanged(object sender, EventArgs e)
        {
            // 72 points is the starting ceiling for the shared size; labels that could all take
            // more still end at 72.
            Font cptfont = new Font(LoggingDepthValue.Font.FontFamily, 72, LoggingDepthValue.Font.Style);

            foreach (var label in CptValueLabels)
            {
                using (Graphics g = label.CreateGraphics())
                {
                    Font adjustedFont = label.Font;

                    // The search starts at the label height in points, so a 96-pixel label at 96
                    // DPI starts at 72, then steps down one point until the text fits, stopping at
                    // 8 points if it never does.
                    for (int size = (int)(label.Height * 72 / g.DpiY); size >= 8; size--)
                    {
                        adjustedFont = new Font(label.Font.FontFamily, size, label.Font.Style);

                        // Mono draws no line that is taller than the label, so the height must fit too.
                        var textSize = TextRenderer.MeasureText(label.Text, adjustedFont);
                        if (textSize.Width <= label.ClientSize.Width && textSize.Height <= label.ClientSize.Height)
                            break;
                    }
                    // Keeps the smallest fitted size; labels fitting 40, 28 and 36 points leave
                    // 28.
                    if (adjustedFont.Size < cptfont.Size)
                        cptfont = adjustedFont;
                    label.Font = adjustedFont;
                }
            }

            // Second pass so every label gets the same smallest size, not just its own fit.
            foreach (var label in CptValueLabels)
            {
                label.Font = cptfont;
            }
        }
        /// <summary>
        /// Switches the relay off on an alarm and shows a modal alarm dialog with the main tabs
        /// disabled.
        /// </summary>
        async void PenetrationHandler_OnAlarm(object sender, AlarmEventArgs e)
        {
            // From this alarm until its dialog is closed, further alarms are not handled at all,
            // with no relay-off and no second dialog, until this handler subscribes again.
            PenetrationHandler.OnAlarm -= PenetrationHandler_OnAlarm;
            // The relay is switched off before any UI work, on whichever thread raised the alarm;
            // when the call is re-posted below, the second run finds nothing to unsubscribe and
            // sends RelayOff again.
            await GeotechInterfaceConnection.RelayOff();
            // When the form is gone this returns before the handler subscribes again.
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, AlarmEventArgs>(PenetrationHandler_OnAlarm), new[] { sender, e });
                return;
            }

            // Disabling the tab control blocks all input on the main pages while the dialog is up.
            MainMenuPanel.Enabled = false;
            using (AlarmForm af = new AlarmForm(CI, e))
            {
                af.ShowDialog();
            }
            MainMenuPanel.Enabled = true;

            // Subscribing again after the dialog closes re-arms alarm handling.
            PenetrationHandler.OnAlarm += PenetrationHandler_OnAlarm;
        }

        #region Logging
        /// <summary>
        /// Returns to the main menu page.
        /// </summary>
        private void BackLogging_Click(object sender, EventArgs e)
        {
            MainMenuPanel.SelectedIndex = (int)Page.MainForm.Menu;
        }

        /// <summary>
        /// The chosen comment comes back in the dialog's Tag and goes to the test's file writer,
        /// which Newfield must already have created.
        /// </summary>
        private void CommentLogging_Click(object sender, EventArgs e)
        {
            using (CommentDialog cd = new CommentDialog(CI))
            {
                cd.ShowDialog();
                if (cd.DialogResult == DialogResult.OK)
                {
                    global::Comment.CommentCode comment = (global::Comment.CommentCode)cd.Tag;
                    SGFlistenerAndPrinter.AddComment(comment);
                }
            }
        }
        /// <summary>
        /// Maps function keys on the logging page to its buttons and chart tabs; PerformClick does
        /// nothing for a disabled button, so the ToggleButton state also gates the keys.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tab index 5 is compared as a plain number rather than through Page; F8 there returns
            // to the logging page once a test has started.
            if (IsTestStarted && MainMenuPanel.SelectedIndex == 5 && keyData == Keys.F8)
            {
                MainMenuPanel.SelectedIndex = (int)Page.MainForm.Logging;
                return base.ProcessCmdKey(ref msg, keyData);
            }

            if (MainMenuPanel.SelectedIndex == (int)Page.MainForm.Logging) // Penetraion Menu
            {
                switch (keyData)
                {
                    case Keys.F2:
                        StartPushing.PerformClick();
                        break;
                    case Keys.F3:
                        PausePushing.PerformClick();
                        break;
                    case Keys.F4:
                        EndPushing.PerformClick();
                        break;
                    case Keys.F5:
                        StartDissipation.PerformClick();
                        break;
                    case Keys.F6:
                        DissipationStop.PerformClick();
                        break;
                    case Keys.F7:
                        SettingsLogging.PerformClick();
                        break;
                    case Keys.F8:
                        TestInfo.PerformClick();
                        break;
                    case Keys.F10:
                        Logging.SelectedIndex = (int)Page.Logging.Pushing;
                        break;
                    case Keys.F11:
                        Logging.SelectedIndex = (int)Page.Logging.Dissipation;
                        break;
                    default:
                        break;
                }
                // Returning true on the logging page marks every key handled, listed or not, so
                // none reaches the focused control.
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// With a depth reset pending the confirmation runs instead, and the user must press start
        /// again afterwards.
        /// </summary>
        async private void StartDissipation_Click(object sender, EventArgs e)
        {
            if (PenetrationHandler.DepthResetPending)
            {
                await ConfirmInterfaceDepth();
                return;
            }

            // Pushing stays locked for the whole dissipation; DissipationStop_Click undoes these
            // steps in reverse.
            PushingGroup.Enabled = false;
            ToggleButton(StartDissipation, false);
            Logging.SelectedIndex = (int)Page.Logging.Dissipation;
            PenetrationHandler.StartDissipation();
            ToggleButton(DissipationStop, true);
        }

        /// <summary>
        /// Ends dissipation, returns the chart tab to pushing and unlocks the pushing group.
        /// </summary>
        private void DissipationStop_Click(object sender, EventArgs e)
        {
            ToggleButton(DissipationStop, false);
            PenetrationHandler.StopDissipation();
            Logging.SelectedIndex = (int)Page.Logging.Pushing;
            ToggleButton(StartDissipation, true);
            PushingGroup.Enabled = true;
        }

        /// <summary>
        /// Ends the test in steps: an end comment, end zeros, then storing the penetration and
        /// copying the chart to the summary page; cancelling the comment dialog returns without
        /// ending anything.
        /// </summary>
        async private void EndPushing_Click(object sender, EventArgs e)
        {
            using (EndTest endTest = new EndTest(CI))
            {
                endTest.ShowDialog();
                if (endTest.DialogResult != DialogResult.OK)
                    return;
                global::Comment.CommentCode comment = (global::Comment.CommentCode)endTest.Tag;
                SGFlistenerAndPrinter.AddComment(comment);
            }

            using (var zeroEnd = new ZeroEnd(CI))
            {
                zeroEnd.StartPosition = FormStartPosition.CenterParent;
                // Zero reading starts before the dialog, so values arrive while it is open.
                PenetrationHandler.BeginReadEndZeros();
                var dr = zeroEnd.ShowDialog();
                // Both OK and Cancel store the penetration; any other result goes straight to
                // stopping the scan.
                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    // The stored depth is the final depth minus predrilling, for example 12500
                    // minus 1500 gives 11000, in the millimetres the summary line below formats.
                    global::Equipment.Probespace.ProbeBundleHandler.AddPenetration(new global::Equipment.Probespace.ProbePenetration
                    {
                        DateTime = DateTime.Now,
                        ProbeZeroBundle = PenetrationHandler.ProbeZeros,
                        Depth = PenetrationHandler.FieldTest.FinalDepth - PenetrationHandler.FieldTest.Predrilling
                    }, PenetrationHandler.FieldTest.ProbeCertificate.SerialNumber);
                    MainMenuPanel.SelectedIndex = (int)Page.MainForm.LoggingDone;
                    PenetrationSummary.Text = $"{PenetrationHandler.FieldTest.fileName.FullName} - {DepthConverter.ConvertFromMillimeterToUnitText(PenetrationHandler.FieldTest.FinalDepth)}";
                    ChartHandler.ZoomReset();

                    // The live chart is copied through the chart serializer, so the summary page
                    // gets its series, areas and styles.
                    using (var stream = new MemoryStream())
                    {
                        LoggingChart.Serializer.Save(stream);
                        stream.Position = 0;
                        PushingDone.Serializer.Load(stream);
                        // Every area of the copy gets the first area's Y maximum, so all areas
                        // share one scale.
                        PushingDone.ChartAreas.ToList().ForEach(x => x.AxisY.Maximum = PushingDone.ChartAreas[0].AxisY.Maximum);
                    }
                }
            }
            // Scanning stops and the handler ends whatever the zero dialog returned.
            await GeotechInterfaceConnection.AbortScan();
            PenetrationHandler.End();
            if (UserSettingsHandler.DoAutomaticExportToOldSGf)
            {
                // The export reads the .cpt file beside the file name of this form's fieldTest.
                new SgfOld.SgfExportOld(new SgfReader(new FileInfo(Path.ChangeExtension(fieldTest.fileName.FullName, ".cpt")))).Export();
            }
        }

        /// <summary>
        /// Sets each pushing area's inner plot in percent of that area: a fixed left gap in pixels
        /// for axis labels, a right gap only on the last area, 4 percent from the top and 85
        /// percent high.
        /// </summary>
        void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (LoggingChart == null || LoggingChart?.ChartAreas == null)
                return;
            for (int i = 0; i < LoggingChart.ChartAreas.Count; i++)
            {
                // Area width in pixels from its percent width; 40 percent of a 1000-pixel chart is
                // 400 pixels.
                float areaWidthPx = LoggingChart.ChartAreas[i].Position.Width * LoggingChart.ClientSize.Width / 100;
                // Zero-width areas are skipped, which also avoids dividing by zero below.
                if (areaWidthPx <= 0) continue;
                const float yLabelPadding = 5;
                float firstAreaPadding = i == 0 ? 50 : yLabelPadding;
                const float lastAreaPadding = 10;
                const int plotHeightPercent = 85;
                // With 400 pixels, the first area's 50-pixel gap is 12.5 percent; if it is also
                // the last, its 10 pixels are 2.5 percent and the plot width is 85 percent.
                float percentPaddingFirst = (firstAreaPadding / areaWidthPx) * 100;
                float percentPaddingRight = (i == (LoggingChart.ChartAreas.Count - 1) ? (lastAreaPadding / areaWidthPx) * 100 : 0);
                LoggingChart.ChartAreas[i].InnerPlotPosition = new ElementPosition(percentPaddingFirst, 4, 100 - percentPaddingFirst - percentPaddingRight, plotHeightPercent);
            }

        }

        /// <summary>
        /// Opens settings during a test; the pushing list is resent after the dialog, whatever its
        /// result, so the charts are redrawn with current settings.
        /// </summary>
        void LoggingSettings_Click(object sender, EventArgs e)
        {
            using (ValdaNor.Settings.SettingsForm settingsForm = new ValdaNor.Settings.SettingsForm(CI, ProgramVersion, true))
            {
                settingsForm.StartPosition = FormStartPosition.CenterParent;

                settingsForm.ShowDialog();
                PenetrationHandler.SendPushingList();
            }
        }

        /// <summary>
        /// Pauses pushing: logging is paused first, then the depth encoder; a negative encoder
        /// answer means the pause failed, and logging is resumed.
        /// </summary>
        async void PausePushing_Click(object sender, EventArgs e)
        {
            DebugLoggerText.Text += "-Pause button clicked- \r\n";
            // Disabled at once, so a second press cannot start another pause while the interface
            // answers.
            ToggleButton(PausePushing, false);
            PausePushing.Enabled = false;
            PenetrationHandler.ResetInterfaceTimer();
            PenetrationHandler.PauseLogging();
            var answer = await GeotechInterfaceConnection.PauseDepthEncoder();
            if (answer < 0)
            {
                // Resumes logging and re-enables Pause so the user can try again.
                PenetrationHandler.StartLogging(false);
                ToggleButton(PausePushing, true);
            }
            else
            {
                // On success the timer reset and pause are issued again, then End, Start and the
                // dissipation group become available.
                PenetrationHandler.ResetInterfaceTimer();
                PenetrationHandler.PauseLogging();
                ToggleButton(StartPushing, true);
                ToggleButton(PausePushing, false);
                ToggleButton(EndPushing, true);
                DissipationGroup.Enabled = true;
                StartDissipation.Enabled = true;
                DissipationStop.Enabled = false;
                StartPushing.Focus();
                // Yellow border and depth background mark the paused state; StartPushing_Click
                // sets the running colours.
                LoggingChart.BorderlineColor = Color.Yellow;
                LoggingDepthValue.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Writes the latest scaled values, already formatted as text, into the value labels.
        /// </summary>
        void ProbeDataUpdated(object sender, global::Equipment.Probespace.ProbeDataScaledEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, global::Equipment.Probespace.ProbeDataScaledEventArgs>(ProbeDataUpdated), new[] { sender, e });
                return;
            }
            LoggingPenetrationSpeedValue.Text = e.ProbeDataScaled.Speed;
            LoggingTiltValue.Text = e.ProbeDataScaled.Tilt;
            LoggingDepthValue.Text = e.ProbeDataScaled.Depth;
            LoggingPointResistanceValue.Text = e.ProbeDataScaled.Point;
            LoggingTemperatureValue.Text = e.ProbeDataScaled.Temperature;
            LoggingFrictionValue.Text = e.ProbeDataScaled.Friction;
            LoggingPorePressureValue.Text = e.ProbeDataScaled.PorePressure;
            LoggingFrictionRatioValue.Text = e.ProbeDataScaled.FrictionRatio;
            LoggingForceValue.Text = e.ProbeDataScaled.Force;
            LoggingConductivityValue.Text = e.ProbeDataScaled.Conductivity;
            LoggingTiltDerivateValue.Text = e.ProbeDataScaled.TiltDerivate;
            // With hiding on, the button column is hidden while the speed text is anything other
            // than exactly "0" and the signal lamp is not red.
            if (UserSettingsHandler.DoHideButtons)
                HideShowButtons(e.ProbeDataScaled.Speed != "0" && SignalIndicationDisplay.BackColor != Color.Red);

            // Tilt turns red while the tilt-derivative alarm is set.
            LoggingTiltValue.BackColor = e.ProbeDataScaled.TiltDerivativeAlarm ? Color.Red : UserSettingsHandler.UseDarkTheme ? ThemeManager.Dark_Surface : Color.White;

            // We need to redraw if texts becomes longer or shorter.
            if (!CptValueLabels.Select(x => x.Text.Length).ToArray().SequenceEqual(CptValuesTextLegth))
            {
                // Lengths are compared, not texts, so a refit happens only when a value gains or
                // loses characters, as when depth goes from "9.98" to "10.00".
                CptValuesTextLegth = CptValueLabels.Select(x => x.Text.Length).ToArray();
                LayoutForCPTvalues_SizeChanged(null, new EventArgs());
                Console.WriteLine("CptValuesTextLegth Updated");
            }
        }
        /// <summary>
        /// Reapplies plot padding when ChartHandler reports changed pushing areas.
        /// </summary>
        void PushingChartAreasChanged(object sender, EventArgs e)
        {
            Form1_SizeChanged(null, e);
        }

        /// <summary>
        /// Posts the depth confirmation to the UI thread even when already on it, so the dialog
        /// opens after the current event has finished.
        /// </summary>
        void DepthResetRequired(object sender, EventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke(new Action(async () => await ConfirmInterfaceDepth()));
        }
        /// <summary>
        /// Asks the user to confirm the depth after the interface may have lost its reference;
        /// returns true when nothing is pending or the reset succeeded, and false when a dialog is
        /// already open, the user keeps paused, or the reset fails.
        /// </summary>
        async Task<bool> ConfirmInterfaceDepth()
        {
            if (depthConfirmationOpen)
            {
                // Returning false stops callers such as StartPushing_Click from going on while a
                // dialog is open.
                return false;
            }

            if (!PenetrationHandler.DepthResetPending)
            {
                // This return comes before the try, so the button states in finally are left
                // untouched.
                return true;
            }

            depthConfirmationOpen = true;
            // Both groups are locked while the dialog is open; finally unlocks them on every path
            // below.
            PushingGroup.Enabled = DissipationGroup.Enabled = false;

            try
            {
                using (var dialog = new Form())
                using (var depth = new NumericUpDown())
                {
                    dialog.Text = "Confirm depth after start";
                    dialog.ClientSize = new System.Drawing.Size(530, 220);
                    dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                    dialog.StartPosition = FormStartPosition.CenterParent;
                    dialog.MinimizeBox = dialog.MaximizeBox = false;

                    var message = new Label
                    {
                        Left = 16,
                        Top = 16,
                        Width = 498,
                        Height = 88,
                        Text = "The interface may have lost its depth reference. Acquisition is paused.\r\n" +
                               $"Last logged depth: {(decimal)PenetrationHandler.HighestAcceptedDepth / 1000:0.00} m\r\n\r\n" +
                               "Confirm the current depth (m). The interface counter will be cleared.",
                    };

                    depth.SetBounds(16, 112, 180, 28);
                    depth.DecimalPlaces = 2;
                    depth.Increment = 0.01M;
                    // Upper bound in metres chosen so the value times 1000 still fits an int:
                    // floor(2147483647 / 10) / 100 is 2147483.64 m, that is 2147483640 mm.
                    depth.Maximum = Math.Floor(int.MaxValue / 10M) / 100M;
                    // Minimum is the highest accepted depth in millimetres rounded up to whole
                    // centimetres, in metres: 12345 mm gives ceil(1234.5) = 1235, so 12.35 m.
                    var minimum = Math.Ceiling(PenetrationHandler.HighestAcceptedDepth / 10M) / 100M;
                    // A bidirectional penetration may move back up, so the field then allows any
                    // depth down to zero; otherwise it cannot go below the last logged depth.
                    depth.Minimum = PenetrationHandler.IsBidirectionalPenetration ? 0 : minimum;
                    // The field opens at the last logged depth, rounded up.
                    depth.Value = minimum;

                    var confirm = new Button
                    {
                        Text = "Confirm depth",
                        DialogResult = DialogResult.OK,
                        Left = 238,
                        Top = 168,
                        Width = 130,
                    };
                    var keepPaused = new Button
                    {
                        Text = "Keep paused",
                        DialogResult = DialogResult.Cancel,
                        Left = 378,
                        Top = 168,
                        Width = 130,
                    };

                    dialog.Controls.AddRange(new Control[] { message, depth, confirm, keepPaused });
                    dialog.AcceptButton = confirm;
                    dialog.CancelButton = keepPaused;

                    // Keep paused, Escape or closing the window leave the reset pending.
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }

                    // The interface counter is reset first; the handler learns the confirmed depth
                    // only if that succeeds.
                    var reset = await GeotechInterfaceConnection.ResetDepthencoderAndStartScan();
                    if (!reset)
                    {
                        MessageBox.Show(this, "Could not reset the interface. Acquisition remains paused. Check the power and connection, then try again.",
                            "Depth reset failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // The depth goes to the handler in millimetres, so 12.35 m becomes 12350.
                    PenetrationHandler.ConfirmDepthReset(decimal.ToInt32(depth.Value * 1000M));
                    LoggingDepthValue.Text = DepthConverter.ConvertFromMillimeterToUnitText(PenetrationHandler.HighestAcceptedDepth);
                    return true;
                }
            }
            finally
            {
                // On every path through the try the guard is cleared and the buttons are left in
                // the paused state, so logging never resumes by itself and the user presses Start.
                depthConfirmationOpen = false;
                PushingGroup.Enabled = DissipationGroup.Enabled = true;
                ToggleButton(StartPushing, true);
                ToggleButton(PausePushing, false);
                ToggleButton(DissipationStop, false);
                ToggleButton(StartDissipation, true);
                LoggingChart.BorderlineColor = Color.Yellow;
                LoggingDepthValue.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Starts pushing: a pending depth reset must first be confirmed, then the depth encoder is
        /// started, and logging begins only when the interface answers with a non-negative value.
        /// </summary>
        async private void StartPushing_Click(object sender, EventArgs e)
        {
            if (PenetrationHandler.DepthResetPending && !await ConfirmInterfaceDepth())
                return;

            DebugLoggerText.Text += "-Start button clicked- \r\n";
            // Disabled at once, so a second press cannot start the encoder twice.
            ToggleButton(StartPushing, false);
            PenetrationHandler.ResetInterfaceTimer();
            var answer = await GeotechInterfaceConnection.StartDepthEncoder();
            if (answer < 0)
            {
                // A negative answer re-enables Start and leaves logging as it was.
                ToggleButton(StartPushing, true);
            }
            else
            {
                PenetrationHandler.ResetInterfaceTimer();
                PenetrationHandler.StartLogging(true);
                ToggleButton(StartPushing, false);
                ToggleButton(PausePushing, true);
                PausePushing.Focus();
                ToggleButton(DissipationStop, false);
                ToggleButton(EndPushing, false);
                // Green border and plain depth background mark the running state, the reverse of
                // the yellow set when paused.
                LoggingChart.BorderlineColor = Color.LimeGreen;
                LoggingDepthValue.BackColor = UserSettingsHandler.UseDarkTheme ? ThemeManager.Dark_Surface : Color.White;
            }
        }

        /// <summary>
        /// Sets a button's enabled state with a matching theme colour and cursor, so the logging
        /// buttons' looks follow their state.
        /// </summary>
        public static void ToggleButton(Button button, bool enabled)
        {
            button.Enabled = enabled;
            // Enabled buttons get the dark theme button colour or white, disabled ones the dark
            // surface colour or light gray.
            button.BackColor = enabled ? UserSettingsHandler.UseDarkTheme ? ThemeManager.Dark_Button : Color.White : UserSettingsHandler.UseDarkTheme ? ThemeManager.Dark_Surface : Color.LightGray;
            button.Cursor = enabled ? Cursors.Hand : Cursors.No;
        }

        /// <summary>
        /// Shows link health: the label turns red when serial communication is lost, the lamp when
        /// either sound transmission or serial communication is lost, and the bar shows the
        /// strength.
        /// </summary>
        void UpdateSignalValue(object sender, SignalEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, SignalEventArgs>(UpdateSignalValue), new object[] { sender, e });
                return;
            }
            SignalLabel.BackColor = e.SerialComunicationLost ? Color.Red : UserSettingsHandler.UseDarkTheme ? ThemeManager.Dark_Surface : Color.White;
            SignalIndicationDisplay.BackColor = e.SoundTransmissionLost || e.SerialComunicationLost ? Color.Red : Color.Lime;
            // A ProgressBar throws when Value is set outside Minimum to Maximum, so the strength
            // is clamped to 1..470: 600 shows 470, 0 shows 1, and lost sound transmission forces
            // 1.
            if (e.SignalStrength > SignalStregthDisplay.Maximum)
                SignalStregthDisplay.Value = SignalStregthDisplay.Maximum;
            else if (e.SignalStrength < SignalStregthDisplay.Minimum || e.SoundTransmissionLost)
                SignalStregthDisplay.Value = SignalStregthDisplay.Minimum;
            else
                SignalStregthDisplay.Value = e.SignalStrength;
        }
        #endregion Logging

        /// <summary>
        /// Starts the update check and interface search once the form has loaded.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CheckInterfaceAndUpdates();
        }

        /// <summary>
        /// Not awaited by Form1_Load; Penetration stays disabled during the search and is enabled
        /// whatever the outcome, since clicking it without connection info searches again.
        /// </summary>
        async void CheckInterfaceAndUpdates()
        {
            CheckForUpdates();
            PenetrationButton.Enabled = false;
            if (!await GeotechInterfaceConnection.FindInterface(UserSettingsHandler.InterfaceComport))
            {
                ConnectionInfo.Text = Resource.Messages.InterfaceNotConnected;
            }

            PenetrationButton.Enabled = true;
        }

        /// <summary>
        /// Sets up a test up to the point where pushing may begin: choose or restore, configure the
        /// interface, start the handler and file writer, read start zeros, then show the logging
        /// page.
        /// </summary>
        async void Newfield(FieldTest fTest = null)
        {

            var progressForm = new Forms.InterfaceProgressForm(11);
            progressForm.Show();
            // The main form is disabled while the progress form is shown; both the cancel path and
            // finally enable it again.
            this.Enabled = false;

            // Local helper passed to Setup so the interface can report progress steps.
            void ProgressFormReport(int step, string msg) => progressForm.UpdateProgress(step, msg);

            // Any running scan is stopped, and the UI thread then waits 100 ms before the start
            // dialog opens.
            await GeotechInterfaceConnection.AbortScan();
            Thread.Sleep(100);

            var penetrationForm = new Forms.StartPenetration(CI, fTest ?? new FieldTest());
            PenetrationConfig penetrationConfig = new global::ValdaNor.PenetrationConfig();
            SgfReader existing = null;
            ValdaNor.Log.RestoreLogX restoreLog = null;

            penetrationForm.StartPosition = FormStartPosition.CenterParent;
            // OK starts a new test with the dialog's configuration; Retry restores the file the
            // user chose.
            var startResult = penetrationForm.ShowDialog();
            if (startResult == DialogResult.OK)
            {
                penetrationConfig = penetrationForm.PenetrationConfig;
                fieldTest = penetrationForm.FieldTest;
            }
            else if (startResult == DialogResult.Retry)
            {
                // Restore: the chosen file's header and rows, and the configuration the test was
                // started with from its .logx.
                existing = new SgfReader(penetrationForm.RestoreFileName);
                fieldTest = existing.FieldTest;
                restoreLog = ValdaNor.Log.RestoreLogXHandler.ReadRestoreLogX(fieldTest.fileName);
                if (restoreLog != null)
                {
                    penetrationConfig.ScanMode = penetrationConfig.DecodeMode = restoreLog.Transmission;
                    penetrationConfig.DepthEncoderMode = restoreLog.DepthEncoderMode;
                    penetrationConfig.IsBidirectional = restoreLog.DepthEncoderMode == DepthEncoderMode.Bidirectional;
                    penetrationConfig.FullFlowCorrectionFactorDownward = restoreLog.FFlA;
                    penetrationConfig.FullFlowCorrectionFactorReverse = restoreLog.FFlB;
                    // Logs without an interval fall back to 20.
                    penetrationConfig.LoggingInterval = restoreLog.LoggingInterval.GetValueOrDefault(20);
                    fieldTest.ProbeCertificate.RangePoint = restoreLog.RangePoint;
                }
            }
            // Everything other than OK or a usable restore ends here; a restore is usable only
            // when the file reads without errors and its .logx is found.
            if ((startResult != DialogResult.OK && startResult != DialogResult.Retry)
                || (startResult == DialogResult.Retry && (existing.Errors.Count > 0 || restoreLog == null)))
            {
                if (startResult == DialogResult.Retry)
                    MessageBox.Show(Messages.SelectFileToRestore, "Restore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                progressForm?.Close();
                this.Enabled = true;
                MainMenuPanel.SelectedIndex = (int)Page.MainForm.Menu;

                // The user cancelled; don't do any checking here.
                return;
            }

            // Any writer from an earlier test is released before this one's is made.
            SGFlistenerAndPrinter?.Dispose();
            SGFlistenerAndPrinter = null;

            ProgressFormReport(2, Messages.InitializingPenetration);
            bool continuing = false;
            try
            {
                // Asks only when the restored file already has rows; a restore without rows stays
                // not continuing and is started like a new test, with the configuration read from
                // its .logx.
                if (existing != null && existing.FieldTest.Pushing.Count > 0)
                {
                    var answer = MessageBox.Show(Messages.ContinueExistingOrNewTest + fieldTest.fileName.Name + " ?", "Continue", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (answer == DialogResult.No)
                    {
                        // Answering No deletes the file's penetrations; if rows still remain, the
                        // program shows an error and exits.
                        existing.DeletePenetrations();
                        if (existing.FieldTest.Pushing.Count > 0)
                        {
                            MessageBox.Show(string.Format(Messages.ThisFileHaldExisitngPenetrations_0_CreateNewFile, fieldTest.fileName.Name), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            System.Environment.Exit(0);
                        }
                    }
                    else
                    {
                        continuing = true;
                    }
                }

                // The configuration reaches the interface, which is then set up for this test and
                // scanning before the handler starts the penetration log and the zeros are read.
                GeotechInterfaceConnection.ScanMode = penetrationConfig.ScanMode;
                GeotechInterfaceConnection.DepthEncoderMode = penetrationConfig.DepthEncoderMode;
                // Setup returns the channels the interface detected, used for a new test; a
                // continued test uses the channels stored in its file instead.
                var channels = await GeotechInterfaceConnection.Setup(fieldTest, ProgressFormReport);
                ProgressFormReport(6, Messages.WaitingForInterfaceConfirmation);
                if (continuing)
                {
                    SGFlistenerAndPrinter = new global::SGF.SgfListenerAndPrinter(fieldTest, existing.DetectedHardwareChannels, penetrationConfig.IsBidirectional);
                    // A continued test keeps its existing files and .logx, so no files are created
                    // on this path.
                    PenetrationHandler.StartRestored(fieldTest, existing.DetectedHardwareChannels, restoreLog, ProgramVersionText);
                }
                else
                {
                    PenetrationHandler.StartNew(fieldTest, ProgramVersionText, penetrationConfig.LoggingInterval);
                    PenetrationHandler.IsBidirectionalPenetration = penetrationConfig.IsBidirectional;
                    PenetrationHandler.FullFlowCorrectionFactorDownward = penetrationConfig.FullFlowCorrectionFactorDownward;
                    PenetrationHandler.FullFlowCorrectionFactorReverse = penetrationConfig.FullFlowCorrectionFactorReverse;
                    SGFlistenerAndPrinter = new global::SGF.SgfListenerAndPrinter(fieldTest, channels, penetrationConfig.IsBidirectional);
                    // A new test gets fresh files.
                    SGFlistenerAndPrinter.CreateFiles();
                }
                // Decode mode is set after the handler has started, on both paths.
                PenetrationHandler.DecodeMode = penetrationConfig.DecodeMode;

                using (var zeroStart = new ZeroStart())
                {
                    ProgressFormReport(0, Messages.WaitingForTestZeros);
                    // Start zeros are read while the dialog is open, as with the end zeros.
                    PenetrationHandler.BeginReadStartZeros();
                    var dr = zeroStart.ShowDialog();

                    // On Cancel no logging starts; an existing test is only shown on the logging
                    // page.
                    if (dr == DialogResult.Cancel)
                    {
                        PenetrationHandler.End();
                        SGFlistenerAndPrinter.Dispose();
                        await GeotechInterfaceConnection.AbortScan();
                        MainMenuPanel.SelectedIndex = continuing ? (int)Page.MainForm.Logging : (int)Page.MainForm.Menu;
                        Logging.SelectedIndex = (int)Page.Logging.Pushing;
                        return;
                    }
                    if (continuing)
                    {
                        global::Equipment.Probespace.ProbeBundleHandler.AddPenetration(new global::Equipment.Probespace.ProbePenetration
                        {
                            DateTime = DateTime.Now,
                            ProbeZeroBundle = PenetrationHandler.ProbeZeros,
                            Depth = 0
                        }, fieldTest.ProbeCertificate.SerialNumber);
                        // The zeros just read (the probe stands in the ground) only go to its history: the
                        // test goes on with the zeros it was started with, in memory and in its .logx.
                        PenetrationHandler.ProbeZeros = new global::Equipment.Probespace.ProbeZeroBundle { StartDigital = restoreLog.ProbeZero };
                        ValdaNor.Log.RestoreLogXHandler.CreateRestoreLog(fieldTest.fileName, restoreLog);
                    }
                }
            }
            finally
            {
                // Runs on every exit from the try, including the Cancel return and exceptions.
                progressForm.Close();
                this.Enabled = true;
            }

            // Seeds the value labels from an empty probe reading and sets the signal bar to its
            // minimum before the page is shown.
            ProbeDataUpdated(null, new global::Equipment.Probespace.ProbeDataScaledEventArgs(global::Equipment.Probespace.ProbeDataConversion.ConvertToUnit(new global::Equipment.Probespace.ProbeData())));
            UpdateSignalValue(null, new SignalEventArgs(0, false));
            MainMenuPanel.SelectedIndex = (int)Page.MainForm.Logging;
            Logging.SelectedIndex = (int)Page.Logging.Pushing;
            // From here, F8 on tab 5 returns to the logging page.
            IsTestStarted = true;
            // Shows the test information tooltip once at start.
            TestInfo.PerformClick();
            ToggleButton(StartPushing, true);
            ToggleButton(PausePushing, false);
            PausePushing.BackColor = Color.White;
            ToggleButton(EndPushing, true);
            StartPushing.Focus();

            // Task.Yield lets the message loop show the logging page before the depth dialog
            // opens.
            if (PenetrationHandler.DepthResetPending)
            {
                await Task.Yield();
                await ConfirmInterfaceDepth();
            }

            ToggleButton(PausePushing, false);
            PausePushing.Enabled = true;
            // The logged rows of a continued test are drawn again.
            PenetrationHandler.SendPushingList();

        }


        /// <summary>
        /// Applies loaded settings: the language, the matching language button, then units; an
        /// unknown code leaves the current button selection.
        /// </summary>
        void SettingsLoaded(object sender, UserSettingsEventArgs e)
        {
            SetLanguage(new CultureInfo(e.UserSettings.Language));
            switch (e.UserSettings.Language)
            {
                case "en":
                    EnglishSelect.Checked = true;
                    break;
                case "sv":
                    SwedishSelect.Checked = true;
                    break;
                case "no":
                    NorweiganSelect.Checked = true;
                    break;
                case "fi":
                    FinishSelect.Checked = true;
                    break;
                case "ru":
                    RussianSelect.Checked = true;
                    break;
                case "da":
                    DanishSelect.Checked = true;
                    break;
                default:
                    break;
            }
            UnitSettingChanged(null, e);
        }
        /// <summary>
        /// Writes the unit name of each value from the unit settings; tilt and its derivative
        /// always use degrees and degrees per metre.
        /// </summary>
        void UnitSettingChanged(object sender, UserSettingsEventArgs e)
        {
            LoggingUnitDepth.Text = Description.Get(e.UserSettings.Depth);
            LoggingUnitPointResitance.Text = Description.Get(e.UserSettings.Point);
            LoggingUnitFriction.Text = Description.Get(e.UserSettings.Friction);
            LoggingUnitPorePressure.Text = Description.Get(e.UserSettings.PorePressure);
            LoggingUnitTemperature.Text = Description.Get(e.UserSettings.Temperature);
            LoggingUnitForce.Text = Description.Get(e.UserSettings.Force);
            LoggingUnitConductivity.Text = Description.Get(e.UserSettings.Conductivity);
            LoggingUnitSpeed.Text = Description.Get(e.UserSettings.Speed);
            LoggingUnitTilt.Text = Description.Get(Unit.Tilt.Degrees);
            LoggingUnitTiltDerivate.Text = Description.Get(Unit.TiltDerivate.DegreesPerMeter);
        }
        /// <summary>
        /// Asks before closing while the logging page is shown, then unsubscribes from the
        /// services, stops the port and releases the file writer and updater.
        /// </summary>
        async void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Windows shutdown skips everything below, including the port stop.
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;
            if (MainMenuPanel.SelectedIndex == (int)Page.MainForm.Logging && MessageBox.Show(this, "Test not Finished!", "Close?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            // Unsubscribing first keeps service events away from controls that are about to be
            // disposed.
            PenetrationHandler.OnSignalStrengthUpdated -= UpdateSignalValue;
            PenetrationHandler.OnProbeDataUpdated -= ProbeDataUpdated;
            PenetrationHandler.OnAlarm -= PenetrationHandler_OnAlarm;
            PenetrationHandler.OnChannelsDetected -= ChannelsDetected;
            PenetrationHandler.OnDepthResetRequired -= DepthResetRequired;
            GeotechInterfaceConnection.OnConnected -= InterfaceConnected;
            GeotechInterfaceConnection.OnDebugMessage -= GeotechInterfaceConnection_OnDebugMessage;

            // The handler has returned to WinForms at this await, so closing goes on; the rest
            // runs when StopPort completes.
            await GeotechInterfaceConnection.StopPort();

            SGFlistenerAndPrinter?.Dispose();
            SGFlistenerAndPrinter = null;
            softwareUpdater?.Dispose();
            softwareUpdater = null;
            // Application.Exit then ends the message loop.
            Application.Exit();
        }

        private void CommentGroup_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clicking the chart brings the button column back after it was hidden.
        /// </summary>
        private void LoggingChart_Click(object sender, EventArgs e)
        {
            HideShowButtons(false);
        }

        /// <summary>
        /// Shows or hides the logging buttons by setting the first column of ButtonsAndChart to 163
        /// or 0 wide.
        /// </summary>
        void HideShowButtons(bool hide)
        {
            ButtonsAndChart.ColumnStyles[0].Width = hide ? 0 : 163;
        }

        private void Button1_Click(object sender, EventArgs e)
        {

        }

        private void TlpButtonsLogging_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Leaves the summary page for the main menu.
        /// </summary>
        private void Back_Click(object sender, EventArgs e)
        {
            MainMenuPanel.SelectedIndex = (int)Page.MainForm.Menu;
        }

        private void MainMenuPanel_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void SignalLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the location form modally.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Forms.LocationForm locationForm = new Forms.LocationForm();
            locationForm.ShowDialog();

        }

        private void tmrMemoryFindCone_Tick(object sender, EventArgs e)
        {

        }

        private void DebugLoggerText_TextChanged(object sender, EventArgs e)
        {

        }

        private void LoggingUnitTemperature_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks the interface for the probe setup of a fixed serial number, hands the result to
        /// PenetrationHandler and lists the detected channels; a null result only shows an error.
        /// </summary>
        private async void button1_Click_2(object sender, EventArgs e)
        {

            int testSerialNumber = 8270;

            if (testSerialNumber == 0)
            {
                MessageBox.Show("No probe serial number available. Start a field test first.", "Test", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var result = await GeotechInterfaceConnection.GetProbeSetup(testSerialNumber);

            if (result != null)
            {
                PenetrationHandler.InitializeDetectedChannelsForCableRdall(result);

                MessageBox.Show($"Channels detected:\nPoint={result.PointResistance}\nFriction={result.Friction}\nPorePressure={result.PorePressure}\nTilt={result.Tilt}\nTemperature={result.Temperature}\nConductivity={result.Conductivity}\nForce={result.Force}",
                    "GetProbeSetup Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("GetProbeSetup returned null. Check debug log.", "Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoggingFrictionRatioValue_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shows the current test's file, borehole, operator, predrilling and project, plus probe
        /// and adapter calibration when present, in a tooltip under the button.
        /// </summary>
        private void TestInfo_Click(object sender, EventArgs e)
        {
            // The null-conditional reads give empty fields when no test has been started.
            var fileInfo = "File: " + fieldTest?.fileName.FullName + "\n" +
                           "Borehole: " + fieldTest?.Borehole + "\n" +
                           "Operator: " + fieldTest?.OperatorName + "\n" +
                           $"Predilling mm: {fieldTest?.Predrilling}\n" +
                           "Project: " + fieldTest?.ProjectName + " (" + fieldTest?.ProjectNumber + ")\n";

            string probeInfo = null, adapterInfo = null;
            if (fieldTest?.ProbeCertificate != null)
            {
                probeInfo = $"Probe Serial: {fieldTest.ProbeCertificate.SerialNumber}\n" +
                            $"Probe Range Point: {fieldTest.ProbeCertificate.RangePoint}\n" +
                            $"Probe Range Friction: {fieldTest.ProbeCertificate.RangeFriction}\n" +
                            $"Probe Range Pore Pressure: {fieldTest.ProbeCertificate.RangePorePressure}\n" +
                            $"Probe Scaling Qc: {fieldTest.ProbeCertificate.ScalingFactorPoint}\n" +
                            $"Probe Scaling Friction: {fieldTest.ProbeCertificate.ScalingFactorFriction}\n" +
                            $"Probe Scaling Pore Pressure: {fieldTest.ProbeCertificate.ScalingFactorPorePressure}\n";
            }

            if (fieldTest?.ConductivityAdapter != null)
            {
                adapterInfo = $"Conductivity Adapter: {fieldTest.ConductivityAdapter.SerialNumber}\n" +
                              $"Conductivity Scaling A: {fieldTest.ConductivityAdapter.ScalingFactorA}\n" +
                              $"Conductivity Scaling B: {fieldTest.ConductivityAdapter.ScalingFactorB}\n";
            }
            var fullInfo = $"{fileInfo}\n{probeInfo}\n{adapterInfo}";
            // A new ToolTip is made on each click.
            var tooltip = new System.Windows.Forms.ToolTip();
            tooltip.ToolTipTitle = "Test Info";

            // Position is relative to the button, x 0 and y its height, so the tip appears just
            // under it for 4000 ms.
            tooltip.Show(fullInfo, TestInfo, 0, TestInfo.Height, 4000);
        }
    }
}
