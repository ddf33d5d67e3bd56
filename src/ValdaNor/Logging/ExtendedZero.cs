/*
 * Appends an extended zero reading report to a .txt file that shares the given path's name and
 * folder. The first write in the process, or any write to a missing or empty file, adds a header
 * block with field test and probe certificate details. Every call then adds a labelled,
 * timestamped section with a half-second time series of the detected probe channels and an
 * Avg/Min/Max/Range summary. CreateZeroTextAndWriteToFile is the entry point; it opens the file
 * for appending and calls the writers in a fixed order. Detected channels always appear in QC, FS,
 * U, TA, Temp order.
 */
using ValdaNor.Equipment.ProbeSpace;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Equipment.Probespace;
namespace ValdaNor.Logging
{
    public static class ExtendedZero
    {
        /// <summary>
        /// Shared by every call for the life of the process. Once set, it is never cleared, so
        /// later calls add a header only when the file is missing or empty.
        /// </summary>
        private static bool fileHeaderWritten = false;

        public static void CreateZeroTextAndWriteToFile(string fullFilename, ProbeChannelZero Qc, ProbeChannelZero Fs, ProbeChannelZero U, ProbeChannelZero tilt, ProbeChannelZero temperature, DetectedHardwareChannel detected, string number = "")
        {
            // Only the extension of the given path is replaced, so "x.dat" becomes "x.txt" in the
            // same folder.
            FileInfo textFile = new FileInfo(Path.ChangeExtension(fullFilename, ".txt"));

            try
            {
                // This is checked before the StreamWriter opens, because opening in append mode
                // creates the file, which would make it look new-and-empty or existing depending
                // on timing.
                bool isNewFile = !textFile.Exists || textFile.Length == 0;

                using (var file = new StreamWriter(textFile.FullName, append: true))
                {
                    // The header is also written on the first call in a process even when the file
                    // already holds earlier sections. The flag is set even if WriteFileHeader
                    // returns early with nothing written.
                    if (isNewFile || !fileHeaderWritten)
                    {
                        WriteFileHeader(file, fullFilename);
                        fileHeaderWritten = true;
                    }

                    WriteSectionHeader(file, number);
                    WriteTimeSeries(file, Qc, Fs, U, tilt, temperature, detected, number);
                    file.WriteLine();
                    WriteSummary(file, Qc, Fs, U, tilt, temperature, detected, number);
                    file.WriteLine();
                }
            }
            catch (Exception ex)
            {
                // Any exception from opening or writing is shown to the user and not rethrown, so
                // the caller cannot tell that the write failed. Text written before the failure
                // stays in the file.
                MessageBox.Show(ex.Message);
            }
        }

        private static void WriteFileHeader(StreamWriter file, string fullFilename)
        {
            var fieldTest = PenetrationHandler.FieldTest;
            // With no field test there is no header at all, not even the banner lines.
            if (fieldTest == null) return;
            var inv = CultureInfo.InvariantCulture;

            file.WriteLine("========================================");
            file.WriteLine("Extended Zero Report");
            file.WriteLine("========================================");

            if (!string.IsNullOrEmpty(fieldTest.ProjectName))
                file.WriteLine($"Project:         {fieldTest.ProjectName}");
            if (!string.IsNullOrEmpty(fieldTest.ProjectNumber))
                file.WriteLine($"Project Number:  {fieldTest.ProjectNumber}");
            if (!string.IsNullOrEmpty(fieldTest.Borehole))
                file.WriteLine($"Borehole:        {fieldTest.Borehole}");
            if (!string.IsNullOrEmpty(fieldTest.OperatorName))
                file.WriteLine($"Operator:        {fieldTest.OperatorName}");
            if (!string.IsNullOrEmpty(fieldTest.StartTime))
                file.WriteLine($"Date:            {fieldTest.StartTime}");
            if (!string.IsNullOrEmpty(fieldTest.MethodCode))
                file.WriteLine($"Method:          {fieldTest.MethodCode}");

            if (!string.IsNullOrEmpty(fieldTest.PositionSurveyingX))
                file.WriteLine($"Position X:      {fieldTest.PositionSurveyingX}");
            if (!string.IsNullOrEmpty(fieldTest.PositionSurveyingY))
                file.WriteLine($"Position Y:      {fieldTest.PositionSurveyingY}");
            if (!string.IsNullOrEmpty(fieldTest.PositionSurveyingZ))
                file.WriteLine($"Position Z:      {fieldTest.PositionSurveyingZ}");

            // A zero value is treated as no predrilling and the line is left out.
            if (fieldTest.Predrilling != 0)
                file.WriteLine($"Predrilling:     {DepthConverter.ConvertFromMillimeterToUnit(fieldTest.Predrilling, Unit.Depth.Meter).ToString("0.00", inv)} m");
            if (fieldTest.DrillingRig != null)
                file.WriteLine($"Drill Rig:       {fieldTest.DrillingRig.SerialNumber.ToString()}");

            if (fieldTest.ProbeCertificate != null)
            {
                var cert = fieldTest.ProbeCertificate;
                file.WriteLine("----------------------------------------");
                file.WriteLine("Probe");
                file.WriteLine("----------------------------------------");
                file.WriteLine($"Serial Number:   {cert.SerialNumber.ToString()}");
                file.WriteLine($"Area Point:      {((decimal)cert.AreaPoint).ToString(inv)}");
                file.WriteLine($"Area Friction:   {((decimal)cert.AreaFriction).ToString(inv)}");
                file.WriteLine($"Area Factor A:   {((decimal)cert.AreaFactorA).ToString(inv)}");
                file.WriteLine($"Area Factor B:   {((decimal)cert.AreaFactorB).ToString(inv)}");
                file.WriteLine($"Scale Qc:        {cert.ScalingFactorPoint.ToString(inv)}");
                file.WriteLine($"Scale Fs:        {cert.ScalingFactorFriction.ToString(inv)}");
                file.WriteLine($"Scale U:         {cert.ScalingFactorPorePressure.ToString(inv)}");
                file.WriteLine($"Scale Tilt:      {((decimal)cert.ScalingFactorTilt).ToString(inv)}");
                file.WriteLine($"Scale Temp:      {((decimal)cert.ScalingFactorTemperature).ToString(inv)}");
                file.WriteLine($"Range Qc:        {cert.RangePoint.ToString(inv)}");
                file.WriteLine($"Range Fs:        {cert.RangeFriction.ToString(inv)}");
                file.WriteLine($"Range U:         {cert.RangePorePressure.ToString(inv)}");
            }

            file.WriteLine("========================================");
            file.WriteLine();
        }

        private static void WriteSectionHeader(StreamWriter file, string number)
        {
            // Any value other than "1" or "2", including the default empty string, is labelled as
            // the start zero.
            string label = number switch
            {
                "1" => "End Zero 1",
                "2" => "End Zero 2",
                _ => "Start Zero"
            };
            // The timestamp is local time in invariant format, so the report looks the same
            // whatever the machine's culture.
            file.WriteLine($"--- {label} --- {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)} ---");
        }

        private static void WriteTimeSeries(StreamWriter file, ProbeChannelZero Qc, ProbeChannelZero Fs, ProbeChannelZero U, ProbeChannelZero tilt, ProbeChannelZero temperature, DetectedHardwareChannel detected, string number)
        {
            var channels = new List<ProbeChannelZero>();
            var names = new List<string>();
            var decimals = new List<int>();

            // The three lists stay aligned by index: entry i of channels, names and decimals
            // describes the same column. QC uses four decimals and the rest use two. WriteSummary
            // builds the same lists with the same rules, so its columns match these.
            if (detected.PointResistance) { channels.Add(Qc); names.Add("QC"); decimals.Add(4); }
            if (detected.Friction) { channels.Add(Fs); names.Add("FS"); decimals.Add(2); }
            if (detected.PorePressure) { channels.Add(U); names.Add("U"); decimals.Add(2); }
            if (detected.Tilt) { channels.Add(tilt); names.Add("TA"); decimals.Add(2); }
            if (detected.Temperature) { channels.Add(temperature); names.Add("Temp"); decimals.Add(2); }

            if (channels.Count == 0) return;

            var channelArray = channels.ToArray();

            // Find earliest first-sample time across all channels
            DateTime? earliest = null;
            foreach (var ch in channelArray)
            {
                var samples = ch.GetSamples();
                if (samples.Count > 0)
                {
                    if (!earliest.HasValue || samples[0].TimeStamp < earliest.Value)
                        earliest = samples[0].TimeStamp;
                }
            }
            // Reached when every detected channel has no samples; then neither a header row nor
            // any data row is written.
            if (earliest == null) return;
            DateTime globalStart = earliest.Value;

            // Build master time index: rounded to 0.5s intervals
            var allTimes = new SortedSet<double>();
            foreach (var ch in channelArray)
            {
                foreach (var sample in ch.GetSamples())
                {
                    // Seconds since the earliest sample, rounded to the nearest half second. For
                    // example, 1.26 s gives 2.52, which rounds to 3 and becomes 1.5, while 1.24 s
                    // gives 2.48, which rounds to 2 and becomes 1.0. The same formula is used when
                    // indexing at 166, so the lookups at 186 match exactly.
                    double t = Math.Round((sample.TimeStamp - globalStart).TotalSeconds * 2, MidpointRounding.AwayFromZero) / 2;
                    allTimes.Add(t);
                }
            }

            if (allTimes.Count == 0) return;

            // Index each channel's samples by rounded time for fast lookup
            var channelData = new Dictionary<double, double>[channelArray.Length];
            for (int i = 0; i < channelArray.Length; i++)
            {
                channelData[i] = new Dictionary<double, double>();
                foreach (var sample in channelArray[i].GetSamples())
                {
                    double t = Math.Round((sample.TimeStamp - globalStart).TotalSeconds * 2, MidpointRounding.AwayFromZero) / 2;
                    // When two samples of one channel round to the same half second, the later one
                    // in GetSamples order overwrites the earlier one.
                    channelData[i][t] = sample.Value;
                }
            }

            // Write header
            string header = "Time(s)";
            for (int c = 0; c < names.Count; c++)
                header += "\t" + names[c] + number;
            file.WriteLine(header);

            // Write rows — carry forward last known value for channels with fewer samples
            string[] lastVal = new string[channelArray.Length];
            // Channels start empty, so rows before a channel's first sample show a blank cell for
            // it rather than a zero.
            for (int i = 0; i < lastVal.Length; i++) lastVal[i] = "";

            foreach (double time in allTimes)
            {
                string row = time.ToString("F1", CultureInfo.InvariantCulture);
                for (int c = 0; c < channelArray.Length; c++)
                {
                    // When a channel has no sample at this time, its last formatted value is
                    // repeated. This keeps every row filled once that channel has reported.
                    if (channelData[c].ContainsKey(time))
                        lastVal[c] = FormatVal(channelData[c][time], decimals[c]);
                    row += "\t" + lastVal[c];
                }
                file.WriteLine(row);
            }
        }

        private static void WriteSummary(StreamWriter file, ProbeChannelZero Qc, ProbeChannelZero Fs, ProbeChannelZero U, ProbeChannelZero tilt, ProbeChannelZero temperature, DetectedHardwareChannel detected, string number)
        {
            var channels = new List<ProbeChannelZero>();
            var names = new List<string>();
            var decimals = new List<int>();

            if (detected.PointResistance) { channels.Add(Qc); names.Add("QC"); decimals.Add(4); }
            if (detected.Friction) { channels.Add(Fs); names.Add("FS"); decimals.Add(2); }
            if (detected.PorePressure) { channels.Add(U); names.Add("U"); decimals.Add(2); }
            if (detected.Tilt) { channels.Add(tilt); names.Add("TA"); decimals.Add(2); }
            if (detected.Temperature) { channels.Add(temperature); names.Add("Temp"); decimals.Add(2); }

            if (channels.Count == 0) return;

            // The leading tab leaves the first column blank, so the channel names sit above the
            // values and not above the Avg/Min/Max/Range labels.
            string sumHeader = "\t" + string.Join("\t", names.Select(n => n + number));
            string sumAvg = "Avg\t" + string.Join("\t", channels.Select((ch, i) => FormatVal(ch.Average(), decimals[i])));
            string sumMin = "Min\t" + string.Join("\t", channels.Select((ch, i) => FormatVal(ch.Min, decimals[i])));
            string sumMax = "Max\t" + string.Join("\t", channels.Select((ch, i) => FormatVal(ch.Max, decimals[i])));
            // Max and Min are rounded before subtracting, so Range always equals the difference of
            // the printed Max and Min. For example, with QC max 1.23456 and min 1.00004, the
            // printed values are 1.2346 and 1.0000, and Range is 0.2346.
            string sumRange = "Range\t" + string.Join("\t", channels.Select((ch, i) => FormatVal(Math.Round(ch.Max, decimals[i]) - Math.Round(ch.Min, decimals[i]), decimals[i])));

            file.WriteLine(sumHeader);
            file.WriteLine(sumAvg);
            file.WriteLine(sumMin);
            file.WriteLine(sumMax);
            file.WriteLine(sumRange);
        }

        private static string FormatVal(double value, int decimals)
        {
            // NaN becomes an empty cell rather than the text "NaN".
            if (double.IsNaN(value)) return "";
            string fmt = "F" + decimals.ToString();
            // Math.Round with no mode rounds midpoints to even, so 0.125 with two decimals gives
            // "0.12", not "0.13". The invariant culture always uses a dot as the decimal
            // separator.
            return Math.Round(value, decimals).ToString(fmt, CultureInfo.InvariantCulture);
        }
    }
}
