/*
 * Carries one memory dump to event handlers: the probe serial, the dumped lines, the first and
 * last timestamps and a time difference.
 */
using System;
using System.Collections.Generic;

namespace Equipment.Probespace.Memory
{
    public class MemoryDumpDataEventArgs : EventArgs
    {
        public DateTime First { get; private set; }
        public DateTime Last { get; private set; }
        public TimeSpan Diff { get; private set; }
        public List<string> Memory { get; private set; }
        public string Serial { get; private set; }

        public MemoryDumpDataEventArgs(string serial, List<string> memory, DateTime first, DateTime last, TimeSpan timeSpan)
        {
            
            Diff = new TimeSpan(timeSpan.Ticks);
            // Rebuilding a DateTime from its ticks keeps the value but sets its Kind to
            // Unspecified.
            First = new DateTime(first.Ticks);
            Last = new DateTime(last.Ticks);
            // The list is stored by reference, so the sender and every handler see the same lines.
            this.Memory = memory;
            Serial = serial;
        }
    }
}
