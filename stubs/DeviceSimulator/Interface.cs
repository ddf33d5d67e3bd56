// Stands in for the geotech interface box on its serial port: echo, prompts > (normal) and - (setup), depth encoder
// and counter, rod length and pulse value, BEL relay pulses, FMODE/status probe info, and while scanning a stream of
// lines computed from the shared probe, each also stored in the probe's memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace DeviceSimulator;

class Interface
{
  // Scan commands and the probe's row interval (ms) in each.
  static readonly Dictionary<string, int> RowMs = new()
  {
    ["SCAN C"] = 500, ["SCAN D"] = 250, ["SCAN E"] = 500, ["SCAN R"] = 500, ["SCANF"] = 250, ["SCANR A"] = 250,
  };

  readonly Probe p;
  readonly Port port;
  readonly string fw, serial;
  readonly StringBuilder line = new();
  bool setup;
  string encoder = "DOFF", scan;
  double counter;
  DateTime firstLine;
  int rodLength = 10000, pulses = 500, bells;

  public Interface(Probe probe, string path, string firmware, string serialNo)
  {
    p = probe;
    fw = firmware;
    serial = serialNo;
    port = new Port(path, OnByte);
    new Thread(ScanLoop) { IsBackground = true }.Start();
  }

  string Prompt => setup ? "-" : ">";
  public string State => $"scan={scan ?? "off"} encoder={encoder} depth={(int)counter} mm rod={rodLength} pulses={pulses} bel={bells} setup={setup}";

  // Called under p.Lock: the box restarts, scan stopped, encoder off, depth counter back to 0.
  public void PowerLoss()
  {
    scan = null;
    p.Current = null;
    encoder = "DOFF";
    counter = 0;
    setup = false;
    line.Clear();
  }

  void OnByte(char c)
  {
    bool fmode;
    lock (p.Lock)
    {
      if (c == '\x1b')
      {
        if (scan != null) Program.Log($"IF ESC -> {scan} stopped at depth {(int)counter}");
        scan = null;
        p.Current = null;
        line.Clear();
        port.Send("\r\n" + Prompt);
        return;
      }
      if (c == '\a') { Program.Log($"IF BEL -> relay pulses {++bells}"); return; }
      if (scan != null || c == '\n') return;
      if (c != '\r') { line.Append(c); port.Send(c.ToString()); return; }
      port.Send("\r\n");
      var cmd = line.ToString().Trim();
      line.Clear();
      var reply = Execute(cmd.ToUpperInvariant());
      if (cmd != "") Program.Log($"IF {cmd} -> {(reply ?? "scanning").Replace("\r\n", " | ")} [{State}]");
      fmode = cmd.ToUpperInvariant() == "FMODE";
      if (reply == null) return;
      port.Send(reply == "" ? Prompt : fmode ? reply + "\r\n" : reply + "\r\n" + Prompt);
    }
    // The probe's answer comes over the link; the prompt follows a little later.
    if (fmode) { Thread.Sleep(390); port.Send(Prompt); }
  }

  // Returns the reply text ("" for a bare prompt), or null when a scan starts (lines follow, no prompt).
  string Execute(string command)
  {
    var w = command.Split(new[] { ' ' }, 2);
    var arg = w.Length > 1 ? w[1].Trim() : "";
    switch (w[0])
    {
      case "": return "";
      case "VER": return $"M{fw} interface,{serial},{encoder},{(int)counter}";
      case "DRON": case "DON": case "DON2": case "DOFF": encoder = w[0]; return "OK";
      case "CLEAR": counter = 0; return "OK";
      case "STRDL": return Number(arg, ref rodLength);
      case "STDEC": return Number(arg, ref pulses);
      case "464363": case "436320": setup = true; return "";
      case "EXIT": setup = false; return "";
      case "FMODE": return $"\r\nVER {p.Version}\r\nSer.No {p.Serial}";
      case "STATUS":
        var ids = p.Channels.Distinct().ToList();
        return $"Ser.No {p.Serial}\r\nID\t    {string.Join("   ", ids)}\r\n" +
               $"CHA\t    {string.Join("   ", ids.Select((_, i) => i + 1))}\r\nRDL\t{rodLength}\r\nDEC\t{pulses}";
    }
    if (!RowMs.ContainsKey(command)) return "?";
    scan = command;
    p.Current = null;
    firstLine = p.Now.AddMilliseconds(300);   // not inside the program's echo read right after the command
    return null;
  }

  static string Number(string arg, ref int value)
  {
    if (arg == "") return value.ToString();
    if (!int.TryParse(arg, out var v)) return "?";
    return (value = v).ToString();
  }

  // Each memory block starts on a whole second of the probe clock; row k is sent at Start + (k-1) * RowMs.
  void ScanLoop()
  {
    while (true)
    {
      Thread.Sleep(5);
      lock (p.Lock)
      {
        if (scan == null) continue;
        var now = p.Now;
        if (p.Current == null)
        {
          if (now.Millisecond > 50 || now < firstLine) continue;
          p.Memory.Add(p.Current = new Block { Start = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond)), RowMs = RowMs[scan] });
        }
        if (now >= p.Current.Start.AddMilliseconds(p.Current.RowMs * p.Current.Rows.Count)) Emit();
      }
    }
  }

  void Emit()
  {
    double dt = p.Current.RowMs / 1000.0;
    bool on = encoder != "DOFF";
    double dz = p.Step(dt, on);
    if (on && (encoder == "DON2" || dz > 0)) counter = Math.Max(0, counter + dz);
    int depth = (int)counter, speed = (int)Math.Round(Math.Abs(dz) / dt);
    var r = p.Read();
    char l = p.NextLetter();
    var (a, b) = r.Pair(l);
    p.Current.Rows.Add((l, a, b));
    bool lost = scan.StartsWith("SCAN ") && p.Lose > 0;
    if (lost) p.Lose--;
    var s = scan switch
    {
      "SCANF" => $"{l},{a},{b},{depth},{speed}",
      "SCANR A" => $"{r.Point},{r.Friction},{r.Pore},0,{r.Tilt},{r.Temp},{r.Volt},0,{r.Cond},0,{depth},{speed},0,{r.Force}",
      _ => lost ? $"Z,0,0,{depth},{speed},0" : $"{l},{a},{b},{depth},{speed},{r.Signal}",
    };
    if (scan == "SCAN E") s += $",{r.Force}";
    // Nobody reading the port: lines are lost rather than piling up (the probe still stores them).
    if (port.Pending < 50) port.Send(s + "\r\n");
  }
}
