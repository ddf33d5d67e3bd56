using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Equipment.Probespace;
using SGF;
using UserSettings;
using ValdaNor;
using ValdaNor.Equipment.ProbeSpace;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts and stops the device stand-in (stubs/DeviceSimulator) in its own folder, which becomes the
// working folder, so that the ports COM5 (interface) and COM7 (probe) are found there.
static class Device
{
    public static readonly string Dir = Path.Combine(Path.GetTempPath(), "valdanor-device-" + Process.GetCurrentProcess().Id);
    static readonly string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

    public static void Start()
    {
        Script("start.sh");
        Environment.CurrentDirectory = Dir;
        Environment.SetEnvironmentVariable("FTDI_PROBE_PORT", "COM7");
    }

    public static void Stop() => Script("stop.sh");

    static void Script(string name) => Process.Start(new ProcessStartInfo("bash", $"{root}/stubs/DeviceSimulator/{name} {Dir}") { UseShellExecute = false }).WaitForExit(120000);

    public static void Control(string command)
    {
        using (var fifo = new StreamWriter(new FileStream(Path.Combine(Dir, "ctl"), FileMode.Open, FileAccess.Write)))
            fifo.WriteLine(command);
    }

    // Runs a test that builds the main window in an application domain of its own, so that the
    // window's subscriptions to the static handlers end with it.
    public static void InOwnDomain(CrossAppDomainDelegate test)
    {
        var domain = AppDomain.CreateDomain("window", null, AppDomain.CurrentDomain.SetupInformation);
        try { domain.DoCallBack(test); }
        finally { AppDomain.Unload(domain); }
    }

    public static string Log => File.ReadAllText(Path.Combine(Dir, "sim.log"));
}

// A test run the way the main window runs it (Newfield, StartPushing_Click, ZeroEnd), against the stand-in.
class Penetration : IDisposable
{
    public FieldTest Test;
    public SgfListenerAndPrinter Printer;
    public string Cpt => Path.ChangeExtension(Test.fileName.FullName, ".cpt");

    public static async Task<Penetration> Start(string name)
    {
        UserSettingsHandler.Load(ValdanorCpt.ProgramVersion);
        Device.Start();
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
        var p = new Penetration
        {
            Test = new FieldTest
            {
                fileName = new FileInfo(Path.Combine(dir.FullName, name)), ProjectName = "Quay", Borehole = name, StartTime = "20261214",
                ProbeCertificate = new ProbeCertificate { SerialNumber = 8270, RangePoint = 50, AreaFactorA = 0.8, AreaFactorB = 1, ScalingFactorPoint = 24.4, ScalingFactorFriction = 1220, ScalingFactorPorePressure = 2440, ScalingFactorTilt = 1, ScalingFactorTemperature = 1 },
            }
        };
        Assert.True(await GeotechInterfaceConnection.FindInterface("COM5"));
        GeotechInterfaceConnection.ScanMode = PenetrationHandler.DecodeMode = Transmission.Wireless;
        GeotechInterfaceConnection.DepthEncoderMode = DepthEncoderMode.TopMounted;
        await GeotechInterfaceConnection.Setup(p.Test, null);
        PenetrationHandler.StartNew(p.Test, "2.16", 20);
        p.Printer = new SgfListenerAndPrinter(p.Test, null, false);
        p.Printer.CreateFiles();
        await Zero(h => PenetrationHandler.OnStartZero += h, h => PenetrationHandler.OnStartZero -= h, PenetrationHandler.BeginReadStartZeros);
        PenetrationHandler.ReadingStartZerosDone();
        return p;
    }

    // Reads one zero the way the zero dialogs do: until point, friction and pore pressure are done.
    public static async Task Zero(Action<EventHandler<ProbeZeroEventArgs>> add, Action<EventHandler<ProbeZeroEventArgs>> remove, Action begin)
    {
        var done = new TaskCompletionSource<bool>();
        EventHandler<ProbeZeroEventArgs> handler = (s, e) => { if (e.Point.IsDone && e.Friction.IsDone && e.PorePressure.IsDone) done.TrySetResult(true); };
        add(handler);
        begin();
        Assert.Same(done.Task, await Task.WhenAny(done.Task, Task.Delay(30000)));
        remove(handler);
    }

    public async Task Push(int milliseconds)
    {
        Assert.True(await GeotechInterfaceConnection.StartDepthEncoder() > 0);
        PenetrationHandler.StartLogging(true);
        await Task.Delay(milliseconds);
        PenetrationHandler.PauseLogging();
        Assert.True(await GeotechInterfaceConnection.PauseDepthEncoder() > 0);
    }

    public async Task End()
    {
        await Zero(h => PenetrationHandler.OnEndZero += h, h => PenetrationHandler.OnEndZero -= h, PenetrationHandler.BeginReadEndZeros);
        PenetrationHandler.ReadingEndZerosDone();
        await Zero(h => PenetrationHandler.OnEndZeroSecond += h, h => PenetrationHandler.OnEndZeroSecond -= h, PenetrationHandler.BeginReadEndZerosSecond);
        PenetrationHandler.ReadingEndZerosSecondDone();
    }

    // Stops as a closed program would: the files stay as they are.
    public void Dispose()
    {
        Printer.Dispose();
        Task.Run(GeotechInterfaceConnection.AbortScan).Wait(10000);
        PenetrationHandler.End();
        Device.Stop();
    }
}
