/*
 * Reports memory dump progress as a count, a message and a timestamp; the timestamp is rebuilt
 * from ticks, which keeps its value but leaves its Kind Unspecified.
 */
using System;

namespace Equipment.Probespace.Memory
{
    public class MemoryDumpProgressEventArgs : EventArgs
    {
        public DateTime DT { get; private set; }
        public int Count { get; private set; }
        public string Message { get; private set; }

        public MemoryDumpProgressEventArgs(int progress, string message, DateTime block)
        {
            DT = new DateTime(block.Ticks);
            Count = progress;
            Message = message;

        }
    }
}
