// Stands in for the geotech interface box and the CPT probe: serves both serial ports (device ends of socat pty
// pairs) from one probe state, and takes rig/fault commands from a control FIFO. Logs every command to stdout.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace DeviceSimulator;

// One device end: a reader thread hands each byte to the handler, a writer thread drains a queue.
class Port
{
  readonly BlockingCollection<string> queue = new();
  public int Pending => queue.Count;

  public Port(string path, Action<char> onByte)
  {
    var rd = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
    var wr = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
    new Thread(() => { var b = new byte[1]; while (rd.Read(b, 0, 1) == 1) onByte((char)b[0]); }) { IsBackground = true }.Start();
    new Thread(() =>
    {
      foreach (var s in queue.GetConsumingEnumerable())
      {
        var d = Encoding.GetEncoding(28591).GetBytes(s);
        wr.Write(d, 0, d.Length);
        wr.Flush();
      }
    }) { IsBackground = true }.Start();
  }

  public void Send(string s) => queue.Add(s);
}

static class Program
{
  public static void Log(string s) => Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {s}");

  static int Main(string[] args)
  {
    var options = new Dictionary<string, string>();
    for (int i = 0; i + 1 < args.Length; i += 2) options[args[i].TrimStart('-')] = args[i + 1];
    string Arg(string k, string d) => options.TryGetValue(k, out var v) ? v : d;
    if (!options.ContainsKey("interface") || !options.ContainsKey("probe"))
    {
      Console.Error.WriteLine("usage: DeviceSimulator.exe --interface <dev> --probe <dev> [--ctl <fifo>] [--if-serial n] [--if-fw nnn]" +
                              " [--probe-serial n] [--probe-ver Pnnn] [--channels ABCDEF] [--clock-offset seconds]");
      return 2;
    }
    var probe = new Probe(int.Parse(Arg("probe-serial", "8270")), Arg("probe-ver", "P105"), Arg("channels", "ABCDEF"),
                          double.Parse(Arg("clock-offset", "0")));
    var iface = new Interface(probe, Arg("interface", ""), Arg("if-fw", "312"), Arg("if-serial", "1043"));
    new ProbeSerial(probe, Arg("probe", ""));
    Log($"started: interface {Arg("interface", "")}, probe {Arg("probe", "")}, probe serial {probe.Serial}");
    var ctl = Arg("ctl", "");
    while (ctl == "") Thread.Sleep(Timeout.Infinite);
    while (true)
    {
      // A FIFO gives EOF when its writer closes; reopen and wait for the next one.
      using var r = new StreamReader(ctl);
      string line;
      while ((line = r.ReadLine()) != null)
        if (line.Trim() != "") Control(line.Trim(), probe, iface);
    }
  }

  static void Control(string line, Probe p, Interface iface)
  {
    var w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
    lock (p.Lock)
    {
      switch (w[0])
      {
        case "push": p.Motion = 1; break;
        case "stop": p.Motion = 0; break;
        case "up": p.Motion = -1; break;
        case "surface": p.Tip = 0; p.Motion = 0; break;
        case "powerloss": iface.PowerLoss(); break;
        case "alarm" when w.Length > 1:
          p.Alarm = w[1] == "off" ? null : w[1];
          p.AlarmFrom = p.Tip;
          p.AlarmLength = w.Length > 2 ? double.Parse(w[2]) : 500;
          break;
        case "lose" when w.Length > 1: p.Lose = int.Parse(w[1]); break;
        case "status": break;
        default: Log($"CTL unknown: {line}"); return;
      }
      Log($"CTL {line} -> {iface.State}; {p.State}");
    }
  }
}
