/*
 * Drives the Settings dialog through its private fields and handlers by reflection. A control is
 * changed, the handler the dialog runs on Leave, Click or closing is invoked, and the test then
 * checks UserSettingsHandler, the settings file or another window. Tests that need a ValdanorCpt
 * window run in their own domain with a fresh SettingsTests instance. Dispose closes the dialog,
 * deletes the settings file and reloads, so each test starts from the values Load gives.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using UserSettings;
using ValdaNor;
using ValdaNor.Settings;
using Xunit;

// Each page of the Settings dialog through the dialog's own handlers; the settings go back to defaults after each test.
public class SettingsTests : IDisposable
{
    /// <summary>
    /// The dialog under test. It stays null until Open, and Dispose only closes it when it is set.
    /// </summary>
    SettingsForm form;

    void Open()
    {
        form = new SettingsForm(new CultureInfo("en"), ValdanorCpt.ProgramVersion);
        // Creating a WinForms control installs a synchronization context that needs a message
        // loop. Clearing it lets awaits in the tests and handlers continue without one.
        SynchronizationContext.SetSynchronizationContext(null);
    }

    /// <summary>
    /// Reads a private instance field by name. A wrong name makes GetField return null, and the
    /// GetValue call then throws.
    /// </summary>
    T Get<T>(string name) => (T)typeof(SettingsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    /// <summary>
    /// Invokes a private handler by name with the given sender and null EventArgs.
    /// </summary>
    void Call(string handler, object sender = null) => typeof(SettingsForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { sender, null });

    /// <summary>
    /// Flips a check box, then calls the shared Leave handler, which is what stores the value here.
    /// </summary>
    void Toggle(string name)
    {
        var box = Get<CheckBox>(name);
        box.Checked = !box.Checked;
        Call("CheckBoxOnOff_Leave", box);
    }

    public void Dispose()
    {
        // Closing unsubscribes the dialog from the settings' static events.
        if (form != null)
            Call("SettingsForm_FormClosing");
        // Deleting the file before Load makes the reload start over instead of reading back this
        // test's changes.
        File.Delete(Constants.Files.Setting);
        UserSettingsHandler.Load(ValdanorCpt.ProgramVersion);
    }

    [Fact]
    public void UnitIsShownFromTheFileAndSaved()
    {
        Open();
        var unit = Get<ComboBox>("ConductivityUnit");
        Assert.Equal(Unit.Conductivity.MilliSiemensPerMeter, unit.SelectedValue);
        unit.SelectedValue = Unit.Conductivity.MicroSiemensPerMeter;
        Call("Unit_Leave", unit);
        Assert.Equal(Unit.Conductivity.MicroSiemensPerMeter, UserSettingsHandler.Conductivity);
        // The file holds the unit as its enum number, 2 for MicroSiemensPerMeter.
        Assert.Contains("\"Conductivity\": 2", File.ReadAllText(Constants.Files.Setting));
    }

    [Fact]
    public void ChartChannelIsChosenMovedAndStyled()
    {
        Open();
        var list = Get<CheckedListBox>("ChartChannelsList");
        Assert.Equal("Force", list.GetItemText(list.Items[7]));
        list.SelectedIndex = 7;
        list.SetItemChecked(7, true);
        // Two MoveUp clicks move the selected Force item up past the two channels before it.
        Call("MoveUp_Click");
        Call("MoveUp_Click");
        Get<NumericUpDown>("MaximumChart").Value = 80;
        Get<ComboBox>("LineColor").SelectedItem = "Blue";
        // Closing is the call that stores the chart choices in this test; no Leave handler runs
        // for the list, maximum or colour.
        Call("SettingsForm_FormClosing");
        // Speed, point, friction and pore pressure, then force ahead of the voltage and tilt angle it passed.
        var force = UserSettingsHandler.ActiveChartChannels[4];
        Assert.Equal(Channel.Force, force.Channel);
        Assert.Equal(80, force.Maximum);
        Assert.Equal("Blue", force.LineColor.Name);
    }

    [Fact]
    public void DissipationStyleGoesToTheWindowsChart() => Device.InOwnDomain(DissipationRun);

    static void DissipationRun()
    {
        using (var window = new ValdanorCpt())
        {
            window.Show();
            var t = new SettingsTests();
            t.Open();
            t.Get<NumericUpDown>("DissipationMaximum").Value = 400;
            t.Get<NumericUpDown>("DissipationTimeRange").Value = 900;
            // One Leave handler stores both dissipation values, and the open main window's chart
            // axes follow: Y maximum 400, X maximum 900.
            t.Call("TpSettingsDissipation_Leave");
            var area = ((Chart)typeof(ValdanorCpt).GetField("DissipationChart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window)).ChartAreas[0];
            Assert.Equal(400, area.AxisY.Maximum);
            Assert.Equal(900, area.AxisX.Maximum);
            // Disposing inside the domain closes this dialog and resets the settings there.
            t.Dispose();
        }
    }

    [Fact]
    public void AlarmLimitsAreSavedAndAnOutOfRangeValueIsRefused()
    {
        Open();
        Toggle("ForceAlarmActive");
        // The value is typed as text and stored by the Leave handler. 5000 is not taken, and the
        // setting ends at 1000.
        Get<NumericUpDown>("ForceAlarmValue").Text = "5000";
        Call("ForceAlarmValue_Leave");
        Get<TrackBar>("TiltLimit").Value = 40;
        Call("TiltLimit_Leave");
        Assert.True(UserSettingsHandler.DoUseForceAlarm);
        Assert.Equal(1000m, UserSettingsHandler.ForceAlarmValue);
        Assert.Equal(40, UserSettingsHandler.TiltAlarmValue);
    }

    [Fact]
    public async Task PortAndSpeedModeChosenAreUsed()
    {
        Device.Start();
        Open();
        Get<ComboBox>("PortSelect").SelectedItem = "COM5";
        Call("PortSelect_Leave");
        var speed = Get<ComboBox>("SpeedSelection");
        speed.SelectedValue = SpeedMode.Calculated;
        // The speed box shares Unit_Leave with the unit boxes.
        Call("Unit_Leave", speed);
        Assert.Equal(SpeedMode.Calculated, UserSettingsHandler.SpeedMode);
        Assert.Equal("COM5", UserSettingsHandler.InterfaceComport);
        // The stored port is then the one used for the search.
        Assert.True(await GeotechInterfaceConnection.FindInterface(UserSettingsHandler.InterfaceComport));
        Device.Stop();
    }

    [Fact]
    public async Task RodLengthSetIsReadBackAndShown()
    {
        Device.Start();
        Assert.True(await GeotechInterfaceConnection.FindInterface("COM5"));
        Assert.True(await GeotechInterfaceConnection.SetRodLength(1000));
        Assert.Equal(1000, await GeotechInterfaceConnection.CheckRodLength());
        Open();
        Call("CheckRodLength_Click");
        var label = Get<Label>("lblRodlegth");
        // The label is filled after the click returns, so the test polls it every 100 ms for up to
        // 50 rounds, 5 s in all.
        for (int i = 0; i < 50 && label.Text == ""; i++)
            await Task.Delay(100);
        // The 1000 set above reads back as 01.000m.
        Assert.Equal("01.000m", label.Text);
        Device.Stop();
    }

    [Fact]
    public void PreselectsExtendedZerosAndOldSgfExportAreSaved()
    {
        Open();
        Toggle("BoreholePreselect");
        Toggle("ExtendenedZeros");
        Toggle("AutomaticExportToOldSgf");
        Assert.True(UserSettingsHandler.DoPreselectBorehole && UserSettingsHandler.UseExtendedZeros && UserSettingsHandler.DoAutomaticExportToOldSGf);
        Assert.Contains("\"UseExtendedZeros\": true", File.ReadAllText(Constants.Files.Setting));
    }

    [Fact]
    public void DarkThemeRestylesTheOpenWindows() => Device.InOwnDomain(DarkThemeRun);

    // In a domain of its own: windows that earlier tests disposed unclosed stay subscribed to the theme.
    static void DarkThemeRun()
    {
        var other = new ValdaNor.Forms.PulseValue(new CultureInfo("en"), 1);
        other.Show();
        var t = new SettingsTests();
        t.Open();
        // Setting Checked alone updates the setting and both windows, so the dialog reacts to the
        // change itself without a handler call from the test.
        t.Get<CheckBox>("DarkMode").Checked = true;
        Assert.True(UserSettingsHandler.UseDarkTheme);
        Assert.Equal(ThemeManager.Dark_Background, t.form.BackColor);
        Assert.Equal(ThemeManager.Dark_Background, other.BackColor);
        other.Close();
        t.Dispose();
    }
}
