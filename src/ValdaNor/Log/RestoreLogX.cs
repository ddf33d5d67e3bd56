/*
 * Saves a test's restore values as indented JSON in a file next to the test file, with the
 * extension swapped for the Logx one, and loads them back. RestoreLogX holds the values, and the
 * handler writes and reads them with Newtonsoft.Json.
 */
using Equipment.Probespace;
using Newtonsoft.Json;
using System;
using System.IO;

namespace ValdaNor.Log
{
    /// <summary>
    /// What a test needs to be continued or merged later, kept as JSON in &lt;name&gt;.logx.
    /// </summary>
    public class RestoreLogX
    {
        public double Ver { get; set; }
        public string Filename { get; set; }
        public Transmission Transmission { get; set; }
        public ProbeZero ProbeZero { get; set; }
        public double ForceZero { get; set; }
        public DepthEncoderMode DepthEncoderMode { get; set; }
        public double FFlA { get; set; }
        public double FFlB { get; set; }
        public double RangePoint { get; set; }
        public bool ExtendedZero { get; set; }
        public int? LoggingInterval { get; set; }
    }

    public static class RestoreLogXHandler
    {
        public static void CreateRestoreLog(FileInfo fileInfo, RestoreLogX restoreLogX)
        {
            // WriteAllText replaces any existing file, so each call overwrites the earlier restore
            // data in full.
            File.WriteAllText(Path.ChangeExtension(fileInfo.FullName, Description.Get(FileType.Logx)), JsonConvert.SerializeObject(restoreLogX, Formatting.Indented));
        }

        /// <summary>
        /// Null when the file is missing or cannot be decoded.
        /// </summary>
        public static RestoreLogX ReadRestoreLogX(FileInfo fileInfo)
        {
            try
            {
                // Properties missing from the JSON keep their defaults, for example 0 for
                // ForceZero and null for LoggingInterval. A file holding just the JSON literal
                // null also returns null.
                return JsonConvert.DeserializeObject<RestoreLogX>(File.ReadAllText(Path.ChangeExtension(fileInfo.FullName, Description.Get(FileType.Logx))));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
