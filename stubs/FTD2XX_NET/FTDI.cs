// Stands in for FTDI's FTD2XX_NET driver wrapper: the one "CPT-Probe" device sits on the COM port named by
// env FTDI_PROBE_PORT (e.g. COM7) when that port file/link exists in the working folder; otherwise none is listed.
using System;
using System.IO;

namespace FTD2XX_NET;

public class FTDI
{
  public enum FT_STATUS { FT_OK, FT_DEVICE_NOT_FOUND, FT_DEVICE_NOT_OPENED }

  public class FT_DEVICE_INFO_NODE
  {
    public string Description;
    public string SerialNumber;
  }

  string opened;

  static string ProbePort
  {
    get
    {
      var p = Environment.GetEnvironmentVariable("FTDI_PROBE_PORT");
      return !string.IsNullOrEmpty(p) && File.Exists(p) ? p : null;
    }
  }

  static string Serial(string port) => "FT" + port.Substring(3);

  public FT_STATUS GetNumberOfDevices(ref uint count)
  {
    count = ProbePort == null ? 0u : 1u;
    return FT_STATUS.FT_OK;
  }

  public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] list)
  {
    var port = ProbePort;
    for (int i = 0; i < list.Length; i++)
      list[i] = i == 0 && port != null
        ? new FT_DEVICE_INFO_NODE { Description = "CPT-Probe", SerialNumber = Serial(port) }
        : new FT_DEVICE_INFO_NODE { Description = "", SerialNumber = "" };
    return FT_STATUS.FT_OK;
  }

  public FT_STATUS OpenBySerialNumber(string serial)
  {
    var port = ProbePort;
    opened = port != null && Serial(port) == serial ? port : null;
    return opened != null ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
  }

  public FT_STATUS GetCOMPort(out string port)
  {
    port = opened ?? "";
    return opened != null ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
  }

  public FT_STATUS Close()
  {
    opened = null;
    return FT_STATUS.FT_OK;
  }
}
