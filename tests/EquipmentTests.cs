using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Equipment;
using Equipment.Probespace;
using ValdaNor.Equipment.ProbeSpace;
using ValdaNor.Forms;
using ValdaNor.Forms.Equipment;
using Xunit;
using Resource = ValdaNor.Resource.Equipment.Equipment;

// The Equipment dialog driven through its button handlers, each test in a domain of its own (the registers'
// events are static); message boxes are answered Yes and their texts kept. The registers are read back from file.
public class EquipmentTests
{
    /// <summary>
    /// Reaches the dialog's private controls and handlers, and the message box's private text
    /// field.
    /// </summary>
    const BindingFlags NonPublicInstance = BindingFlags.NonPublic | BindingFlags.Instance;
    static EquipmentForm form;
    /// <summary>
    /// Holds message texts in the order they were answered; the final assertions compare the whole
    /// sequence, so an extra or a missing box fails the test.
    /// </summary>
    static readonly List<string> shown = new List<string>();

    /// <summary>
    /// A field name that does not exist makes GetField return null, so this throws
    /// NullReferenceException; a wrong T throws InvalidCastException.
    /// </summary>
    static T Get<T>(string name) => (T)typeof(EquipmentForm).GetField(name, NonPublicInstance).GetValue(form);
    /// <summary>
    /// NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum to Maximum
    /// range.
    /// </summary>
    static void Set(string name, decimal value) => Get<NumericUpDown>(name).Value = value;
    /// <summary>
    /// Runs the handler synchronously on the test thread with a null sender; any exception it
    /// throws arrives wrapped in TargetInvocationException.
    /// </summary>
    static void Click(string handler) => typeof(EquipmentForm).GetMethod(handler, NonPublicInstance).Invoke(form, new object[] { null, EventArgs.Empty });

    static EquipmentForm Open()
    {
        UserSettings.UserSettingsHandler.Load(ValdaNor.ValdanorCpt.ProgramVersion);
        // A Windows Forms timer ticks only while this thread pumps messages, which a modal message
        // box does in its own loop, so a box shown by a clicked handler is answered before Click
        // returns.
        var timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
        timer.Tick += (s, e) =>
        {
            // Copied first, since closing a form removes it from Application.OpenForms while the
            // loop walks it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.GetType().Name == "MessageBoxForm")
                {
                    shown.Add((string)f.GetType().GetField("msgbox_text", NonPublicInstance).GetValue(f));
                    // Setting DialogResult ends the modal box with Yes, so confirmations such as
                    // deletion go ahead.
                    f.DialogResult = DialogResult.Yes;
                }
                else if (f is ProbeSyncForm && ProbeBundleHandler.Get(8270).Synchronized.Count > 0) f.Close();
        };
        return new EquipmentForm(CultureInfo.GetCultureInfo("en"));
    }

    [Fact]
    public void ProbeIsReadSavedEditedAndDeleted() => Device.InOwnDomain(ProbeRun);

    static void ProbeRun()
    {
        // Started before the form so that the simulated ports are found in the new working folder
        // when ReadFromProbe_Click connects.
        Device.Start();
        try
        {
            form = Open();
            Click("ProbeNew_Click");
            var serial = Get<TextBox>("ProbeSerialNumber");
            serial.Text = "123";   // too short
            // Rejected for the three-digit serial, which gives the first expected text,
            // IncorectSerialNumber.
            Click("ProbeSave_Click");
            Click("ReadFromProbe_Click");
            for (int i = 0; i < 100 && serial.Text != "8270"; i++) { Application.DoEvents(); Thread.Sleep(100); }
            Get<CheckBox>("EnableDualCertificate").Checked = true;
            Set("RangeQc", 50); Set("ScalingFactorQc", 24); Set("RangeQc2", 100); Set("ScalingFactorFs2", 610);
            Click("ProbeSave_Click");
            Click("ProbeBack_Click");
            Get<ComboBox>("ProbeSelectEdit").SelectedItem = 8270;
            Click("ProbeEdit_Click");
            // Checks that the second certificate's range came back when the saved probe was
            // reopened.
            Assert.Equal(100, Get<NumericUpDown>("RangeQc2").Value);
            Set("ScalingFactorFs2", 650);
            Click("ProbeSave_Click");
            // Reloads from file, so the values checked below are the stored ones, not the
            // dialog's.
            ProbeBundleHandler.Load();
            var probe = ProbeBundleHandler.Get(8270);
            Assert.Equal((true, 50.0, 24.0, 100.0, 650.0), (probe.IsDualCertificateUsed, probe.Certificate1.RangePoint, probe.Certificate1.ScalingFactorPoint, probe.Certificate2.RangePoint, probe.Certificate2.ScalingFactorFriction));
            // The timer answers its confirmation with Yes, so the probe is removed from the file.
            Click("ProbeDelete_Click");
            ProbeBundleHandler.Load();
            Assert.Null(ProbeBundleHandler.Get(8270));
            Assert.Equal(new[] { Resource.IncorectSerialNumber, Resource.Added, Resource.UpdatedOK, Resource.ConfirmationDelete }, shown);
        }
        finally { Device.Stop(); }
    }

    [Fact]
    public void ReadWhileEditingKeepsTheEditedSerial() => Device.InOwnDomain(ReadEditRun);

    static void ReadEditRun()
    {
        Device.Start();
        try
        {
            form = Open();
            ProbeBundleHandler.AddProbe(new Probe("", 5123, new ProbeCertificate(), new ProbeCertificate(), DateTime.Now));
            ProbeBundleHandler.Load();
            Get<ComboBox>("ProbeSelectEdit").SelectedItem = 5123;
            Click("ProbeEdit_Click");
            Click("ReadFromProbe_Click");
            // Waits up to about 10 s for the connection to report the probe.
            for (int i = 0; i < 100 && ProbeConnection.ConnectionInfo == null; i++) { Application.DoEvents(); Thread.Sleep(100); }
            // One more pass so that the form handles the finished read before the text box is
            // checked.
            Application.DoEvents();
            Assert.Equal(("8270", "5123"), (ProbeConnection.ConnectionInfo.SerialNumber, Get<TextBox>("ProbeSerialNumber").Text));
            // Register files outlive the domain, so the added probe is removed here.
            ProbeBundleHandler.Delete(5123);
        }
        finally { Device.Stop(); }
    }

    [Fact]
    public void SynchronizeSetsTheProbeClockAndStoresTheDifference() => Device.InOwnDomain(SyncRun);

    static void SyncRun()
    {
        // Set only around Device.Start and then removed, so starts in later tests do not see it.
        Environment.SetEnvironmentVariable("SIM_ARGS", "--clock-offset 3600");
        Device.Start();
        Environment.SetEnvironmentVariable("SIM_ARGS", null);
        try
        {
            form = Open();
            ProbeBundleHandler.AddProbe(new Probe("", 8270, new ProbeCertificate(), new ProbeCertificate(), DateTime.Now));
            Click("SyncProbeFromEquipment_Click");
            ProbeBundleHandler.Load();
            var sync = ProbeBundleHandler.Get(8270).Synchronized.Single();
            Assert.Contains("PROBE time ", Device.Log);
            // The probe ran an hour ahead; after the sync it is within the 1.7 s lead the time is sent with.
            Assert.InRange(sync.Difference.TotalSeconds, -2, 1);
            // The stored synchronization time must come from this run, at most 30 s old.
            Assert.InRange((DateTime.Now - sync.Synchronized).TotalSeconds, 0, 30);
            ProbeBundleHandler.Delete(8270);
        }
        finally { Device.Stop(); }
    }

    [Fact]
    public void ZeroHistoryChartsTheStartZerosOfEachPenetration() => Device.InOwnDomain(ZeroRun);

    static void ZeroRun()
    {
        // Needs no device: the zero history comes only from the register files.
        using (form = Open())
        {
            ProbeBundleHandler.AddProbe(new Probe("", 8271, new ProbeCertificate(), new ProbeCertificate(), DateTime.Now));
            var days = new[] { 1, 2, 3 }.Select(d => new DateTime(2026, 12, d)).ToList();
            foreach (var day in days)
                ProbeBundleHandler.AddPenetration(new ProbePenetration { DateTime = day, Depth = 9000, ProbeZeroBundle = new ProbeZeroBundle { StartDigital = new ProbeZero(0.1, 3, 10, day) } }, 8271);
            ProbeBundleHandler.Load();
            Get<ComboBox>("ProbeSelectEdit").SelectedItem = 8271;
            Click("ZeroHistory_Click");
            Assert.Equal(4, Get<TabControl>("EquipmentTabControl").SelectedIndex);
            // Each of the first three series must have one point per penetration, x being that
            // day's OLE Automation date, in the order added.
            foreach (var series in Get<Chart>("ZeroChart").Series.Take(3))
                Assert.Equal(days.Select(d => d.ToOADate()), series.Points.Select(p => p.XValue));
            ProbeBundleHandler.Delete(8271);
        }
    }

    [Fact]
    public void DrillingRigIsSavedEditedAndDeleted() => Device.InOwnDomain(RigRun);

    static void RigRun()
    {
        using (form = Open())
        {
            Click("DrillingRigNew_Click");
            Get<TextBox>("DrillRigSerialnumber").Text = "77";
            Set("RiggRange", 80); Set("RiggScalingFactor", 1.25m);
            Click("DrillRigSave_Click");
            Click("DrillRigBack_Click");
            Get<ComboBox>("DrillRigSelectEdit").SelectedItem = 77;
            Click("DrillRigEdit_Click");
            Assert.Equal(1.25m, Get<NumericUpDown>("RiggScalingFactor").Value);
            Set("RiggScalingFactor", 1.5m);
            Click("DrillRigSave_Click");
            DrillingRigBundleHandler.Load();
            var rig = DrillingRigBundleHandler.Get("77");
            Assert.Equal((1.5, 80), (rig.ScalingFactor, rig.Range));
            Click("DrillRigDelete_Click");
            DrillingRigBundleHandler.Load();
            Assert.False(DrillingRigBundleHandler.Exists(77));
            // No IncorectSerialNumber here, as every save in this run has a serial.
            Assert.Equal(new[] { Resource.Added, Resource.UpdatedOK, Resource.ConfirmationDelete }, shown);
        }
    }

    [Fact]
    public void ConductivityAdapterIsSavedEditedAndDeleted() => Device.InOwnDomain(AdapterRun);

    static void AdapterRun()
    {
        using (form = Open())
        {
            Click("ConductivityAdapterNew_Click");
            Click("ConductivityAdapterSave_Click");   // no serial
            Get<TextBox>("ConductivityAdapterSerialNumber").Text = "905";
            Set("ConductivityRange", 50); Set("ConductivityScalingFactorA", 12); Set("ConductivityScalingFactorB", 0.0012345m);
            Click("ConductivityAdapterSave_Click");
            Click("ConductivityAdapterBack_Click");
            Get<ComboBox>("ConductivitySelectEdit").SelectedItem = 905;
            Click("ConductivityAdapterEdit_Click");
            // All seven decimal places must survive saving and reopening.
            Assert.Equal(0.0012345m, Get<NumericUpDown>("ConductivityScalingFactorB").Value);
            Set("ConductivityScalingFactorB", 0.0023456m);
            Click("ConductivityAdapterSave_Click");
            ConductivityAdapterBundleHandler.Load();
            var adapter = ConductivityAdapterBundleHandler.Get("905");
            Assert.Equal(new[] { 50, 12, 0.0023456 }, new[] { adapter.Range, adapter.ScalingFactorA, adapter.ScalingFactorB });
            Click("ConductivityAdapterDelete_Click");
            ConductivityAdapterBundleHandler.Load();
            Assert.False(ConductivityAdapterBundleHandler.Exists(905));
            Assert.Equal(new[] { Resource.IncorectSerialNumber, Resource.Added, Resource.UpdatedOK, Resource.ConfirmationDelete }, shown);
        }
    }
}
