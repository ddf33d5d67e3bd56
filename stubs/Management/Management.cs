// Stands in for System.Management (WMI), which Mono lacks: the serial ports are the files/links COM<n> in the
// working folder (e.g. socat links). The port named by env FTDI_PROBE_PORT is an FTDI USB port, the others native.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management;

public enum ImpersonationLevel { Impersonate }
public enum AuthenticationLevel { Default }

public class ManagementException(string message) : Exception(message);

public class ConnectionOptions
{
  public ImpersonationLevel Impersonation { get; set; }
  public AuthenticationLevel Authentication { get; set; }
  public bool EnablePrivileges { get; set; }
}

public class ManagementPath(string path)
{
  public override string ToString() => path;
}

public class ManagementScope
{
  public ManagementPath Path { get; set; }
  public ConnectionOptions Options { get; set; }

  public void Connect()
  {
    if (!Path.ToString().EndsWith(@"\root\CIMV2", StringComparison.OrdinalIgnoreCase))
      throw new ManagementException("Invalid namespace " + Path);
  }
}

public class ObjectQuery(string query)
{
  public string QueryString => query;
}

public class ManagementObject(Dictionary<string, object> properties)
{
  /// <summary>
  /// A property name that is not present gives null in this stub, unlike System.Management, which
  /// throws ManagementException.
  /// </summary>
  public object this[string name] => properties.TryGetValue(name, out var v) ? v : null;
}

public class ManagementObjectSearcher(string scope, string query) : IDisposable
{
  public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) : this(scope.Path.ToString(), query.QueryString) { }

  public List<ManagementObject> Get()
  {
    // Only the class name after FROM is read; the property list and any WHERE clause are ignored,
    // unlike WMI, which evaluates the whole query.
    var cls = Regex.Match(query, @"FROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
    var ftdi = Environment.GetEnvironmentVariable("FTDI_PROBE_PORT");
    var ports = Directory.GetFileSystemEntries(".", "COM*").Select(System.IO.Path.GetFileName)
      .Where(n => Regex.IsMatch(n, @"^COM\d+$") && File.Exists(n)).OrderBy(n => int.Parse(n.Substring(3)));
    var result = new List<ManagementObject>();
    foreach (var n in ports)
    {
      bool usb = n == ftdi;
      if (cls.Equals("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase))
        result.Add(new(new() {
          ["Caption"] = (usb ? "USB Serial Port (" : "Communications Port (") + n + ")",
          ["PNPDeviceID"] = usb ? @"FTDIBUS\VID_0403+PID_6001+FT" + n.Substring(3) + @"\0000" : @"ACPI\PNP0501\" + n.Substring(3) }));
      else if (cls.Equals("Win32_SerialPort", StringComparison.OrdinalIgnoreCase) && !usb)
        result.Add(new(new() { ["DeviceID"] = n }));
    }
    return result;
  }

  public void Dispose() { }
}
