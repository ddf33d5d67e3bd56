using System;
using System.Collections.Generic;

namespace ValdaNor
{
    /// <summary>
    /// Handle the alarm event.
    /// </summary>
    public class AlarmEventArgs : EventArgs
    {
        /// <summary>
        /// Get a list of channels.
        /// </summary>
        public List<Channel> Channels { get; private set; }

        /// <summary>
        /// Create new instance of the AlarmEventArgs class.
        /// </summary>
        /// <param name="channels">List of channels</param>
        public AlarmEventArgs(List<Channel> channels)
        {
            this.Channels = channels;
        }
    }
}
