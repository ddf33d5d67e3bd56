/*
 * Loads a probe memory text file into timed rows and pairs such rows with log lines for CSV
 * export. The constructor reads the whole file once. The first line gives a time offset. Header
 * lines starting with # set the current base time and sample interval. Each letter line after them
 * becomes a row timed from the latest header.
 */
using ValdaNor.Log;
using ValdaNor.ProbeSpace.Memory;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValdaNor.Equipment.ProbeSpace.Memory
{
    public class MemoryFile
    {
        public FileInfo FI { get; set; }
        public string Content { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan TimeDiff { get; set; }
        public List<MemoryFileRow> Data { get; private set; }

        public MemoryFile(MemoryFileInfo memoryFileInfo)
        {
            Read(memoryFileInfo.StartFile, memoryFileInfo.EndFile, memoryFileInfo.FI);
        }

        private void Read(DateTime start, DateTime end, FileInfo fi)
        {
            FI = new FileInfo(fi.FullName);
            Start =new DateTime(start.Ticks);
            End = new DateTime(end.Ticks);

            double timeDiffSec = 0d;
            List<MemoryFileRow> memoryFileRows = new List<MemoryFileRow>();
            DateTime lastDate= new DateTime(0);

            // An empty file leaves the offset at zero and yields no rows.
            List<string> lines = File.ReadAllLines(fi.FullName, System.Text.Encoding.UTF8).ToList();
            Content = String.Join("\r\n", lines.ToArray());

            // The first line is read as seconds in invariant culture, so "2.5" gives 2.5 s; if it
            // does not parse, TryParse leaves zero. The value is stored in TimeDiff and is not
            // applied to the rows here.
            if (lines.Count > 0) double.TryParse(lines[0], NumberStyles.Float, CultureInfo.InvariantCulture, out timeDiffSec);
            TimeDiff = TimeSpan.FromSeconds(timeDiffSec);


            // Groups 1–11 are the header form: a yyMMdd date, an HHmmss time, then nine numbers.
            // Groups 12–15 are the row form: a letter and three numbers. An empty group 12 shows
            // that the header form matched.
            string regex = @"#,([0-9]{6}),([0-9]{6}),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+),([0-9]+$)|" +
                                                          @"([A|B|C|D|E|F]),(\d+),(\d+),(\d+)$";
            //#,141102,141917,10,498,10,498,0,0,0,0,0    curve
            //#,141201,090836,2,0,2,0,0,0,0,0,0          newpoint
            //B,498,155,0

            Regex rx = new Regex(regex);


            // Rows that come before any header use this interval and the zero base time.
            int memoryLineFrequencyMs = 390;

            // The loop starts at index 1 because index 0 holds the offset; lines matching neither
            // form are skipped.
            for (int i = 1; i < lines.Count; i++)
            {
                if (rx.IsMatch(lines[i]))
                {
                    Match m = rx.Match(lines[i]);

                    if (String.IsNullOrEmpty(m.Groups[12].Value))          //new area or pressure detected
                    {
                        // Group 6 is the fourth number after the time: 498 ms in the curve
                        // example. The interval is updated even if the date below fails to parse,
                        // and then the previous base time stays.
                        memoryLineFrequencyMs = int.Parse(m.Groups[6].Value, NumberStyles.Integer, CultureInfo.InvariantCulture);  //get memoryLineFrequencyMs

                        DateTime dt;
                        if (DateTime.TryParseExact(String.Format(CultureInfo.InvariantCulture, "{0}{1}", m.Groups[1].Value, m.Groups[2].Value), "yyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                        {
                            lastDate = dt;
                        }
                    }
                    else
                    {
                        // The row's last number counts samples from the header, starting at 1.
                        // With a 498 ms interval, a count of 3 gives 996 ms after the header time,
                        // and 0, as in the B example, gives 498 ms before it.
                        TimeSpan timeStampCorrection = new TimeSpan(0, 0, 0, 0, memoryLineFrequencyMs * (int.Parse(m.Groups[15].Value, NumberStyles.Integer, CultureInfo.InvariantCulture) - 1));

                        memoryFileRows.Add(new MemoryFileRow()
                        {
                            DT = new DateTime(lastDate.Add(timeStampCorrection).Ticks),
                            Position1 = int.Parse(m.Groups[13].Value, NumberStyles.Integer, CultureInfo.InvariantCulture),
                            Position2 = int.Parse(m.Groups[14].Value, NumberStyles.Integer, CultureInfo.InvariantCulture),
                            Letter = (InterfaceLineStartLetter)Enum.Parse(typeof(InterfaceLineStartLetter), m.Groups[12].Value),
                            Line = lines[i]
                        });


                    }
                }
            }

            Data = memoryFileRows;
        }

    }

    /// <summary>
    /// DT is the header time plus the sample offset; Line is the raw text.
    /// </summary>
    public class MemoryFileRow
    {
        public DateTime DT;
        public string Line;
        public int Position1;
        public int Position2;
        public InterfaceLineStartLetter Letter;
    }


    /// <summary>
    /// Pairs a log line with its matched memory row, which may be null; TimeCorrection shifts the
    /// row time before comparison.
    /// </summary>
    public class MemoryLogMatchLine
    {
        public PenetrationLogLine LogLine { get; set; }
        public MemoryFileRow MemoryLine { get; set; }
        public TimeSpan TimeCorrection;

        public DateTime CorrectedDT =>
            MemoryLine?.DT.Add(TimeCorrection) ?? DateTime.MinValue;

        public InterfaceLineStartLetter UsedLetter { get; set; }
        public bool LetterWasRestoredFromMemory { get; set; }

        /// <summary>
        /// Positive when the corrected memory time is later than the log time; NaN when there is no
        /// memory row.
        /// </summary>
        public double TimeDiffMs =>
            MemoryLine == null ? double.NaN : (CorrectedDT - LogLine.DT).TotalMilliseconds;

        public string ToCsv()
        {
            var sep = ";";
            // Fields follow CsvHeader order, so both must change together. With no memory row, the
            // memory fields are empty, CorrectedDT prints DateTime.MinValue and DiffMs prints NaN.
            return string.Join(sep,
                LogLine.DT.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                LogLine.StartLetter,
                LogLine.Position1,
                LogLine.Position2,
                LogLine.Depth,
                LogLine.Speed,
                LogLine.Force,
                LogLine.DecodingState,
                MemoryLine?.DT.ToString("yyyy-MM-dd HH:mm:ss.fff") ?? "",
                CorrectedDT.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                MemoryLine?.Letter.ToString() ?? "",
                MemoryLine?.Position1.ToString() ?? "",
                MemoryLine?.Position2.ToString() ?? "",
                TimeDiffMs.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture),
                UsedLetter,
                LetterWasRestoredFromMemory
            );
        }

        public static string CsvHeader =>
            "LogDT;LogLetter;LogPos1;LogPos2;Depth;Speed;Force;State;MemoryDT;CorrectedDT;MemoryLetter;MemoryPos1;MemoryPos2;DiffMs;UsedLetter;LetterRestoredFromMemory";
    }
}
