/*
 * Edits the stored probes, drilling rigs and conductivity adapters in one tabbed window. Tab 0
 * picks an item from three combo boxes, tabs 1, 2 and 3 edit a probe, rig or adapter, and tab 4
 * charts a probe's zero history. Each kind follows the same cycle: New clears the page and unlocks
 * the serial box, Edit loads the selected item and locks it, Save adds or updates, Delete removes,
 * and Back resets the page and returns to tab 0. Whether the serial text box is read-only is the
 * only state that tells Save to update rather than add. Changes reported through the three bundle
 * handlers' OnBundleChanged events refill the combo boxes, and key-press handlers limit what can
 * be typed.
 */
using ValdaNor;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using Equipment.Probespace;
using ValdaNor.Equipment.ProbeSpace;
using System.Threading;
using Equipment;


namespace ValdaNor.Forms.Equipment
{
    using Resource = ValdaNor.Resource.Equipment.Equipment;

    public partial class EquipmentForm : ThemedForm
    {
        /// <summary>
        /// Culture given to the constructor. It becomes the thread's UI culture and is passed on to
        /// the probe sync dialog, so both windows use the same language.
        /// </summary>
        private readonly CultureInfo CI;
        private System.ComponentModel.IContainer components;
        private TabControlCustom EquipmentTabControl;
        private TabPage tpProbe;
        private TableLayoutPanel tableLayoutPanel20;
        private TableLayoutPanel tableLayoutPanel30;
        private Button ProbeBack;
        private Label label87;
        private TabPage tpDrillRig;
        private TableLayoutPanel tableLayoutPanel49;
        private Button DrillRigBack;
        private TableLayoutPanel tableLayoutPanel37;
        private TextBox DrillRigSerialnumber;
        private DateTimePicker RiggCalibration;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label30;
        private TableLayoutPanel tableLayoutPanel6;
        private NumericUpDown RiggScalingFactor;
        private TableLayoutPanel tableLayoutPanel5;
        private NumericUpDown RiggRange;
        private Label label52;
        private TableLayoutPanel tableLayoutPanel97;
        private Button DrillRigSave;
        private Button DrillRigDelete;
        private TabPage tpConductivity;
        private TableLayoutPanel tlpMainCond;
        private TableLayoutPanel tableLayoutPanel14;
        private Button ConductivityAdapterBack;
        private Label label14;
        private TableLayoutPanel tableLayoutPanel98;
        private TableLayoutPanel tableLayoutPanel99;
        private Button ConductivityAdapterSave;
        private Button ConductivityAdapterDelete;
        private TableLayoutPanel tableLayoutPanel100;
        private TableLayoutPanel tableLayoutPanel101;
        private Label label15;
        private TextBox ConductivityAdapterSerialNumber;
        private DateTimePicker ConductivityAdapterCalibration;
        private Label label20;
        private TableLayoutPanel tableLayoutPanel102;
        private TableLayoutPanel tableLayoutPanel32;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel19;
        private Label label64;
        private Label label65;
        private NumericUpDown ConductivityScalingFactorA;
        private NumericUpDown ConductivityScalingFactorB;
        private Label label48;
        private NumericUpDown ConductivityRange;
        private Label label63;
        private TabPage tpEquipment;
        private TableLayoutPanel tableLayoutPanel29;
        private Label label13;
        private Button EquipmentSelectBack;
        private TableLayoutPanel tableLayoutPanel26;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel163;
        private Button DrillRigEdit;
        private ComboBox DrillRigSelectEdit;
        private Button DrillingRigNew;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel16;
        private Button ProbeNew;
        private ComboBox ProbeSelectEdit;
        private Button ProbeEdit;
        private Label label56674;
        private TableLayoutPanel tableLayoutPanel35;
        private Label label3;
        private TableLayoutPanel tableLayoutPanel36;
        private ComboBox ConductivitySelectEdit;
        private Button ConductivityAdapterNew;
        private Button ConductivityAdapterEdit;
        private TabPage tabPage3;
        private TableLayoutPanel tableLayoutPanel128;
        private Button ProbeZerosBack;
        private TableLayoutPanel tableLayoutPanel176;
        private Chart ZeroChart;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel68;
        private TableLayoutPanel tableLayoutPanel108;
        private TableLayoutPanel tableLayoutPanel123;
        private Button SyncProbeFromEquipment;
        private Button ProbeSave;
        private Button ProbeDelete;
        private Button ZeroHistory;
        private TabControlCustom ProbeTabControl;
        private TabPage tabPage1;
        private TableLayoutPanel tableLayoutPanel109;
        private TableLayoutPanel tableLayoutPanel110;
        private TableLayoutPanel tableLayoutPanel111;
        private TextBox ProbeSerialNumber;
        private DateTimePicker calibrationDateDTp;
        private Button ReadFromProbe;
        private TableLayoutPanel tlpRange;
        private Label label124;
        private Label label126;
        private Label label125;
        private Label label127;
        private Label label8;
        private Label label120;
        private Label label119;
        private TabPage tabPage2;
        private Chart ProbeZeros;
        private Label label19;
        private Label label11;
        private Label label12;
        private Label label90;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel13;
        private Label label9;
        private NumericUpDown ScalingFactorTilt;
        private NumericUpDown ScalingFactorTemperature;
        private NumericUpDown ScalingFactorU;
        private NumericUpDown ScalingFactorFs;
        private NumericUpDown ScalingFactorQc;
        private NumericUpDown ScalingFactorQc2;
        private NumericUpDown ScalingFactorFs2;
        private NumericUpDown ScalingFactorU2;
        private NumericUpDown RangeQc;
        private NumericUpDown RangeFs;
        private NumericUpDown RangeU;
        private NumericUpDown RangeQc2;
        private NumericUpDown RangeFs2;
        private NumericUpDown RangeU2;
        private TableLayoutPanel tableLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel21;
        private TableLayoutPanel tableLayoutPanel22;
        private TableLayoutPanel tableLayoutPanel23;
        private TableLayoutPanel tableLayoutPanel18;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label4;
        private ImageList CustomCheckBoxList;
        private TabPage tabPage4;
        private TableLayoutPanel tableLayoutPanel15;
        private Label label112;
        private NumericUpDown GeometricAreaTip;
        private NumericUpDown GeometricAreaSleeve;
        private Label label117;
        private Label label16;
        private NumericUpDown GeometricAreaFactorB;
        private NumericUpDown GeometricAreaFactorA;
        private Label label10;
        private Label label6;
        private CheckBoxOnOff EnableDualCertificate;
        private CheckBoxOnOff MemoryProbe;
        private TableLayoutPanel tableLayoutPanel8;
        private Label label17;
        private Label label18;
        private Label label21;
        private Label DualCert7;
        private Label DualCert9;
        private Label DualCert11;
        private Label DualCert8;
        private Label DualCert10;
        private Label DualCert12;
        private Label DualCert6;
        private Label DualCert4;
        private Label DualCert3;
        private Label DualCert2;
        private Label DualCert1;
        private Label DualCert5;
        private PictureBox pictureBoxDrillingRig;
        private PictureBox pictureBoxProbe;
        private PictureBox pictureBoxConductivity;
        private Label label22;
        private Label TotalLength;
        private NumericUpDown GeometricAreaFactorA2;
        private NumericUpDown GeometricAreaFactorB2;
        private Label DualCert13;
        private Label DualCert15;
        private Label DualCert14;
        private Label DualCert16;
        /// <summary>
        /// Fixed Swedish culture, used only to turn stored serial numbers into text for the serial
        /// boxes, whatever culture CI holds.
        /// </summary>
        private CultureInfo StringCulture = new CultureInfo("sv");
        /// <summary>
        /// Numeric inputs grouped per page so Back, New and Edit can zero a whole page in one loop.
        /// The probe list holds all twenty probe inputs, both certificates included; the
        /// conductivity list holds three and the rig list two.
        /// </summary>
        private List<NumericUpDown> ProbeTextNumericUpDown = new List<NumericUpDown>();
        private List<NumericUpDown> ConductivityNumericUpDown = new List<NumericUpDown>();
        private List<NumericUpDown> DrillRigNumericUpDown = new List<NumericUpDown>();

        /// <summary>
        /// Sets the UI culture before InitializeComponent so the form's localized resources are
        /// read in that culture. Subscribing before the three Load calls means any OnBundleChanged
        /// raised while loading already reaches the combo boxes. FormClosing removes the same three
        /// handlers.
        /// </summary>
        public EquipmentForm(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentUICulture = CI = ci;
            InitializeComponent();

            ProbeBundleHandler.OnBundleChanged += ProbesUpdated;
            ConductivityAdapterBundleHandler.OnBundleChanged += AdaptersUpdated;
            DrillingRigBundleHandler.OnBundleChanged += DrillRigsUpdated;

            ConductivityNumericUpDown.Add(ConductivityRange);
            ConductivityNumericUpDown.Add(ConductivityScalingFactorA);
            ConductivityNumericUpDown.Add(ConductivityScalingFactorB);

            DrillRigNumericUpDown.Add(RiggRange);
            DrillRigNumericUpDown.Add(RiggScalingFactor);

            ProbeTextNumericUpDown.Add(GeometricAreaFactorA2);
            ProbeTextNumericUpDown.Add(GeometricAreaFactorB2);
            ProbeTextNumericUpDown.Add(GeometricAreaFactorA);
            ProbeTextNumericUpDown.Add(GeometricAreaFactorB);
            ProbeTextNumericUpDown.Add(GeometricAreaSleeve);
            ProbeTextNumericUpDown.Add(GeometricAreaTip);
            ProbeTextNumericUpDown.Add(RangeFs);
            ProbeTextNumericUpDown.Add(RangeQc);
            ProbeTextNumericUpDown.Add(RangeU);
            ProbeTextNumericUpDown.Add(RangeFs2);
            ProbeTextNumericUpDown.Add(RangeQc2);
            ProbeTextNumericUpDown.Add(RangeU2);
            ProbeTextNumericUpDown.Add(ScalingFactorFs);
            ProbeTextNumericUpDown.Add(ScalingFactorFs2);
            ProbeTextNumericUpDown.Add(ScalingFactorQc);
            ProbeTextNumericUpDown.Add(ScalingFactorQc2);
            ProbeTextNumericUpDown.Add(ScalingFactorTemperature);
            ProbeTextNumericUpDown.Add(ScalingFactorTilt);
            ProbeTextNumericUpDown.Add(ScalingFactorU);
            ProbeTextNumericUpDown.Add(ScalingFactorU2);

            ProbeBundleHandler.Load();
            ConductivityAdapterBundleHandler.Load();
            DrillingRigBundleHandler.Load();
        }

        /// <summary>
        /// Centres the mouse pointer on label13. The midpoint is in the parent's client
        /// coordinates, which PointToScreen converts to the screen coordinates that Cursor.Position
        /// needs. For a label spanning Left 10 to Right 110 and Top 20 to Bottom 40, p is (60, 30)
        /// inside the parent.
        /// </summary>
        private void Equipment_Load(object sender, EventArgs e)
        {
            Point p = new Point((label13.Left + label13.Right) / 2, (label13.Top + label13.Bottom) / 2);

            System.Windows.Forms.Cursor.Position = label13.Parent.PointToScreen(p);
        }
        /// <summary>
        /// Each of the three update handlers hands its combo box and the event arguments to the
        /// matching Populate helper, which refills the list after a bundle change.
        /// </summary>
        private void DrillRigsUpdated(object sender, DrillingRigBundleEventArgs e)
        {
            Populate.WithDrillingRigs(DrillRigSelectEdit, e);
        }

        private void AdaptersUpdated(object sender, global::Equipment.ConductivityAdapterBundleEventArgs e)
        {
            Populate.WithConductivityAdapters(ConductivitySelectEdit, e);
        }

        private void ProbesUpdated(object sender, ProbeBundleHandlerEventArgs e)
        {
            Populate.WithProbes(ProbeSelectEdit, e);
        }

        /// <summary>
        /// Opens the probe sync dialog modally and centred on this form, in the same culture. The
        /// using block disposes it once ShowDialog returns. The code enables this button after a
        /// probe is added or opened for editing, and disables it for a new probe.
        /// </summary>
        private void SyncProbeFromEquipment_Click(object sender, EventArgs e)
        {
            using (var probeSync = new ProbeSyncForm(CI))
            {
                probeSync.StartPosition = FormStartPosition.CenterParent;
                probeSync.ShowDialog();
            }
        }

        /// <summary>
        /// Returns to the selection tab and leaves the probe page locked: the serial box is
        /// read-only, every probe numeric is zeroed and the serial is cleared. When a probe was
        /// selected, setting SelectedIndex to -1 raises SelectedIndexChanged, which disables
        /// ProbeEdit. The date, switches and dual-certificate visibility are left alone, because
        /// New and Edit set them.
        /// </summary>
        private void ProbeBack_Click(object sender, EventArgs e)
        {
            EquipmentTabControl.SelectedIndex = 0;
            ProbeSerialNumber.ReadOnly = true;

            // Setting Value throws ArgumentOutOfRangeException if 0 lies outside a control's
            // Minimum to Maximum, so every control in these lists must allow zero.
            foreach (var input in ProbeTextNumericUpDown)
            {
                input.Value = 0M;
            }

            ProbeSerialNumber.Clear();
            ProbeSelectEdit.SelectedIndex = -1;
            ProbeSelectEdit.Refresh();
        }

        /// <summary>
        /// Saves the probe page. The serial box's read-only state chooses between updating the
        /// stored probe and adding a new one.
        /// </summary>
        private void ProbeSave_Click(object sender, EventArgs e)
        {
            // The serial must parse as an int and be at least four characters long. "123" is
            // refused, while "0123" passes and is stored as 123, because the length counts the
            // typed text, not the number.
            if (!int.TryParse(ProbeSerialNumber.Text, out int snr) || ProbeSerialNumber.TextLength < 4)
            {
                MessageBox.Show(Resource.IncorectSerialNumber);
                return;
            }
            // Both certificates are always filled, even when the second set of controls is hidden.
            // IsDualCertificateUsed records whether the second one is in use.
            var cert1 = new ProbeCertificate();
            var cert2 = new ProbeCertificate();
            cert1.AreaFactorA = (double)GeometricAreaFactorA.Value;
            cert1.AreaFactorB = (double)GeometricAreaFactorB.Value;
            cert1.RangePoint = (double)RangeQc.Value;
            cert1.RangeFriction = (double)RangeFs.Value;
            cert1.RangePorePressure = (double)RangeU.Value;
            cert1.ScalingFactorPoint = (double)ScalingFactorQc.Value;
            cert1.ScalingFactorFriction = (double)ScalingFactorFs.Value;
            cert1.ScalingFactorPorePressure = (double)ScalingFactorU.Value;

            cert2.AreaFactorA = (double)GeometricAreaFactorA2.Value;
            cert2.AreaFactorB = (double)GeometricAreaFactorB2.Value;
            cert2.RangePoint = (double)RangeQc2.Value;
            cert2.RangeFriction = (double)RangeFs2.Value;
            cert2.RangePorePressure = (double)RangeU2.Value;
            cert2.ScalingFactorPoint = (double)ScalingFactorQc2.Value;
            cert2.ScalingFactorFriction = (double)ScalingFactorFs2.Value;
            cert2.ScalingFactorPorePressure = (double)ScalingFactorU2.Value;

            // Tilt, temperature, tip area and sleeve area have one control each and go into both
            // certificates. ProbeEdit therefore reads them back from Certificate1 only.
            cert1.ScalingFactorTilt = cert2.ScalingFactorTilt = (double)ScalingFactorTilt.Value;
            cert1.ScalingFactorTemperature = cert2.ScalingFactorTemperature = (double)ScalingFactorTemperature.Value;

            cert1.AreaPoint = cert2.AreaPoint = (double)GeometricAreaTip.Value;
            cert1.AreaFriction = cert2.AreaFriction = (double)GeometricAreaSleeve.Value;
            

            // A read-only serial means edit mode, set by ProbeEdit and after a successful add. The
            // stored probe is fetched by serial, its certificates and flags are replaced, and the
            // picker's date is recorded with AddCalibration before UpdateProbeInfo. A false result
            // shows an error and leaves the page as it is.
            if (ProbeSerialNumber.ReadOnly)
            {
                Probe probe = ProbeBundleHandler.Get(snr);
                probe.Certificate1 = cert1;
                probe.Certificate2 = cert2;
                probe.IsDualCertificateUsed = EnableDualCertificate.Checked;
                probe.IsMemoryProbe = MemoryProbe.Checked;
                probe.AddCalibration(calibrationDateDTp.Value);
                if (!ProbeBundleHandler.UpdateProbeInfo(probe))
                {
                    MessageBox.Show(Resource.ErrorUpdating, Resource.CaptionProbe, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show(Resource.UpdatedOK);
                return;
            }
            // Add path: the new probe is built first and then refused if the serial already
            // exists, so this path never replaces a stored probe. The first constructor argument
            // is an empty string.
            var p = new Probe("", snr, cert1, cert2, calibrationDateDTp.Value);
            p.IsDualCertificateUsed = EnableDualCertificate.Checked;
            p.IsMemoryProbe = MemoryProbe.Checked;
            if (ProbeBundleHandler.Exists(snr))
            {
                MessageBox.Show(Resource.AlreadyExists);
                return;
            }
            if (!ProbeBundleHandler.AddProbe(p))
            {
                MessageBox.Show(Resource.ErrorAdding, Resource.CaptionProbe, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // After a successful add the page switches to edit mode. The serial is locked, so a
            // second Save takes the update branch, and Delete and sync become available.
            SyncProbeFromEquipment.Enabled = true;
            ProbeSerialNumber.ReadOnly = true;
            ProbeDelete.Enabled = true;
            MessageBox.Show(Resource.Added);
        }

        /// <summary>
        /// Asks first, and only Yes continues. The serial is parsed without the four-character rule
        /// that Save uses. After a successful delete only the serial box is cleared; the page stays
        /// open with its other values.
        /// </summary>
        private void ProbeDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resource.ConfirmationDelete, Resource.CaptionDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (!int.TryParse(ProbeSerialNumber.Text, out int snr))
            {
                MessageBox.Show(Resource.IncorectSerialNumber);
                return;
            }
            if (!ProbeBundleHandler.Delete(snr))
            {
                MessageBox.Show(Resource.ErrorDeleting, Resource.CaptionDelete, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ProbeSerialNumber.Clear();
        }

        /// <summary>
        /// As an async void event handler, this leaves the UI thread free while ConnectToProbe
        /// runs. The code after the await resumes on the UI thread, so it can set the text box.
        /// Progress and outcome go only to the console, and a failed connection shows no message.
        /// </summary>
        private async void ReadFromProbe_Click(object sender, EventArgs e)
        {
            Console.WriteLine($"Read from probe ");
            if (await ProbeConnection.ConnectToProbe())
            {
                Console.WriteLine($"Read from probe  OK!!!");
                // A read-only serial field marks edit mode (see ProbeSave): the edited probe's serial
                // stays, and only a new probe's serial is filled.
                if (ProbeConnection.ConnectionInfo != null && !ProbeSerialNumber.ReadOnly)
                {
                    ProbeSerialNumber.Text = ProbeConnection.ConnectionInfo.SerialNumber;
                }
            }
            else
            {
                Console.WriteLine($"Read from probe  Fail!!!");
            }

        }

        /// <summary>
        /// Prepares tab 1 for a new probe. It zeroes all probe numerics, then sets the non-zero
        /// defaults: 1 for the temperature and tilt scaling factors, 10 for tip area and 150 for
        /// sleeve area.
        /// </summary>
        private void ProbeNew_Click(object sender, EventArgs e)
        {
            EquipmentTabControl.SelectedIndex = 1;

            foreach (var input in ProbeTextNumericUpDown) { input.Value = 0M; }

            ScalingFactorTemperature.Value = 1M;
            ScalingFactorTilt.Value = 1M;
            GeometricAreaTip.Value = 10M;
            GeometricAreaSleeve.Value = 150M;

            ProbeSerialNumber.Clear();
            calibrationDateDTp.Value = DateTime.Now;
            // Both switches are cleared through Check. SetDualCertificate(false) then hides the
            // second-certificate controls directly instead of waiting for a change event.
            EnableDualCertificate.Check = MemoryProbe.Check = false;
            SetDualCertificate(false);

            // Unlocking the serial box puts the page in add mode for ProbeSave. Delete and sync
            // stay disabled until the probe has been saved.
            ProbeSerialNumber.ReadOnly = false;
            ProbeSerialNumber.Focus();
            ProbeDelete.Enabled = false;
            SyncProbeFromEquipment.Enabled = false;
        }

        /// <summary>
        /// Shows or hides the eight second-certificate inputs and the sixteen DualCert labels
        /// together. Only visibility changes: hidden controls keep their values, and ProbeSave
        /// still copies them into Certificate2.
        /// </summary>
        private void SetDualCertificate(bool use)
        {
            ScalingFactorFs2.Visible = ScalingFactorU2.Visible = ScalingFactorQc2.Visible = GeometricAreaFactorB2.Visible = GeometricAreaFactorA2.Visible = RangeU2.Visible = RangeFs2.Visible = RangeQc2.Visible = use;
            DualCert15.Visible = DualCert16.Visible = DualCert14.Visible = DualCert13.Visible = DualCert12.Visible = DualCert11.Visible = DualCert10.Visible = DualCert9.Visible = DualCert8.Visible = DualCert7.Visible = DualCert6.Visible = DualCert5.Visible = DualCert4.Visible = DualCert3.Visible = DualCert2.Visible = DualCert1.Visible = use;
        }

        /// <summary>
        /// Loads the probe named by the selector's text into tab 1 in edit mode.
        /// ProbeSelectEdit_SelectedIndexChanged enables this button only while an item is selected.
        /// </summary>
        private void ProbeEdit_Click(object sender, EventArgs e)
        {
            // Fields are cleared first so nothing from an earlier probe remains. The read-only
            // serial marks edit mode for ProbeSave.
            foreach (var input in ProbeTextNumericUpDown) { input.Value = 0M; }
            ProbeSerialNumber.Clear();
            ProbeSerialNumber.ReadOnly = true;
            SyncProbeFromEquipment.Enabled = true;
            Probe p = ProbeBundleHandler.Get(ProbeSelectEdit.Text);
            ControlHandler.SetValue(calibrationDateDTp, p.Calibration);
            ProbeSerialNumber.Text = p.SerialNumber.ToString(StringCulture);
            ControlHandler.SetValue(GeometricAreaFactorA, p.Certificate1.AreaFactorA);
            ControlHandler.SetValue(GeometricAreaFactorB, p.Certificate1.AreaFactorB);
            ControlHandler.SetValue(GeometricAreaFactorA2, p.Certificate2.AreaFactorA);
            ControlHandler.SetValue(GeometricAreaFactorB2, p.Certificate2.AreaFactorB);
            // Shared values (tip and sleeve area, tilt and temperature scaling) come from
            // Certificate1, matching how ProbeSave writes the same value into both certificates.
            ControlHandler.SetValue(GeometricAreaTip, p.Certificate1.AreaPoint);
            ControlHandler.SetValue(GeometricAreaSleeve, p.Certificate1.AreaFriction);
            ControlHandler.SetValue(RangeQc, p.Certificate1.RangePoint);
            ControlHandler.SetValue(RangeFs, p.Certificate1.RangeFriction);
            ControlHandler.SetValue(RangeU, p.Certificate1.RangePorePressure);

            ControlHandler.SetValue(RangeQc2, p.Certificate2.RangePoint);
            ControlHandler.SetValue(RangeFs2, p.Certificate2.RangeFriction);
            ControlHandler.SetValue(RangeU2, p.Certificate2.RangePorePressure);
            ControlHandler.SetValue(ScalingFactorQc, p.Certificate1.ScalingFactorPoint);
            ControlHandler.SetValue(ScalingFactorFs, p.Certificate1.ScalingFactorFriction);
            ControlHandler.SetValue(ScalingFactorU, p.Certificate1.ScalingFactorPorePressure);
            ControlHandler.SetValue(ScalingFactorQc2, p.Certificate2.ScalingFactorPoint);
            ControlHandler.SetValue(ScalingFactorFs2, p.Certificate2.ScalingFactorFriction);
            ControlHandler.SetValue(ScalingFactorU2, p.Certificate2.ScalingFactorPorePressure);
            ControlHandler.SetValue(ScalingFactorTilt, p.Certificate1.ScalingFactorTilt);
            ControlHandler.SetValue(ScalingFactorTemperature, p.Certificate1.ScalingFactorTemperature);
            // Shows the length run since the last calibration as text in the depth unit chosen by
            // DepthConverter. The stored value is in millimetres.
            TotalLength.Text = DepthConverter.ConvertFromMillimeterToUnitText(p.TotalLengthSinceLastCalibration);

            EnableDualCertificate.Checked = p.IsDualCertificateUsed;
            MemoryProbe.Checked = p.IsMemoryProbe;
            SetDualCertificate(p.IsDualCertificateUsed);

            EquipmentTabControl.SelectedIndex = 1;
        }

        private void EnableDualCertificate_CheckedChanged(object sender, EventArgs e)
        {
            SetDualCertificate(EnableDualCertificate.Checked);
        }

        private void EnableDualCertificate_CheckedChanged_1(object sender, EventArgs e)
        {
            // A click also raises CheckStateChanged, whose handler above sets the visibility, so it
            // is not set twice here; ProbeEdit sets it itself after setting Checked.
        }

        /// <summary>
        /// Edit is usable only while an item is selected. Setting SelectedIndex to -1, in Back or
        /// on Escape, disables it again.
        /// </summary>
        private void ProbeSelectEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProbeEdit.Enabled = (ProbeSelectEdit.SelectedIndex >= 0);
        }

        /// <summary>
        /// Uses the probe named in the selector, not the serial in the text box. Returns without a
        /// message when no probe matches or it has no penetration history. Otherwise tab 4 shows
        /// the chart drawn by ChartHandler.PresentZeros, and ProbeZerosBack returns to tab 1.
        /// </summary>
        private void ZeroHistory_Click(object sender, EventArgs e)
        {
            Probe p = ProbeBundleHandler.Get(ProbeSelectEdit.Text);
            if (p == null)
            {
                return;
            }
            if (p.PenetrationHistory == null)
            {
                return;
            }
            EquipmentTabControl.SelectedIndex = 4;
            ChartHandler.PresentZeros(ZeroChart, p.PenetrationHistory);
        }

        private void ProbeZerosBack_Click(object sender, EventArgs e)
        {
            EquipmentTabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Opens tab 2 for a new rig. Delete is off, range and scaling factor are zeroed,
        /// calibration is set to now, and the serial is unlocked so DrillRigSave takes the add
        /// path.
        /// </summary>
        private void DrillingRigNew_Click(object sender, EventArgs e)
        {
            EquipmentTabControl.SelectedIndex = 2;
            DrillRigDelete.Enabled = false;
            foreach (var input in DrillRigNumericUpDown) { input.Value = 0M; }
            RiggCalibration.Value = DateTime.Now;
            DrillRigSerialnumber.ReadOnly = false;
            DrillRigSerialnumber.Focus();
        }

        /// <summary>
        /// Loads the rig named by the selector's text and locks the serial, so DrillRigSave updates
        /// instead of adding. The calibration date is assigned directly to the picker, unlike range
        /// and scaling factor, which go through ControlHandler.SetValue.
        /// </summary>
        private void DrillRigEdit_Click(object sender, EventArgs e)
        {
            DrillingRig d = DrillingRigBundleHandler.Get(DrillRigSelectEdit.Text);
            DrillRigSerialnumber.ReadOnly = true;
            DrillRigSerialnumber.Focus();
            DrillRigSerialnumber.Text = d.SerialNumber.ToString(StringCulture);
            ControlHandler.SetValue(RiggRange, d.Range);
            ControlHandler.SetValue(RiggScalingFactor, d.ScalingFactor);
            RiggCalibration.Value = d.Calibration;
            DrillRigDelete.Enabled = true;
            EquipmentTabControl.SelectedIndex = 2;
        }

        /// <summary>
        /// Same rule as for probes: DrillRigEdit is enabled only while a rig is selected.
        /// </summary>
        private void DrillRigSelectEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrillRigEdit.Enabled = (DrillRigSelectEdit.SelectedIndex >= 0);
        }

        /// <summary>
        /// Works like ProbeBack for rigs. It locks and clears the serial, zeroes both numerics and
        /// deselects the combo box, so DrillRigEdit is disabled again.
        /// </summary>
        private void DrillRigBack_Click(object sender, EventArgs e)
        {
            EquipmentTabControl.SelectedIndex = 0;
            DrillRigSerialnumber.ReadOnly = true;
            DrillRigSerialnumber.Clear();
            foreach (var input in DrillRigNumericUpDown){input.Value = 0M;}
            DrillRigSelectEdit.SelectedIndex = -1;
            DrillRigSelectEdit.Refresh();
        }

        /// <summary>
        /// Only checks that the serial parses as an int; the four-character rule of ProbeSave does
        /// not apply here.
        /// </summary>
        private void DrillRigSave_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(DrillRigSerialnumber.Text, out int snr))
            {
                MessageBox.Show(Resource.IncorectSerialNumber);
                return;
            }
            // The cast to int truncates the range toward zero, so 12.7 becomes 12 and -3.9 becomes
            // -3. The scaling factor keeps its fraction as a double.
            var rig = new DrillingRig { SerialNumber = snr, Range = (int)RiggRange.Value, ScalingFactor = (double)RiggScalingFactor.Value, Calibration = RiggCalibration.Value };
            // As in ProbeSave, a read-only serial field means an existing rig is being edited.
            if (DrillRigSerialnumber.ReadOnly)
            {
                // Update path: the result of UpdateInfo chooses the message. No Exists check is
                // made, and the page stays in edit mode either way.
                MessageBox.Show(DrillingRigBundleHandler.UpdateInfo(rig) ? Resource.UpdatedOK : Resource.ErrorUpdating);
                return;
            }
            // Add path: an existing serial is refused before Add. After success the serial is
            // locked and Delete is enabled, so later saves update the same rig.
            if (DrillingRigBundleHandler.Exists(snr))
            {
                MessageBox.Show(Resource.AlreadyExists);
                return;
            }
            if (!DrillingRigBundleHandler.Add(rig))
            {
                MessageBox.Show(Resource.ErrorAdding);
                return;
            }
            DrillRigSerialnumber.ReadOnly = true;
            DrillRigDelete.Enabled = true;
            MessageBox.Show(Resource.Added);
        }

        /// <summary>
        /// The || short-circuits, so a serial that does not parse skips Delete and shows the same
        /// error as a failed delete. On success only the serial box is cleared.
        /// </summary>
        private void DrillRigDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resource.ConfirmationDelete, Resource.CaptionDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (!int.TryParse(DrillRigSerialnumber.Text, out int snr) || !DrillingRigBundleHandler.Delete(snr))
            {
                MessageBox.Show(Resource.ErrorDeleting, Resource.CaptionDelete, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DrillRigSerialnumber.Clear();
        }

        /// <summary>
        /// Opens tab 3 for a new adapter with a cleared serial, zeroed inputs and the current date
        /// and time. The unlocked serial selects the add path in ConductivityAdapterSave.
        /// </summary>
        private void ConductivityAdapterNew_Click(object sender, EventArgs e)
        {
            EquipmentTabControl.SelectedIndex = 3;
            ConductivityAdapterDelete.Enabled = false;
            foreach (var input in ConductivityNumericUpDown) { input.Value = 0M; }
            ConductivityAdapterCalibration.Value = DateTime.Now;
            ConductivityAdapterSerialNumber.Clear();
            ConductivityAdapterSerialNumber.ReadOnly = false;
            ConductivityAdapterSerialNumber.Focus();
        }

        /// <summary>
        /// Loads the adapter named by the selector's text and locks the serial for the update path.
        /// Its calibration date goes through ControlHandler.SetValue, like the numbers.
        /// </summary>
        private void ConductivityAdapterEdit_Click(object sender, EventArgs e)
        {
            var a = ConductivityAdapterBundleHandler.Get(ConductivitySelectEdit.Text);
            ConductivityAdapterSerialNumber.ReadOnly = true;
            ConductivityAdapterSerialNumber.Text = a.SerialNumber.ToString(StringCulture);
            ControlHandler.SetValue(ConductivityRange, a.Range);
            ControlHandler.SetValue(ConductivityScalingFactorA, a.ScalingFactorA);
            ControlHandler.SetValue(ConductivityScalingFactorB, a.ScalingFactorB);
            ControlHandler.SetValue(ConductivityAdapterCalibration, a.Calibration);
            ConductivityAdapterDelete.Enabled = true;
            EquipmentTabControl.SelectedIndex = 3;
        }

        /// <summary>
        /// Same selection rule as for probes and rigs: ConductivityAdapterEdit is enabled only
        /// while an adapter is selected.
        /// </summary>
        private void CoductivitySelectEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConductivityAdapterEdit.Enabled = (ConductivitySelectEdit.SelectedIndex >= 0);
        }

        /// <summary>
        /// Works like ProbeBack for adapters. It locks and clears the serial, zeroes the three
        /// inputs and deselects the combo box.
        /// </summary>
        private void ConductivityAdapterBack_Click(object sender, EventArgs e)
        {
            EquipmentTabControl.SelectedIndex = 0;
            ConductivityAdapterSerialNumber.ReadOnly = true;
            ConductivityAdapterSerialNumber.Clear();
            foreach (var input in ConductivityNumericUpDown) { input.Value = 0M; }
            ConductivitySelectEdit.SelectedIndex = -1;
            ConductivitySelectEdit.Refresh();
        }

        /// <summary>
        /// Saves the adapter page. As with probes and rigs, the serial box's read-only state
        /// chooses between update and add, and the serial must parse as an int first.
        /// </summary>
        private void ConductivityAdapterSave_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(ConductivityAdapterSerialNumber.Text, out int snr))
            {
                MessageBox.Show(Resource.IncorectSerialNumber);
                return;
            }
            // The adapter gets the serial as typed text and the two scaling factors as
            // invariant-culture strings, whose separator is always '.'. A value shown as 1,25
            // under a Swedish culture is passed as "1.25". Range is truncated by the int cast, as
            // in DrillRigSave, and Exists below takes the parsed number.
            var adapter = new ConductivityAdapter(ConductivityAdapterSerialNumber.Text, ConductivityScalingFactorA.Value.ToString(CultureInfo.InvariantCulture), ConductivityScalingFactorB.Value.ToString(CultureInfo.InvariantCulture))
            {
                Range = (int)ConductivityRange.Value,
                Calibration = ConductivityAdapterCalibration.Value
            };
            // A read-only serial means edit mode; the result of UpdateInfo chooses the message,
            // and the page stays in edit mode.
            if (ConductivityAdapterSerialNumber.ReadOnly)
            {
                MessageBox.Show(ConductivityAdapterBundleHandler.UpdateInfo(adapter) ? Resource.UpdatedOK : Resource.ErrorUpdating);
                return;
            }
            // Add path: a duplicate serial is refused before Add. After success the serial is
            // locked and Delete is enabled, so the next Save updates.
            if (ConductivityAdapterBundleHandler.Exists(snr))
            {
                MessageBox.Show(Resource.AlreadyExists);
                return;
            }
            if (!ConductivityAdapterBundleHandler.Add(adapter))
            {
                MessageBox.Show(Resource.ErrorAdding);
                return;
            }
            ConductivityAdapterSerialNumber.ReadOnly = true;
            ConductivityAdapterDelete.Enabled = true;
            MessageBox.Show(Resource.Added);
        }

        /// <summary>
        /// Same flow as DrillRigDelete: confirm, then parse and delete in one short-circuit
        /// condition, with one error message for either failure.
        /// </summary>
        private void ConductivityAdapterDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resource.ConfirmationDelete, Resource.CaptionDelete, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (!int.TryParse(ConductivityAdapterSerialNumber.Text, out int snr) || !ConductivityAdapterBundleHandler.Delete(snr))
            {
                MessageBox.Show(Resource.ErrorDeleting, Resource.CaptionDelete, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ConductivityAdapterSerialNumber.Clear();
        }

        /// <summary>
        /// Closing raises FormClosing, which removes the bundle subscriptions.
        /// </summary>
        private void EquipmentSelectBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Marks every key press handled, so typing never changes a combo box's text. Escape
        /// (character 27) first clears the selection, and the SelectedIndexChanged handlers then
        /// disable the matching Edit button.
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
        /// Lets through digits and control characters such as Backspace and drops everything else.
        /// char.IsDigit accepts any Unicode decimal digit, not only 0 to 9.
        /// </summary>
        private void AllowOnlyDigits_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Adds '-' to the digits and control characters. The handler does not check where the
        /// minus sign is or how many there are.
        /// </summary>
        private void AllowOnlyInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '-';
        }

        /// <summary>
        /// Like AllowOnlyInt, plus one decimal separator: ',' or '.' is typed as the current
        /// culture's separator, which the NumericUpDown parses.
        /// </summary>
        private void AllowOnlyOneComma_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The separator comes from CurrentCulture, which the constructor does not change,
            // because it sets only CurrentUICulture. Only the separator's first character is used.
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.KeyChar = separator[0];
                // A second separator is refused: if the control's text already contains one, the
                // key is dropped. With "," as the separator and text "3,5", another ',' or '.'
                // does nothing.
                e.Handled = ((Control)sender).Text.Contains(separator);
                return;
            }
            // Any other key falls through to the integer rules, so digits, control keys and '-'
            // still pass.
            AllowOnlyInt_KeyPress(sender, e);
        }

        /// <summary>
        /// Without this, the bundle events would keep references to the closed form and keep
        /// calling its update methods.
        /// </summary>
        private void EquipmentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mirrors the constructor's subscriptions; the handlers are static events.
            ProbeBundleHandler.OnBundleChanged -= ProbesUpdated;
            ConductivityAdapterBundleHandler.OnBundleChanged -= AdaptersUpdated;
            DrillingRigBundleHandler.OnBundleChanged -= DrillRigsUpdated;
        }
    }
}
