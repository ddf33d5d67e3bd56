/*
 * Manages probe memory downloads and the .mem files they leave on disk. The static constructor
 * subscribes to ProbeConnection.OnMemoryDumped, so each dump event writes a file and sets
 * LastMemoryFile. That subscription exists only once some member of ProbeMemoryHandler has been
 * touched. Erase and DumpMemory run the ProbeConnection calls on the thread pool, and DumpMemory
 * shares one cancellation source with DumpMemoryAbort. MemoryFiles rescans the folder on every
 * read, and CheckIfMemoryFileIsAvailable picks from it a file that covers a test's time span.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using ValdaNor.ProbeSpace.Memory;

namespace Equipment.Probespace
{
    public static class ProbeMemoryHandler
    {
        /// <summary>
        /// Keeps each download that holds a header as a .mem file under MemoryPath, named as
        /// MemoryFileInfo reads it (the end rounded up to the minute, so the name covers the last
        /// row; the measured clock offset as -P/-N seconds) with the offset as MemoryFile's first line.
        /// </summary>
        public static FileInfo LastMemoryFile { get; private set; }
        static ProbeMemoryHandler()
        {
            ProbeConnection.OnMemoryDumped += (s, e) =>
            {
                LastMemoryFile = null;
                // A dump whose first timestamp falls in the year 2000 is not saved, and
                // LastMemoryFile stays null.
                if (e.First.Year == 2000) return;
                var ci = System.Globalization.CultureInfo.InvariantCulture;
                // TimeSpan.MaxValue means no offset: the file's first line becomes 0 and the name
                // gets no -P/-N part.
                var diff = e.Diff == TimeSpan.MaxValue ? TimeSpan.Zero : e.Diff;
                // Rounded to whole seconds for the name only. For example, -2.6 s gives -3 and the
                // suffix -N3, while the first line keeps -2.6.
                var sec = (long)Math.Round(diff.TotalSeconds);
                // Adding one minute less one tick rounds the end up. A last row at 10:15:30
                // becomes 10:16 in the name, while one at exactly 10:15:00 stays 10:15.
                var name = $"{e.Serial}-{e.First.ToString("yyyyMMddHHmm", ci)}-{e.Last.AddTicks(TimeSpan.TicksPerMinute - 1).ToString("yyyyMMddHHmm", ci)}-{DateTime.Now.ToString("yyyyMMddHHmmss", ci)}{(e.Diff == TimeSpan.MaxValue ? "" : (sec < 0 ? "-N" : "-P") + Math.Abs(sec))}.mem";
                Directory.CreateDirectory(Constants.Files.MemoryPath);
                LastMemoryFile = new FileInfo(Path.Combine(Constants.Files.MemoryPath, name));
                // The offset line comes first, then each dumped line in order. An existing file
                // with the same name is overwritten.
                File.WriteAllLines(LastMemoryFile.FullName, new[] { diff.TotalSeconds.ToString(ci) }.Concat(e.Memory));
            };
        }
        public static async Task<bool> Erase()
        {
            return await Task.Run(() => ProbeConnection.EraseMemory());
        }
        /// <summary>
        /// DumpMemory replaces this source on each call, so DumpMemoryAbort cancels only the most
        /// recent dump. An abort before any dump cancels a source that the next DumpMemory
        /// discards.
        /// </summary>
        static CancellationTokenSource CTsource = new CancellationTokenSource();
        public static void DumpMemoryAbort()
        {
            CTsource.Cancel();
        }
        public static async Task<bool> DumpMemory(DateTime from, DateTime to)
        {
            CTsource = new CancellationTokenSource();
            // The token is read from the field when the task starts running, not when this method
            // is called.
            return await Task.Run(() => ProbeConnection.DumpMemory(false, from, to, CTsource.Token));
        }
        public static async Task<bool> DumpMemory()
        {
            CTsource = new CancellationTokenSource();
            // Passes true with default dates in place of the from/to range.
            return await Task.Run(() => ProbeConnection.DumpMemory(true, default(DateTime), default(DateTime), CTsource.Token));
        }
        /// <summary>
        /// Returns the first file for that probe whose compensated span contains the whole test.
        /// Each list is ordered newest download first, so the newest covering file wins. Returns
        /// null when the folder is missing, the serial has no files, or no file covers the test.
        /// Each read of MemoryFiles rescans the folder, up to three times here.
        /// </summary>
        public static MemoryFileInfo CheckIfMemoryFileIsAvailable(int serial, DateTime testStart, DateTime testEnd)
        {
            if(MemoryFiles == null)
            {
                return null;
            }
            if (!MemoryFiles.ContainsKey(serial))
            {
                return null;
            }
            return MemoryFiles[serial].Where(x => testStart >= x.StartCompensated && x.EndCompensated >= testEnd).FirstOrDefault();
        }
        /// <summary>
        /// Every read lists all .mem files in the folder and its subfolders and drops those
        /// MemoryFileInfo could not decode. It groups the rest by Probe and sorts each group by
        /// FileDownloaded, newest first. Returns null if the folder does not exist.
        /// </summary>
        public static Dictionary<int, List<MemoryFileInfo>> MemoryFiles
        {
            get
            {
                if (!Directory.Exists(Constants.Files.MemoryPath))
                {
                    return null;
                }
                List<MemoryFileInfo> memoryFiles = new List<MemoryFileInfo>();
                new DirectoryInfo(Constants.Files.MemoryPath).GetFiles("*.mem", SearchOption.AllDirectories).ToList().ForEach(x =>
                {
                    memoryFiles.Add(new MemoryFileInfo(x));
                });
                return memoryFiles.Where(x => x.IsDecodedOK).ToList().GroupBy(x => x.Probe).ToDictionary(z => z.Key, z => z.ToList().OrderByDescending(s => s.FileDownloaded).ToList());
            }
        }
    }

    public class ProbeSyncedEventArgs : EventArgs
    {
        public DateTime DT { get; private set; }
        public string Serial { get; private set; }
        public TimeSpan TimeDiff { get; private set; }

        /// <summary>
        /// DT is the local time when the args are built, not a time reported by the probe.
        /// </summary>
        public ProbeSyncedEventArgs(string serial, TimeSpan timeDiff)
        {
            Serial = serial;
            DT = DateTime.Now;
            TimeDiff = timeDiff;
        }
    }

    /// <summary>
    /// DT is a public field, rebuilt from ticks, so its Kind is Unspecified.
    /// </summary>
    public class ProbeZero
    {
        public double PointResistance { get; set; }
        public double Friction { get; set; }
        public double PorePressure { get; set; }
        public DateTime DT;
        public ProbeZero(double pointResistance, double friction, double porePressure, DateTime dt)
        {
            PointResistance = pointResistance;
            Friction = friction;
            PorePressure = porePressure;
            DT = new DateTime(dt.Ticks); 
        }
    }

    /// <summary>
    /// Each of the six slots is null until it is set.
    /// </summary>
    public class ProbeZeroBundle
    {
        public ProbeZero StartDigital { get; set; }
        public ProbeZero StartCalculated { get; set; }
        public ProbeZero EndDigital { get; set; }
        public ProbeZero EndCalculated { get; set; }
        public ProbeZero EndDigitalSecond { get; set; }
        public ProbeZero EndCalculatedSecond { get; set; }
    }
}
