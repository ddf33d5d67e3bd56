/*
 * Defines three event argument types for probe readings, each filled only by its constructors. The
 * first holds a first reading, a zero reference and the detected channels. The second holds a
 * reading and two zero references. The third holds a list of readings and optional detected
 * channels.
 */
using Equipment.Probespace;
using System;
using System.Collections.Generic;

namespace ValdaNor
{
    public class SgfPrintStartEventArgs : EventArgs
    {
        public ProbeData FirstData { get; private set; }
        public ProbeZero ProbeZero { get; private set; }
        public DetectedHardwareChannel DetectedChannels { get; private set; }
        public SgfPrintStartEventArgs(ProbeData firstData, ProbeZero probeZero, DetectedHardwareChannel detectedChannels)
        {
            FirstData = firstData;
            ProbeZero = probeZero;
            DetectedChannels = detectedChannels;
        }
    }

    public class SgfPrintEndEventArgs : EventArgs
    {
        public ProbeData ProbeData { get; private set; }
        public ProbeZero ProbeZero { get; private set; }
        public ProbeZero ProbeZeroSecond { get; private set; }
        public SgfPrintEndEventArgs(ProbeData probeData, ProbeZero probeZero, ProbeZero probeZeroSecond)
        {
            ProbeData = probeData;
            ProbeZero = probeZero;
            ProbeZeroSecond = probeZeroSecond;
        }
    }

    public class SgfPrintEventArgs : EventArgs
    {
        public List<ProbeData> ProbeData { get; private set; }
        public DetectedHardwareChannel DetectedChannels { get; private set; }
        /// <summary>
        /// Wraps the single reading in a new one-element list, and DetectedChannels stays null.
        /// </summary>
        public SgfPrintEventArgs(ProbeData probeData)
        {
            ProbeData = new List<ProbeData>();
            ProbeData.Add(probeData);
        }

        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy, so later changes to that list
        /// show through, and channels default to null.
        /// </summary>
        public SgfPrintEventArgs(List<ProbeData> probeData, DetectedHardwareChannel detectedChannels = null)
        {
            ProbeData = probeData;
            DetectedChannels = detectedChannels;
        }
    }
}
