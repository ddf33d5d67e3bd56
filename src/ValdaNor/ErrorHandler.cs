/*
 * Writes error reports as one text file per call into the configured error folder, creating the
 * folder first if it does not exist.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ValdaNor
{
  public static class ErrorHandler
  {
    private static readonly string path = Constants.Files.ErrorPath;

    public static Boolean IsExtendedLoggingMode { get; set; }

    /// <summary>
    /// Writes only when IsExtendedLoggingMode is true; otherwise the call is discarded.
    /// </summary>
    public static void DumpError(string sender, Exception ex, string message, string data, Boolean extendedError = false)
    {
      if (IsExtendedLoggingMode)
      {
        DumpError(sender, ex, message, data);
      }
    }

    public static void DumpError(string sender, Exception ex, string message = null)
    {
      DumpError(sender, ex, message, null);
    }

    public static void DumpError(string sender, Exception ex, string message, string data)
    {
      if (!Directory.Exists(path))
      {
        Directory.CreateDirectory(path);
      }

      // The file name orders year, day, month, then time down to five fractional-second digits,
      // formatted with Swedish culture. The .evr file holds the sender, exception text, message
      // and data lines, and each one is omitted when null.
      using (StreamWriter s = new StreamWriter(path + "\\" + DateTime.Now.ToString("yyyyddMMHHmmssfffff", new CultureInfo("sv-SE")) + ".evr"))
      {
        if (sender != null)
        {
          s.WriteLine(sender);
        }
        if (ex != null)
        {
          s.WriteLine(ex.ToString());
        }
        if (message != null)
        {
          s.WriteLine(message);
        }
        if (data != null)
        {
          s.WriteLine(data);
        }
      }
    }


  }
}
