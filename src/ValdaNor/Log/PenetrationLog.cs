using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;

namespace ValdaNor.Log
{
    /// <summary>
    /// Writes every raw interface line of a test to &lt;name&gt;.log, one per line:
    /// time;decoding state;calculated depth (mm, blank when the line carried no accepted depth);text.
    /// Event lines carry a LoggingMessage text such as &lt;ZERO&gt; in place of the raw line. Lines are
    /// queued by the serial thread and written at least once a second and by PrintQueue.
    /// </summary>
    public class PenetrationLog
    {
        private readonly string path;
        private readonly ConcurrentQueue<string> queue = new ConcurrentQueue<string>();
        private DateTime lastPrint = DateTime.Now;

        public PenetrationLog(FileInfo fileInfo, string version, bool restored)
        {
            path = Path.ChangeExtension(fileInfo.FullName, Description.Get(FileType.Log));
            Add(DateTime.Now, "", null, $"<VERSION {version}{(restored ? " RESTORED" : "")}>");
        }

        public void AddLogline(string line, DateTime dt, DecodingState state, int? calculatedDepth)
        {
            Add(dt, state.ToString(), calculatedDepth, line);
        }

        public void AddLoggingMessage(LoggingMessage message)
        {
            Add(DateTime.Now, "", null, Description.Get(message));
        }

        public void AddDepthResetMessage(int fromDepth, int toDepth)
        {
            Add(DateTime.Now, "", null, $"<DEPTH RESET {fromDepth} {toDepth}>");
        }

        private void Add(DateTime dt, string state, int? depth, string text)
        {
            queue.Enqueue(string.Join(";", dt.ToString(Description.Get(Constants.DateFormat.LogRow), CultureInfo.InvariantCulture), state, depth?.ToString(CultureInfo.InvariantCulture), text));
            if ((DateTime.Now - lastPrint).TotalSeconds >= 1)
                PrintQueue();
        }

        public void PrintQueue()
        {
            lock (queue)
            {
                lastPrint = DateTime.Now;
                using (var writer = new StreamWriter(path, true))
                    while (queue.TryDequeue(out var line))
                        writer.WriteLine(line);
            }
        }
    }
}
