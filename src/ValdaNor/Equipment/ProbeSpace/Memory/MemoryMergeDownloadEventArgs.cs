/*
 * Carries one probe serial number string for an event, set at construction and read-only
 * afterwards.
 */
using System;

namespace ValdaNor.Equipment.ProbeSpace.Memory
{
    public class MemoryMergeDownloadEventArgs : EventArgs
    {
        public string ProbeSerialnumber { get; private set; }
        public MemoryMergeDownloadEventArgs(string serialnumber)
        {
            ProbeSerialnumber = serialnumber;
        }
    }
}
