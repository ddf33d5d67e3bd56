/*
 * Defines the value types for probe readings and connection events, plus a rolling window of
 * samples for one channel. ProbeChannelZero is fed through AddSample, which records the newest
 * reading and drops samples older than SecondsRequired. Every other member reads that window under
 * the same lock, so sampling and display can run on different threads. Statistics skip NaN
 * entries: digital-only samples count toward AverageDigital but not toward Min, Max, Range or
 * Average.
 */
using FTD2XX_NET;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace Equipment.Probespace
{
    public class TimeStampedValue
    {
        public DateTime TimeStamp { get; private set; }
        public double Value { get; private set; }
        public double ValueDigital { get; private set; }

        public TimeStampedValue(DateTime timeStamp, double value, double valueDigital)
        {
            TimeStamp = timeStamp;
            Value = value;
            ValueDigital = valueDigital;
        }

        /// <summary>
        /// Digital-only reading. Value is NaN, so the value-based statistics ignore this sample.
        /// </summary>
        public TimeStampedValue(DateTime timeStamp, double valueDigital)
        {
            TimeStamp = timeStamp;
            Value = double.NaN;
            ValueDigital = valueDigital;
        }
    }

    public class ProbeChannelZero
    {
        /// <summary>
        /// Becomes true the first time a sample ages out of the window, meaning a full
        /// SecondsRequired span has been collected. It is never reset.
        /// </summary>
        public bool IsDone { get; private set; }
        public double CurrentValue { get; private set; }
        public double CurrentValueDigital { get; private set; }

        private Collection<TimeStampedValue> Samples { get; set; }

        public int SecondsRequired { get; private set; }

        private readonly object _samplesLock = new object();

        /// <summary>
        /// Returns a copy taken under the lock, so callers can enumerate it while AddSample keeps
        /// running.
        /// </summary>
        public IReadOnlyList<TimeStampedValue> GetSamples()
        {
            lock (_samplesLock)
            {
                return Samples.ToList().AsReadOnly();
            }
        }

        public int ElapsedSeconds
        {
            get
            {
                lock (_samplesLock)
                {
                    if (Samples == null || Samples.Count == 0) return 0;
                    // Span between the oldest and newest sample, capped at SecondsRequired and
                    // truncated toward zero. For example, samples from 0 s to 7.9 s give 7.
                    return (int)Math.Min((Samples.Last().TimeStamp - Samples.First().TimeStamp).TotalSeconds, SecondsRequired);
                }
            }
        }

        public double Min
        {
            get
            {
                lock (_samplesLock)
                {
                    // NaN values are filtered out first. With none left, the result is NaN rather
                    // than an exception from Min on an empty list.
                    var validValues = Samples.Where(x => !double.IsNaN(x.Value)).Select(x => x.Value).ToList();
                    if (validValues.Count == 0)
                        return double.NaN;
                    return validValues.Min();
                }
            }
        }

        public double Max
        {
            get
            {
                lock (_samplesLock)
                {
                    var validValues = Samples.Where(x => !double.IsNaN(x.Value)).Select(x => x.Value).ToList();
                    if (validValues.Count == 0)
                        return double.NaN;
                    return validValues.Max();
                }
            }
        }

        public double Range
        {
            get
            {
                lock (_samplesLock)
                {
                    var validValues = Samples.Where(x => !double.IsNaN(x.Value)).Select(x => x.Value).ToList();
                    if (validValues.Count == 0)
                        return double.NaN;
                    return validValues.Max() - validValues.Min();
                }
            }
        }

        public ProbeChannelZero(int secondsRequired)
        {
            this.IsDone = false;
            this.Samples = new Collection<TimeStampedValue>();
            this.SecondsRequired = secondsRequired;
            this.CurrentValue = double.NaN;
            this.CurrentValueDigital = double.NaN;
        }

        /// <summary>
        /// Unlike Min, Max and Range, both averages return 0 when no valid sample exists, so 0 can
        /// mean either no data or a true zero average.
        /// </summary>
        public double AverageDigital()
        {
            lock (_samplesLock)
            {
                var validSamples = Samples.Where(x => !double.IsNaN(x.ValueDigital)).ToList();
                if (validSamples.Count == 0)
                    return 0;
                return validSamples.Average(x => x.ValueDigital);
            }
        }

        public double Average()
        {
            lock (_samplesLock)
            {
                var validSamples = Samples.Where(x => !double.IsNaN(x.Value)).ToList();
                if (validSamples.Count == 0)
                    return 0;
                return validSamples.Average(x => x.Value);
            }
        }

        public void AddSample(double value, double valueDigital, DateTime timeStamp)
        {
            lock (_samplesLock)
            {
                // The current fields take the newest reading even when it is NaN, so they may show
                // NaN while the averages still report earlier data.
                CurrentValue = value;
                CurrentValueDigital = valueDigital;
                Samples.Add(new TimeStampedValue(timeStamp, value, valueDigital));

                // Only the oldest entry is checked, so trimming relies on samples arriving in
                // timestamp order. With SecondsRequired 10 and samples at 0, 1, ..., 11 s, adding
                // 11 s finds 11 > 10, removes the 0 s sample and sets IsDone, leaving a 10 s span.
                while (Samples.Count > 0 && (timeStamp - Samples[0].TimeStamp).TotalSeconds > SecondsRequired)
                {
                    IsDone = true;
                    Samples.RemoveAt(0);
                }
            }
        }
    }

    public class DetectedHardwareChannel
    {
        public bool Depth { get; set; }
        public bool PointResistance { get; set; }
        public bool Friction { get; set; }
        public bool PorePressure { get; set; }
        public bool Tilt { get; set; }
        public bool Speed { get; set; }
        public bool Voltage { get; set; }
        public bool Temperature { get; set; }
        public bool Force { get; set; }
        public bool Conductivity { get; set; }
    }

    public class ProbeConnectedEventArgs : EventArgs
    {
        public TimeSpan TimeDiff { get; private set; }
        public string SerialNumber { get; private set; }
        public bool IsDisconnected { get; private set; }

        /// <summary>
        /// Disconnection form: TimeDiff stays zero and SerialNumber stays null.
        /// </summary>
        public ProbeConnectedEventArgs(bool disconnected)
        {
            IsDisconnected = disconnected;
        }

        /// <summary>
        /// Connection form, which always marks the probe as connected.
        /// </summary>
        public ProbeConnectedEventArgs(TimeSpan timeDiff, string serialNumber)
        {
            IsDisconnected = false;
            TimeDiff = timeDiff;
            SerialNumber = serialNumber;
        }
    }
}
