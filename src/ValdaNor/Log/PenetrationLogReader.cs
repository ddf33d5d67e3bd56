/*
 * Reads back the rows PenetrationLog wrote and splits each into time, decoding state, calculated
 * depth and text. Rows whose time does not match the LogRow format are skipped. Event text
 * starting with "<" is kept with only its time and text. Any other row is kept only if its text
 * matches valuesLine and its state names a DecodingState. The test's transmission decides whether
 * a force value is read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValdaNor.Log
{
    /// <summary>
    /// One line of a .log file (see PenetrationLog), with the raw interface line taken apart by the
    /// test's transmission layout.
    /// </summary>
    public class PenetrationLogLine
    {
        public DateTime DT { get; set; }
        public DecodingState DecodingState { get; set; }
        public bool IsLoggingMessageLine { get; set; }
        public bool HasCalculatedDepthColumn { get; set; } = true;
        public int? CalculatedDepth { get; set; }
        public string Text { get; set; }
        public InterfaceLineStartLetter StartLetter { get; set; }
        public int Position1 { get; set; }
        public int Position2 { get; set; }
        public int Depth { get; set; }
        public int Speed { get; set; }
        public int Force { get; set; }
    }

    public class PenetrationLogReader
    {
        // Letter, first value, second value, depth, speed, then signal and force where the layout has them.
        private static readonly Regex valuesLine = new Regex("([ABCDEFZ]),([0-9]+),([0-9]+),([0-9]+),([0-9]+)(?:,([0-9]+))?(?:,([0-9]+))?$");

        public List<PenetrationLogLine> FileContent { get; } = new List<PenetrationLogLine>();
        /// <summary>
        /// Filtered again into a new list on every read.
        /// </summary>
        public List<PenetrationLogLine> LoggingMessages => FileContent.Where(x => x.IsLoggingMessageLine).ToList();

        public PenetrationLogReader(FileInfo fileInfo, RestoreLogX restoreLogX)
        {
            var path = Path.ChangeExtension(fileInfo.FullName, Description.Get(FileType.Log));
            if (!File.Exists(path))
                return;
            foreach (var row in File.ReadAllLines(path))
            {
                // The limit of four keeps any semicolons inside the text in parts[3], the column
                // PenetrationLog writes last.
                var parts = row.Split(new[] { ';' }, 4);
                if (parts.Length != 4 || !DateTime.TryParseExact(parts[0], Description.Get(Constants.DateFormat.LogRow), CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                    continue;
                // Event lines keep the default state and depth values.
                var line = new PenetrationLogLine { DT = dt, Text = parts[3], IsLoggingMessageLine = parts[3].StartsWith("<") };
                if (!line.IsLoggingMessageLine)
                {
                    var m = valuesLine.Match(parts[3]);
                    if (!m.Success || !Enum.TryParse(parts[1], out DecodingState state))
                        continue;
                    line.DecodingState = state;
                    // A blank depth column, as written when a line had no accepted depth, becomes
                    // null.
                    line.CalculatedDepth = int.TryParse(parts[2], out var depth) ? depth : (int?)null;
                    line.StartLetter = (InterfaceLineStartLetter)Enum.Parse(typeof(InterfaceLineStartLetter), m.Groups[1].Value);
                    line.Position1 = int.Parse(m.Groups[2].Value);
                    line.Position2 = int.Parse(m.Groups[3].Value);
                    line.Depth = int.Parse(m.Groups[4].Value);
                    line.Speed = int.Parse(m.Groups[5].Value);
                    // With a null restoreLogX, or any other transmission, Force stays 0.
                    if (restoreLogX?.Transmission == Transmission.WirelessForce && m.Groups[7].Success)
                        line.Force = int.Parse(m.Groups[7].Value);
                }
                FileContent.Add(line);
            }
        }
    }
}
