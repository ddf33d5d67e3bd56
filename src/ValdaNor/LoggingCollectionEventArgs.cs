using System;
using System.Collections.Generic;
using Equipment.Probespace;

namespace ValdaNor
{
    /// <summary>
    /// Event args for the logging collection thread
    /// </summary>
    public class LoggingCollectionEventArgs : EventArgs
    {
        /// <summary>
        /// Hardware channel the event belongs to
        /// </summary>
        public DetectedHardwareChannel DetectedChannel { get; private set; }

        /// <summary>
        /// Collected probe data
        /// </summary>
        public List<ProbeData> ProbeData { get; private set; }

        /// <summary>
        /// Create instance
        /// </summary>
        /// <param name="probeData"></param>
        /// <param name="detectedChannel"></param>
        public LoggingCollectionEventArgs(List<ProbeData> probeData, DetectedHardwareChannel detectedChannel) : base()
        {
            // Both values are stored as given, and the list is shared by reference with the
            // collection thread that raised the event.
            DetectedChannel = detectedChannel;
            // Handlers should not assume they own ProbeData, because the raiser may still hold and
            // modify the same list.
            ProbeData = probeData;
        }
    }
}
