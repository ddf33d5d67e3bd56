using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Comment;
using Equipment.Probespace;
using SGF;
using UserSettings;
using ValdaNor;
using ValdaNor.Equipment.ProbeSpace;
using ValdaNor.Forms;
using ValdaNor.Log;
using Xunit;

// A penetration against the device stand-in, through the classes the main window joins.
public class PenetrationTests
{
    /// <summary>
    /// A new SgfReader on the .cpt path is built on each call, so each check reads the file as it
    /// stands at that moment.
    /// </summary>
    static SgfReader Read(Penetration p) => new SgfReader(new FileInfo(p.Cpt));

    [Fact]
    public async Task NewTestIsPushedPausedAndPushedAgainIntoItsFiles()
    {
        // Start has already read the start zeros, so pushing can begin at once.
        using (var p = await Penetration.Start("N1"))
        {
            // The second push follows a pause and must add to the same file, not start a new one.
            await p.Push(3000);
            await p.Push(3000);
            var back = Read(p);
            Assert.Empty(back.Errors);
            Assert.Equal("Quay", back.FieldTest.ProjectName);
            var depths = back.FieldTest.Pushing.Select(x => x.KeyDepth).ToList();
            // The row count depends on the simulator's timing, so only a floor is checked over the
            // two 3 s pushes.
            Assert.True(depths.Count >= 4);
            // Comparing the list with its own sorted copy checks that depth never steps back,
            // including across the pause.
            Assert.Equal(depths.OrderBy(x => x), depths);
            Assert.True(back.FieldTest.Pushing.Last().Point > 0);
            // The extension is passed as the assert message, so a failure names the missing file.
            foreach (var type in new[] { ".dpt", ".log", ".logx" })
                Assert.True(File.Exists(Path.ChangeExtension(p.Cpt, type)), type);
            Assert.Contains("<ZERO>", File.ReadAllText(Path.ChangeExtension(p.Cpt, ".log")));
        }
    }

    // The wizard's equipment page: a probe with one certificate runs on it, though the second was
    // chosen for a dual-certificate probe before. It opens with a rig preselected and no interface,
    // and a rod length check leaves Start off while the file name is not valid.
    [Fact]
    public void SingleCertificateProbeRunsOnItsOwnCertificate() => Device.InOwnDomain(CertificateRun);

    /// <summary>
    /// Runs inside the test's own domain, so the bundles and settings loaded here end with that
    /// domain.
    /// </summary>
    static void CertificateRun()
    {
        const BindingFlags NonPublicInstance = BindingFlags.NonPublic | BindingFlags.Instance;
        UserSettingsHandler.Load(ValdanorCpt.ProgramVersion);
        ProbeBundleHandler.Load();
        Equipment.ConductivityAdapterBundleHandler.Load();
        Equipment.DrillingRigBundleHandler.Load();
        ProbeBundleHandler.OnBundleChanged += (s, e) => { };
        // Probe 9001 has two certificates, of range 50 and 100, with dual use on; 9002 has one
        // real certificate, of range 20, and an empty second one.
        ProbeBundleHandler.AddProbe(new Probe("", 9001, new ProbeCertificate { RangePoint = 50 }, new ProbeCertificate { RangePoint = 100 }, DateTime.Now) { IsDualCertificateUsed = true });
        ProbeBundleHandler.AddProbe(new Probe("", 9002, new ProbeCertificate { RangePoint = 20 }, new ProbeCertificate(), DateTime.Now));
        Equipment.DrillingRigBundleHandler.Add(new Equipment.DrillingRig { SerialNumber = 9003, ScalingFactor = 1.25 });
        UserSettingsHandler.DoPreselectDrillRig = true;
        UserSettingsHandler.PreslectedDrillRig = 9003;
        try
        {
            using (var wizard = new StartPenetration(System.Globalization.CultureInfo.GetCultureInfo("en"), new FieldTest()))
            {
                // Reads a private wizard field by name; a renamed field makes GetField return null
                // and the cast or GetValue throw.
                T Get<T>(string name) => (T)typeof(StartPenetration).GetField(name, NonPublicInstance).GetValue(wizard);
                var probes = Get<ComboBox>("ProbeSelect");
                // Selecting 9001, checking Certificate2 and then switching to 9002 leaves the
                // second-certificate choice from the dual probe behind; the label must show 9002's
                // own 20, not 100.
                probes.SelectedItem = 9001;
                Get<RadioButton>("Certificate2").Checked = true;
                probes.SelectedItem = 9002;
                Assert.Equal("20", Get<Label>("lblNewRangeQc").Text);
                // Copies the wizard's choices into its FieldTest, as Start would; a RangePoint of
                // 20 means 9002's first certificate was taken.
                typeof(StartPenetration).GetMethod("ApplyParameterToFieldTest", NonPublicInstance).Invoke(wizard, null);
                Assert.Equal(20, wizard.FieldTest.ProbeCertificate.RangePoint);

                typeof(StartPenetration).GetMethod("CheckRodLength", NonPublicInstance).Invoke(wizard, null);
                var check = Get<Button>("CheckRodLegth");
                // The check button may come on only later, so this polls up to 100 times at 50 ms,
                // about 5 s, running DoEvents so queued UI work can happen.
                for (int i = 0; i < 100 && !check.Enabled; i++) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.True(check.Enabled);
                // The FieldTest was created without a file name, so Start must stay off even after
                // the rod length check.
                Assert.False(Get<Button>("StartNewPenetration").Enabled);
            }
        }
        finally
        {
            // Removes the three serial numbers added above, whether or not the assertions passed.
            ProbeBundleHandler.Delete(9001);
            ProbeBundleHandler.Delete(9002);
            Equipment.DrillingRigBundleHandler.Delete(9003);
        }
    }

    [Fact]
    public async Task DissipationWhilePausedGoesToTheDpt()
    {
        using (var p = await Penetration.Start("D1"))
        {
            await p.Push(2000);
            // Dissipation starts while logging is paused after the push; the 3 s wait must yield
            // at least four samples.
            PenetrationHandler.StartDissipation();
            await Task.Delay(3000);
            PenetrationHandler.StopDissipation();
            // The 0.8 and 1 match the area factors of the certificate built in Penetration.Start.
            var tests = new DissipationReader(new FileInfo(p.Cpt), 0.8, 1).Tests;
            Assert.Single(tests);
            Assert.True(tests[0].Data.Count >= 4);
            // The probe does not move while paused, so every sample must carry one depth.
            Assert.Single(tests[0].Data.Select(x => x.KeyDepth).Distinct());
        }
    }

    [Fact]
    public async Task CommentsGoOnTheNextRow()
    {
        using (var p = await Penetration.Start("C1"))
        {
            await p.Push(1500);
            // Both comments are added while paused: one by number only and one with -1 and a text.
            // The second push must write a row that carries them.
            p.Printer.AddComment(new CommentCode { Number = 12 });
            p.Printer.AddComment(new CommentCode { Number = -1, Text = "water at 2 m" });
            await p.Push(2000);
            // Rows without comments may have a null Comments, so they are skipped before
            // flattening.
            var comments = Read(p).FieldTest.Pushing.Where(x => x.Comments != null).SelectMany(x => x.Comments).ToList();
            Assert.Contains(comments, x => x.Number == 12);
            Assert.Contains(comments, x => x.Text == "water at 2 m");
        }
    }

    /// <summary>
    /// A 700 ms pump lets alarms pile up between message runs; dialogs are closed by the test
    /// itself until the run ends.
    /// </summary>
    [Fact]
    public void AlarmShowsOneDialogAtATimeAndSwitchesTheRelayOff() => Device.InOwnDomain(() => OnWindow(AlarmRun, 700, false));

    /// <summary>
    /// A 20 ms pump with dialogs closed at once, so pressing Pause is not held up by an open alarm
    /// dialog.
    /// </summary>
    [Fact]
    public void PauseAtAnAlarmPausesAndTheTestGoesOnToItsEnd() => Device.InOwnDomain(() => OnWindow(PauseAtAlarmRun, 20, true));

    // This thread is the window's and runs its messages every pump ms, as Application.Run would, but
    // late, as a window busy drawing charts does: alarms go on arriving meanwhile. Alarm dialogs are
    // closed once the run has ended (or at once), so that this thread leaves their loops.
    static void OnWindow(Func<ValdanorCpt, Task> test, int pump, bool closeAtOnce)
    {
        using (var window = new ValdanorCpt())
        using (var closer = new System.Windows.Forms.Timer { Interval = 500 })
        {
            // Reading Handle creates the window's handle on this thread, so Invoke calls from the
            // run task are marshalled here.
            Assert.NotEqual(IntPtr.Zero, window.Handle);
            var run = Task.Run(() => test(window));
            // The open forms are copied to an array first, because closing a form changes
            // Application.OpenForms while it is being enumerated.
            closer.Tick += (s, e) => { if (closeAtOnce || run.IsCompleted) foreach (var open in Application.OpenForms.OfType<AlarmForm>().ToArray()) open.Close(); };
            closer.Start();
            // The loop stops when the run ends or after two minutes; the Sleep makes each round of
            // messages late by pump ms.
            for (var end = DateTime.Now.AddMinutes(2); !run.IsCompleted && DateTime.Now < end; Thread.Sleep(pump)) Application.DoEvents();
            Assert.True(run.IsCompleted);
            // GetResult rethrows the run's own exception rather than an AggregateException, so its
            // assertion message shows.
            run.GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// Polls every 20 ms until done holds or time runs out. The final call decides, so a condition
    /// that becomes true right at the deadline still counts.
    /// </summary>
    static async Task<bool> Until(Func<bool> done, int milliseconds)
    {
        for (var end = DateTime.Now.AddMilliseconds(milliseconds); !done() && DateTime.Now < end;) await Task.Delay(20);
        return done();
    }

    /// <summary>
    /// Device.Log rereads the whole sim.log on each call, so the count is cumulative since the
    /// simulator started.
    /// </summary>
    static int Pulses() => Device.Log.Split('\n').Count(x => x.Contains("relay pulses"));

    // An alarm at every line while the run goes.
    static async Task WithAlarms(Func<Task> run)
    {
        UserSettingsHandler.DoUsePointAlarm = true;
        // An interval of 0 puts no spacing between alarms.
        UserSettingsHandler.AlarmInterval = 0;
        try
        {
            // In the simulator, this flags point alarms from the current tip over a length of
            // 2000.
            Device.Control("alarm point 2000");
            await run();
        }
        finally
        {
            // Sets false and 5 back, not the values read before the change.
            UserSettingsHandler.DoUsePointAlarm = false;
            UserSettingsHandler.AlarmInterval = 5;
        }
    }

    static async Task AlarmRun(ValdanorCpt window)
    {
        // OpenForms is read on the window's thread through Invoke, since the run task does not own
        // the window.
        AlarmForm[] Dialogs() => (AlarmForm[])window.Invoke(new Func<AlarmForm[]>(() => Application.OpenForms.OfType<AlarmForm>().ToArray()));
        using (var p = await Penetration.Start("A1"))
        {
            await WithAlarms(async () =>
            {
                Assert.True(await GeotechInterfaceConnection.StartDepthEncoder() > 0);
                PenetrationHandler.StartLogging(true);
                // A second round shows that a new dialog can appear once the first is closed.
                for (int alarm = 0; alarm < 2; alarm++)
                {
                    // While the dialog is open, alarms go on arriving and none is handled.
                    Assert.True(await Until(() => Dialogs().Length == 1, 20000));
                    // The count taken when the dialog appears must stay the same over 3 s with the
                    // dialog still open: no further alarm switched the relay meanwhile.
                    var pulses = Pulses();
                    Assert.True(pulses > 0);
                    await Task.Delay(3000);
                    var open = Dialogs();
                    Assert.Single(open);
                    Assert.Equal(pulses, Pulses());
                    // The test closes the dialog itself, since the closer timer leaves dialogs
                    // open until the run has ended.
                    window.Invoke(new Action(open[0].Close));
                    Assert.True(await Until(() => Dialogs().Length == 0, 5000));
                }
                PenetrationHandler.PauseLogging();
                Assert.True(await GeotechInterfaceConnection.PauseDepthEncoder() > 0);
            });
            // Each line the interface sent is logged whole: none empty, split or run together.
            var lines = File.ReadAllLines(Path.ChangeExtension(p.Cpt, ".log")).Select(x => x.Split(';')[3]).Where(x => !x.StartsWith("<"));
            // Field 3 of each non-tag log entry is one interface line, which must split into six
            // comma-separated values; a split or joined line would give another count.
            Assert.All(lines, x => Assert.Equal(6, x.Split(',').Length));
        }
    }

    // Pause is pressed as an alarm's relay-off begins; the test is then paused, pushed again and ended.
    static async Task PauseAtAlarmRun(ValdanorCpt window)
    {
        // Reads a private button's Enabled on the window's thread.
        bool Enabled(string button) => (bool)window.Invoke(new Func<bool>(() => ((Button)typeof(ValdanorCpt).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window)).Enabled));
        async Task Click(string handler, string then)
        {
            // Calls the click handler as the button would, with a null sender, on the window's
            // thread. Then waits for the named button to come on; its name is the assert message.
            window.Invoke(new Action(() => typeof(ValdanorCpt).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty })));
            Assert.True(await Until(() => Enabled(then), 10000), then);
        }
        using (var p = await Penetration.Start("P1"))
        {
            await WithAlarms(async () =>
            {
                await Click("StartPushing_Click", "PausePushing");
                // Pause is pressed right after the first relay pulse shows in the simulator log.
                Assert.True(await Until(() => Pulses() > 0, 20000));
                await Click("PausePushing_Click", "StartPushing");
            });
            // After the alarms are switched off, a second push and pause check that the test goes
            // on from the paused state.
            await Click("StartPushing_Click", "PausePushing");
            await Click("PausePushing_Click", "StartPushing");
            // Puts the tip back at depth 0 with motion stopped, so the end zeros are read at the
            // surface.
            Device.Control("surface");
            await p.End();
        }
    }

    [Fact]
    public async Task DepthCounterRestartIsConfirmedAndLoggingGoesOn()
    {
        using (var p = await Penetration.Start("R1"))
        {
            await p.Push(3000);
            var reset = false;
            // The flag is read only after the wait below; the handler is removed before the
            // assertion, so a failure leaves no subscription.
            EventHandler required = (s, e) => reset = true;
            PenetrationHandler.OnDepthResetRequired += required;
            // Makes the simulated interface lose power, so its depth counter starts again.
            Device.Control("powerloss");
            Assert.True(await GeotechInterfaceConnection.StartDepthEncoder() > 0);
            PenetrationHandler.StartLogging(true);
            // The result is not used here; the flag itself is asserted after the handler is
            // removed.
            await Until(() => reset, 5000);
            PenetrationHandler.OnDepthResetRequired -= required;
            Assert.True(reset);
            Assert.True(await GeotechInterfaceConnection.ResetDepthencoderAndStartScan());
            // Continues at depth 500, so every row written after it must lie deeper than 500.
            PenetrationHandler.ConfirmDepthReset(500);
            await p.Push(4000);
            Assert.True(Read(p).FieldTest.Pushing.Last().KeyDepth > 500);
        }
    }

    [Fact]
    public async Task EndReadsBothEndZerosAndExportsTheOldFormat()
    {
        using (var p = await Penetration.Start("E1"))
        {
            await p.Push(3000);
            // Surfacing before End, so both end zero readings happen with the probe out.
            Device.Control("surface");
            await p.End();
            var back = Read(p);
            // NaN would mean that end zero was never read into the file.
            Assert.False(double.IsNaN(back.FieldTest.End.PointResistance));
            Assert.False(double.IsNaN(back.FieldTest.EndSecond.Friction));
            new SgfOld.SgfExportOld(back).Export();
            // The old-format export must write exactly one E1_EXP*.cpt beside the test's own file.
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(p.Cpt), "E1_EXP*.cpt"));
        }
    }

    [Fact]
    public async Task InterruptedTestContinuesAtItsLastDepth()
    {
        string cpt;
        int rows, depth;
        using (var p = await Penetration.Start("K1"))
        {
            await p.Push(3000);
            // Dispose leaves the files as they are, so the path stays valid after the using block.
            cpt = p.Cpt;
        }
        // The program starts again and the same file is chosen: continue at its last row.
        var reader = new SgfReader(new FileInfo(cpt));
        // Row count and final depth before the restart; e.g. with 10 rows, index 9 is the old last
        // row and index 10 the first new one.
        rows = reader.FieldTest.Pushing.Count;
        depth = reader.FieldTest.FinalDepth;
        // Dispose stopped the simulator, so it is started again for the restored run.
        Device.Start();
        // Built directly rather than through Start, so the restore path is used instead of
        // StartNew.
        using (var p = new Penetration { Test = reader.FieldTest })
        {
            Assert.True(await GeotechInterfaceConnection.FindInterface("COM5"));
            await GeotechInterfaceConnection.Setup(reader.FieldTest, null);
            p.Printer = new SgfListenerAndPrinter(reader.FieldTest, reader.DetectedHardwareChannels, false);
            PenetrationHandler.StartRestored(reader.FieldTest, reader.DetectedHardwareChannels, RestoreLogXHandler.ReadRestoreLogX(reader.FieldTest.fileName), "2.16");
            // The restored handler must accept nothing shallower than the file's final depth.
            Assert.Equal(depth, PenetrationHandler.HighestAcceptedDepth);
            await Penetration.Zero(h => PenetrationHandler.OnStartZero += h, h => PenetrationHandler.OnStartZero -= h, PenetrationHandler.BeginReadStartZeros);
            PenetrationHandler.ReadingStartZerosDone();
            await p.Push(3000);
        }
        var pushing = new SgfReader(new FileInfo(cpt)).FieldTest.Pushing;
        // The first new row must lie deeper than the old last row, which keeps its depth.
        Assert.True(pushing[rows].KeyDepth > depth);
        Assert.Equal(depth, pushing[rows - 1].KeyDepth);
        Assert.True(pushing.Last().KeyDepth > depth);
    }

    [Fact]
    public async Task AnsweringNoStartsTheFileAnew()
    {
        string cpt;
        using (var p = await Penetration.Start("K2"))
        {
            await p.Push(2000);
            cpt = p.Cpt;
        }
        var reader = new SgfReader(new FileInfo(cpt));
        // Deleting the penetrations empties Pushing and removes the .cpt and .log from disk.
        reader.DeletePenetrations();
        Assert.Empty(reader.FieldTest.Pushing);
        Assert.False(File.Exists(cpt));
        Assert.False(File.Exists(Path.ChangeExtension(cpt, ".log")));
        // CreateFiles with the same FieldTest writes a new .cpt under the same name.
        new SgfListenerAndPrinter(reader.FieldTest, null, false).CreateFiles();
        Assert.True(File.Exists(cpt));
    }
}
