// Stands in for the CPT probe: its position in a layered soil, its raw channel readings, its own clock and the
// memory of every reading it transmits; ProbeSerial serves the probe's USB serial port (VER, rdtime, date, time,
// erase, DUMP).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace DeviceSimulator;

class Block
{
  public DateTime Start;
  public int RowMs;
  public List<(char L, int P1, int P2)> Rows = new();
}

// Raw counts: point 1000+32/MPa, friction 1500+32/kPa, pore 2000+32/kPa, tilt 320/deg, temperature (C+100)*320,
// voltage 3200/V, force 200+20/kN, conductivity counts.
struct Reading
{
  public int Point, Friction, Pore, Tilt, Temp, Volt, Cond, Force, Signal;

  public (int, int) Pair(char letter) => letter switch
  {
    'A' => (Temp, Pore),
    'B' => (0, Cond),
    'C' => (Point, Tilt),
    'D' => (Pore, Volt),
    'E' => (Pore, Point),
    _ => (Pore, Friction),
  };
}

class Probe(int serial, string version, string channels, double clockOffsetSeconds)
{
  public readonly object Lock = new();
  public readonly int Serial = serial;
  public readonly string Version = version, Channels = channels;
  public TimeSpan ClockOffset = TimeSpan.FromSeconds(clockOffsetSeconds);
  public DateTime Now => DateTime.Now + ClockOffset;
  public readonly List<Block> Memory = new();
  public Block Current;

  public double Tip, LastDz;      // mm below ground; change in the last step
  public int Motion = 1;          // rig: 1 push, 0 stop, -1 pull up
  public string Alarm;            // point | force | tilt
  public double AlarmFrom, AlarmLength;
  public int Lose;                // next lines the interface does not receive
  double excess, temp = 15, volt = 12.6;
  int letter;
  readonly Random rnd = new();

  public string State => $"tip={Tip:0} mm motion={Motion} alarm={Alarm ?? "none"} memory={Memory.Sum(b => b.Rows.Count)} rows/{Memory.Count} blocks clock={Now:yyMMdd,HHmmss}";

  public char NextLetter() => Channels[letter++ % Channels.Length];

  // Advances dt seconds; the tip moves only while driven (scan running with the depth encoder on).
  public double Step(double dt, bool driven)
  {
    double z0 = Tip;
    if (driven && Motion != 0) Tip = Math.Max(0, Tip + Motion * 20 * dt * (0.95 + 0.1 * rnd.NextDouble()));
    LastDz = Tip - z0;
    double z = Tip / 1000;
    if (LastDz != 0) excess = Tip > 0 && !Sand(z) ? 40 + 20 * z : 0;
    else excess *= Math.Exp(-dt / 60);
    temp += ((Tip > 0 ? 8 : 15) - temp) * Math.Min(1, dt / 120);
    volt -= dt * 0.0002;
    return LastDz;
  }

  static bool Sand(double z) => z % 10 >= 6 && z % 10 < 8;

  public Reading Read()
  {
    double z = Tip / 1000, qc = 0, fs = 0, u = 0, force = 0;
    bool inAlarm = Alarm != null && Tip >= AlarmFrom && Tip <= AlarmFrom + AlarmLength;
    if (Tip > 0)
    {
      qc = Sand(z) ? 8 + 2 * Math.Sin(3 * z) : 0.4 + 0.12 * z + 0.1 * Math.Sin(7 * z);
      fs = qc * 1000 * (Sand(z) ? 0.006 : 0.03);
      u = 10 * Math.Max(0, z - 1) + excess;
      if (LastDz > 0) force = qc + 0.5 * z;
    }
    if (inAlarm && Alarm == "point") qc = 60;
    if (inAlarm && Alarm == "force") force = 250;
    double tilt = 0.3 + 0.05 * z + 0.05 * Math.Sin(z);
    if (Alarm == "tilt") tilt += 10 * Math.Min(Math.Max(Tip - AlarmFrom, 0), AlarmLength) / 1000;
    int N() => rnd.Next(-2, 3);
    int drift = (int)((15 - temp) * 2);
    return new Reading
    {
      Point = (int)(1000 + drift + 32 * qc) + N(),
      Friction = (int)(1500 + 32 * fs) + N(),
      Pore = (int)(2000 + 32 * u) + N(),
      Tilt = (int)(320 * tilt) + N(),
      Temp = (int)((temp + 100) * 320) + N(),
      Volt = (int)(volt * 3200) + N(),
      Cond = Tip > 0 ? (int)(Sand(z) ? 150 : 400 + 10 * z) + N() : 0,
      Force = (int)(200 + 20 * force) + N(),
      Signal = Math.Min(99, Math.Max(10, (int)(95 - 1.5 * z) + N())),
    };
  }

  public string Dump(DateTime from)
  {
    var sb = new StringBuilder();
    foreach (var b in Memory)
    {
      int k = 0;
      while (k < b.Rows.Count && b.Start.AddMilliseconds(b.RowMs * k) < from) k++;
      if (k == b.Rows.Count) continue;
      sb.Append($"#,{b.Start.ToString("yyMMdd,HHmmss", CultureInfo.InvariantCulture)},{Channels.Length},{b.RowMs},{Channels.Length},{b.RowMs},0,0,0,0,0\r\n");
      for (; k < b.Rows.Count; k++) sb.Append($"{b.Rows[k].L},{b.Rows[k].P1},{b.Rows[k].P2},{k + 1}\r\n");
    }
    return sb.ToString();
  }
}

class ProbeSerial
{
  readonly Probe p;
  readonly Port port;
  readonly StringBuilder line = new();
  bool setup;

  public ProbeSerial(Probe probe, string path)
  {
    p = probe;
    port = new Port(path, OnByte);
  }

  string Prompt => setup ? "-" : ">";
  string Clock => p.Now.ToString("yyMMdd,HHmmss", CultureInfo.InvariantCulture);

  void OnByte(char c)
  {
    if (c == '\x1b') { line.Clear(); port.Send("\r\n" + Prompt); return; }
    if (c == '\n') return;
    if (c != '\r') { line.Append(c); port.Send(c.ToString()); return; }
    port.Send("\r\n");
    var cmd = line.ToString().Trim();
    line.Clear();
    var w = cmd.Split(new[] { ' ' }, 2);
    var arg = w.Length > 1 ? w[1].Trim() : "";
    string reply;
    lock (p.Lock)
    {
      switch (w[0].ToLowerInvariant())
      {
        case "": port.Send(Prompt); return;
        case "ver": reply = $"VER {p.Version}\r\nSER.NO {p.Serial}"; break;
        case "rdtime": reply = Clock; break;
        case "date" when DateTime.TryParseExact(arg, "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d):
          p.ClockOffset = d + p.Now.TimeOfDay - DateTime.Now; p.Current = null; reply = Clock; break;
        case "time" when DateTime.TryParseExact(arg, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var t):
          p.ClockOffset = p.Now.Date + t.TimeOfDay - DateTime.Now; p.Current = null; reply = Clock; break;
        case "erase": Erase(); return;
        case "dump":
          var from = DateTime.MinValue;
          if (arg != "" && !DateTime.TryParseExact(arg, "yyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out from)) { reply = "?"; break; }
          var text = p.Dump(from);
          Program.Log($"PROBE {cmd} -> {text.Count(ch => ch == '#')} headers, {text.Count(ch => ch == '\n')} lines");
          port.Send(text + Prompt);
          return;
        case "436320": setup = true; port.Send(Prompt); Program.Log($"PROBE {cmd} -> setup"); return;
        case "exit": setup = false; port.Send(Prompt); Program.Log($"PROBE {cmd} -> normal"); return;
        default: reply = "?"; break;
      }
    }
    Program.Log($"PROBE {cmd} -> {reply.Replace("\r\n", " | ")}");
    port.Send(reply + "\r\n" + Prompt);
  }

  // Erases the used sectors (4 KB each, about 12 bytes a row), counting down to 0, each token ended by CR.
  void Erase()
  {
    int n;
    lock (p.Lock)
    {
      n = 1 + p.Memory.Sum(b => 40 + 12 * b.Rows.Count) / 4096;
      p.Memory.Clear();
      p.Current = null;
    }
    Program.Log($"PROBE erase -> {n} sectors");
    for (int i = n; i >= 0; i--)
    {
      Thread.Sleep(100);
      port.Send(i + "\r");
    }
    port.Send("\n" + Prompt);
  }
}
