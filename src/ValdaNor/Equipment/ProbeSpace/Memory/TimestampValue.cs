/*
 * Pairs a timestamp with a double reading; both properties stay settable after construction.
 */
using System;

namespace ValdaNor.Equipment.ProbeSpace.Memory
{
    public class TimestampValue
    {
        public DateTime Timestamp { get; set; }
        public double Value { get; set; }

        public TimestampValue(DateTime timestamp, double value)
        {
            Timestamp = timestamp;
            Value = value;
        }
    }
}
