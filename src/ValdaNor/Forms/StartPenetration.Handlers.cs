/*
 * Event handlers for the form that sets up a new penetration test. They show the selected probe's
 * and conductivity adapter's certificate and calibration data, and they save operator choices to
 * UserSettingsHandler when controls lose focus. On start, the form builds a PenetrationConfig from
 * the full-flow, transmission and depth-encoder options and closes with OK. Restoring instead
 * records the chosen .cpt file and closes with Retry, so the caller tells the outcomes apart by
 * DialogResult. ChosenCertificate and GetTransmission are the shared helpers that decide which
 * certificate and which transmission mode apply.
 */
using Equipment;
using Equipment.Probespace;
using ValdaNor.Equipment;
using ValdaNor.Equipment.ProbeSpace;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UserSettings;
using Pages = ValdaNor.Enums.TabPageSelect;

namespace ValdaNor.Forms
{
    public partial class StartPenetration : ThemedForm
    {
        #region Functions

        /// <summary>
        /// Looks up the probe by the combo box text. When no probe matches, every certificate and
        /// date label is reset to a dash and the Sync and Next buttons are disabled, so the
        /// operator cannot go on without a known probe.
        /// </summary>
        private void ProbeSelected(object sender, EventArgs e)
        {
            Console.WriteLine("ProbeSelected");
            var probe = ProbeBundleHandler.Get(ProbeSelect.Text);
            // Moves focus off the combo box to its parent container once a selection has been
            // made.
            ProbeSelect.Parent.Focus();
            if (probe == null)
            {
                ProbeCalibrated.ForeColor = Color.Black;
                ProbeSynchronized.Text = Resource.Strings.Dash;
                Sync.Enabled = false;
                PenetrationEquipmentProbeCertificateSelect.Visible = false;
                lblNewRangeQc.Text = Resource.Strings.Dash;
                lblNewRangeFs.Text = Resource.Strings.Dash;
                lblNewRangeU.Text = Resource.Strings.Dash;
                lblNewScalingQc.Text = Resource.Strings.Dash;
                lblNewScalingFs.Text = Resource.Strings.Dash;
                lblNewScalingU.Text = Resource.Strings.Dash;
                ProbeCalibrated.Text = Resource.Strings.Dash;
                ProbeSynchronized.Text = Resource.Strings.Dash;
                TestEquipmentNext.Enabled = false;
                TestEquipmentNext.Cursor = Cursors.No;
            }
            else
            {
                // Assigns only when the serial number differs, so picking the same probe again
                // leaves the stored preselection untouched.
                if (UserSettingsHandler.PreslectedProbe != probe.SerialNumber)
                {
                    UserSettingsHandler.PreslectedProbe = probe.SerialNumber;
                }
                // For a dual-certificate probe, the shown ranges and scaling factors follow the
                // Certificate1 checkbox as it stands when this handler runs.
                var certificate = ChosenCertificate(probe);

                lblNewRangeQc.Text = certificate.RangePoint.ToString(StringCulture);
                lblNewRangeFs.Text = certificate.RangeFriction.ToString(StringCulture);
                lblNewRangeU.Text = certificate.RangePorePressure.ToString(StringCulture);
                lblNewScalingQc.Text = (certificate.ScalingFactorPoint).ToString(StringCulture);
                lblNewScalingFs.Text = (certificate.ScalingFactorFriction).ToString(StringCulture);
                lblNewScalingU.Text = (certificate.ScalingFactorPorePressure).ToString(StringCulture);
                ProbeCalibrated.Text = probe.Calibration.ToLongDateString();
                ProbeSynchronized.Text = probe.LastSynchronized.ToLongDateString();
                // The certificate selector is shown only for probes that use two certificates.
                PenetrationEquipmentProbeCertificateSelect.Visible = probe.IsDualCertificateUsed;

                if (probe.IsMemoryProbe)
                {
                    ProbeSynchronized.Text = probe.LastSynchronized.ToLongDateString();
                    // The 7-day limit is strict. For example, a probe last synchronized 6 days 23
                    // hours ago counts as in time and is shown in black, while one synchronized
                    // exactly 7 days ago is shown in red.
                    IsSyncedInTime = DateTime.Now - probe.LastSynchronized < new TimeSpan(7, 0, 0, 0);
                    ProbeSynchronized.ForeColor = IsSyncedInTime ? Color.Black : Color.Red;
                    Sync.Enabled = true;
                }

                TestEquipmentNext.Enabled = true;
            }
        }

        /// <summary>
        /// Certificate2 is used only for dual-certificate probes when Certificate1 is unchecked;
        /// single-certificate probes always use Certificate1.
        /// </summary>
        private ProbeCertificate ChosenCertificate(Probe probe)
        {
            return (Certificate1.Checked || !probe.IsDualCertificateUsed) ? probe.Certificate1 : probe.Certificate2;
        }

        private void ConductivityAdapterSelected(object sender, EventArgs e)
        {
            // Follows the same pattern as ProbeSelected, but a missing adapter only resets the
            // labels and does not affect the Next button.
            var conAdapter = ConductivityAdapterBundleHandler.Get(ConductivitySelect.Text);
            ConductivitySelect.Parent.Focus();
            if (conAdapter == null)
            {
                // The chained assignment sets all four adapter labels to the dash string.
                ConductivitySelectedScalingFactorB.Text = ConductivitySelectedCalibrationDate.Text = ConductivitySelectedRange.Text = ConductivitySelectedScalingFactorA.Text = Resource.Strings.Dash;
            }
            else
            {
                if (UserSettingsHandler.PreselectedConductivity != conAdapter.SerialNumber)
                {
                    UserSettingsHandler.PreselectedConductivity = conAdapter.SerialNumber;
                }
                ConductivitySelectedRange.Text = conAdapter.Range.ToString(StringCulture);
                ConductivitySelectedScalingFactorA.Text = conAdapter.ScalingFactorA.ToString(StringCulture);
                ConductivitySelectedScalingFactorB.Text = conAdapter.ScalingFactorB.ToString(StringCulture);
                ConductivitySelectedCalibrationDate.Text = conAdapter.Calibration.ToLongDateString();
            }
        }


        private void StartNewPenetration_Click(object sender, EventArgs e)
        {
            #region Checks

            // If the filename or directory check fails, the Start button is disabled and the
            // method returns before FieldTest or the config is touched.
            if (!CheckFilenameAndDirectory())
            {
                StartNewPenetration.Enabled = false;
                return;
            }
            #endregion


            FieldTest.Name = this.SelectedFilename.Text;
            // The file path is built by joining the storing directory and the entered filename
            // with a backslash.
            FieldTest.fileName = new FileInfo(UserSettingsHandler.StoringDirectory + "\\" + this.SelectedFilename.Text);
            FieldTest.StartTime = System.DateTime.Now.ToString(Description.Get(Constants.DateFormat.SGFHeader));

            var penetrationConfig = new PenetrationConfig();
            if (UseFullFlow.ON)
            {
                // The zero checks guard the divisions below. The downward tip area must also be at
                // least the cone area, while the reverse area is only checked for zero. On
                // rejection the form stays open, but the FieldTest name, file and start time
                // assigned above remain set.
                if (this.FieldTest.ProbeCertificate.AreaPoint == 0 ||                    
                    this.FullFlowTipAreaDown.Value == decimal.Zero ||
                    this.FullFlowTipAreaReverse.Value == decimal.Zero ||
                    (double)this.FullFlowTipAreaDown.Value < this.FieldTest.ProbeCertificate.AreaPoint
                    )
                {
                    MessageBox.Show(Resource.Messages.TipAreaError);
                    return;
                }

                // When on-change logging is checked, an interval of 0 is sent. Otherwise the value
                // from the numeric control is used.
                penetrationConfig.LoggingInterval = LoggingIntervalUseChange.Checked ? 0 : (int)SelectedLoggingInterval.Value;

                var coneArea = this.FieldTest.ProbeCertificate.AreaPoint;
                var tipAreaDown = (double)FullFlowTipAreaDown.Value;       
                var tipAreaReverse = (double)FullFlowTipAreaReverse.Value;

                // Each correction factor is the cone area divided by the tip area. For example, a
                // cone area of 10 and a tip area of 20 give 0.5. Because the downward tip area is
                // at least the cone area, the downward factor is at most 1.
                penetrationConfig.FullFlowCorrectionFactorDownward = coneArea / tipAreaDown;
                penetrationConfig.FullFlowCorrectionFactorReverse = coneArea / tipAreaReverse;

                penetrationConfig.ScanMode = GetTransmission();
                // Full flow always logs in both directions, so the encoder mode is forced to
                // Bidirectional whatever TopPushing shows.
                penetrationConfig.DepthEncoderMode = DepthEncoderMode.Bidirectional;
                penetrationConfig.IsBidirectional = true;

                FieldTest.TipAreaDown = tipAreaDown.ToString(StringCulture);
                FieldTest.TipAreaReverse = tipAreaReverse.ToString(StringCulture);
            }
            else
            {
                // Without full flow, the tip areas are stored as empty strings and the logging
                // interval is fixed at 20.
                FieldTest.TipAreaDown = string.Empty;
                FieldTest.TipAreaReverse = string.Empty;
                penetrationConfig.LoggingInterval = 20;
                penetrationConfig.ScanMode = GetTransmission();
                // Without full flow, top pushing maps to TopMounted and side clamp to SideClamp.
                penetrationConfig.DepthEncoderMode = TopPushing.Checked ? DepthEncoderMode.TopMounted : DepthEncoderMode.SideClamp;
            }


            // The decode mode normally matches the scan mode.
            penetrationConfig.DecodeMode = penetrationConfig.ScanMode;

            // Fast transmission overrides whatever GetTransmission returned, including a cable
            // mode. The probe then scans in WirelessFast but is decoded as plain Wireless.
            if (FastTransmission.Checked)
            {
                penetrationConfig.ScanMode = Transmission.WirelessFast;
                penetrationConfig.DecodeMode = Transmission.Wireless;
            }

            // The caller reads the result through the PenetrationConfig property after the OK
            // result.
            PenetrationConfig = penetrationConfig;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

#endregion

        /// <summary>
        /// Cable is upgraded to CableRdall only when connection info exists, that connection
        /// supports Rdall, and the field test has a conductivity adapter. The force wireless mode
        /// requires UseForce to be both checked and enabled. Every other case falls back to plain
        /// Wireless.
        /// </summary>
        private Transmission GetTransmission()
        {
            if (TransmissionCable.Checked)
            {
                return ConnectionInfo != null && ConnectionInfo.SupportsRdall && FieldTest.ConductivityAdapter != null ? Transmission.CableRdall : Transmission.Cable;
            }
            else if (this.UseForce.Checked && UseForce.Enabled)
            {
                return Transmission.WirelessForce;
            }
            else
            {
                return Transmission.Wireless;
            }
        }

        private void TestOptionsBack_Click(object sender, EventArgs e)
        {
            // Returns to the equipment tab, using the tab-page enum value as the index.
            MainTabControl.SelectedIndex = (int)Pages.StartNewPenetration.PenetrationEquipment;
        }

        private void Microphone_Leave(object sender, EventArgs e)
        {
            // Saves the mounting choice that BidirectionalLogging restores when full flow is
            // turned off.
            UserSettingsHandler.IsSideClampMicrophoneActive = SideClamp.Checked;
        }


        private void Sync_Click(object sender, EventArgs e)
        {
            // The sync dialog is shown modally with CI and is disposed when it closes.
            using (ProbeSyncForm syncForm = new ProbeSyncForm(CI))
            {
                syncForm.StartPosition = FormStartPosition.CenterParent;
                syncForm.ShowDialog();
            }
        }

        private void Transmission_Leave(object sender, EventArgs e)
        {
            // Saves the transmission choice that BidirectionalLogging reads back when full flow is
            // turned off.
            UserSettingsHandler.IsTransmissionWirelessActive = TransmissionWireless.Checked;
        }
        
        private void UseForce_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.UseForce = UseForce.ON;
        }

        private void UseForce_EnabledChanged(object sender, EventArgs e)
        {
            // The background is reset to white on every change of Enabled, whether the control is
            // enabled or disabled.
            UseForce.BackColor = Color.White;
        }

        /// <summary>
        /// Pressing Delete on a combo box with a selected item asks for confirmation, then removes
        /// that item from its data source. The DataSource must be a List&lt;string&gt;, otherwise
        /// the cast throws.
        /// </summary>
        private void LineDelete_KeyDown(object sender, KeyEventArgs e)
        {
            var cbx = (ComboBox)sender;
            if (cbx.SelectedIndex >= 0 && e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show(Resource.Messages.Delete_, Resource.Messages.DeleteLineCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    var itemList = (List<string>)cbx.DataSource;
                    e.Handled = true;

                    itemList.RemoveAt(cbx.SelectedIndex);
                    // List<T> does not raise change notifications, so the data source is cleared
                    // and reassigned to make the combo box show the shortened list.
                    cbx.DataSource = null;
                    cbx.DataSource = itemList;
                    cbx.SelectedIndex = -1;
                    cbx.Refresh();

                    // Settings are saved right after the removal. Cancelling the confirmation
                    // leaves both the list and the key press unhandled.
                    UserSettingsHandler.SaveSettings();
                }
            }
        }

        private void UseFullFlow_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.UseFullFlow = UseFullFlow.ON;
        }

        private void RestoreFieldTest_Click(object sender, EventArgs e)
        {
            // Only a single .cpt file can be chosen, starting in the storing directory. Cancelling
            // leaves this form open.
            using (var dialog = new OpenFileDialog())
            {
                dialog.Multiselect = false;
                dialog.InitialDirectory = UserSettingsHandler.StoringDirectory;
                dialog.Filter = "cpt files (*.cpt)|*.cpt";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    RestoreFileName = new FileInfo(dialog.FileName);
                    // Retry tells the caller to restore RestoreFileName rather than start a new
                    // test.
                    DialogResult = DialogResult.Retry;
                    this.Close();
                }
            }
        }

        private void UseFullFlow_CheckedChanged(object sender, EventArgs e)
        {
              BidirectionalLogging();
        }

        /// <summary>
        /// With full flow on, side clamp is forced and both mounting options are locked by turning
        /// off AutoCheck, matching the bidirectional encoder chosen at start. With full flow off,
        /// the mounting and transmission choices saved by the Leave handlers are restored and the
        /// options are unlocked again.
        /// </summary>
        private void BidirectionalLogging()
        {
            this.BidirectionalGroup.Visible = this.UseFullFlow.Checked;
            if (this.UseFullFlow.Checked)
            {
                this.SideClamp.Checked = true;
                this.TopPushing.Checked = false;
                this.TopPushing.AutoCheck = false;
                this.SideClamp.AutoCheck = false;
            }
            else
            {
                SideClamp.Checked = UserSettingsHandler.IsSideClampMicrophoneActive;
                TopPushing.Checked = !UserSettingsHandler.IsSideClampMicrophoneActive;
                TransmissionWireless.Checked = UserSettingsHandler.IsTransmissionWirelessActive;
                TransmissionCable.Checked = !UserSettingsHandler.IsTransmissionWirelessActive;
                TopPushing.AutoCheck = true;
                SideClamp.AutoCheck = true;
                TransmissionCable.AutoCheck = true;
            }
        }

        private void FullFlowTipArea_Leave(object sender, EventArgs e)
        {
            // Leaving either tip-area field stores both values and saves the settings.
            UserSettingsHandler.FullFlowSetting.TipArea = (double)this.FullFlowTipAreaDown.Value;
            UserSettingsHandler.FullFlowSetting.TipAreaReverse = (double)this.FullFlowTipAreaReverse.Value;
            UserSettingsHandler.SaveSettings();
        }


        private void BrowseFolder_MouseDown(object sender, MouseEventArgs e)
        {
            // Each right click builds a fresh context menu with one Open Folder item and shows it
            // at the click point, relative to the button.
            if (e.Button == MouseButtons.Right)
            {
                this.BrowseFolder.ContextMenu = new System.Windows.Forms.ContextMenu();
                this.BrowseFolder.ContextMenu.MenuItems.Add("Open Folder", this.StartPenetration_OnOpenFolder);
                this.BrowseFolder.ContextMenu.Show(this.BrowseFolder, new Point(e.X, e.Y));
            }
        }

        private void tbxStoringDirectoryCptFile_TextChanged(object sender, EventArgs e)
        {

        }


        private void UseWindowsLocation_Click(object sender, EventArgs e)
        {
            // The coordinates are copied only when the location dialog returns OK, with longitude
            // going to X and latitude to Y.
            using (var locationForm = new LocationForm())
            {
                if (locationForm.ShowDialog() == DialogResult.OK)
                {
                    this.CoordinateX.Text = locationForm.SelectedLongitude;
                    this.CoordinateY.Text = locationForm.SelectedLatitude;

                }
            }
        }


        private void TestInfoPreDrillingUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled blocks typing, so the unit can only be chosen
            // from the list.
            e.Handled = true;
        }

        private void TestInfoPreDrillingUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Taking focus away right after a selection raises the combo box's Leave event
            // immediately.
            TestInfoPreDrillingUnit.Parent.Focus();
        }

        private void TestInfoPreDrillingUnit_Leave(object sender, EventArgs e)
        {
            // An unparseable value leaves the stored depth unit unchanged. A null SelectedValue
            // would throw here.
            if (Enum.TryParse(this.TestInfoPreDrillingUnit.SelectedValue.ToString(), out Unit.Depth depth))
            {
                if (UserSettingsHandler.Depth != depth)
                {
                    UserSettingsHandler.Depth = depth;
                }
            }
        }

        private void OpenFolder_Click(object sender, EventArgs e)
        {
            try 
            {
                // Opens Explorer on the storing directory. Any exception from starting the process
                // is reduced to a message box.
                System.Diagnostics.Process.Start("explorer.exe", UserSettingsHandler.StoringDirectory);
            }
            catch
            {
                MessageBox.Show("Could not open folder");
            }

        }

        private void SelectedLoggingIntervall_Leave(object sender, EventArgs e)
        {
            // Stores the logging interval and saves the settings as soon as the field loses focus.
            UserSettingsHandler.LoggingIntervall = (int)SelectedLoggingInterval.Value;
            UserSettingsHandler.SaveSettings();
        }

        private void SelectedLoggingIntervall_LocationChanged(object sender, EventArgs e)
        {

        }

        private void LoggingIntervalUseChange_CheckedChanged(object sender, EventArgs e)
        {
            // With on-change logging checked, the fixed interval is disabled, matching
            // StartNewPenetration, which then sends an interval of 0.
            this.SelectedLoggingInterval.Enabled = !LoggingIntervalUseChange.Checked;
        }

        private void LoggingIntervalUseChange_Leave(object sender, EventArgs e)
        {
            UserSettingsHandler.UseOnChangeIntervalLogging = this.LoggingIntervalUseChange.Checked;
        }

        private void label66_Click(object sender, EventArgs e)
        {

        }

        private void FastTransmission_CheckedChanged(object sender, EventArgs e)
        {   

        }

        protected override void Dispose(bool disposing)
        {
            // Follows the standard pattern: designer components are disposed only on an explicit
            // dispose, not during finalization, and the base class is always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
