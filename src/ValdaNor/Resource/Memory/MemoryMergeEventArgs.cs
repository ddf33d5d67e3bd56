/*
 * Carries a memory merge status string to event handlers; Status is set only in the constructor.
 */
using System;
namespace ValdaNor.Resource.Memory
{
    public class MemoryMergeEventArgs : EventArgs
    {
        public string Status { get; private set; }

        public MemoryMergeEventArgs(string memoryMergeStatus)
        {
            this.Status = memoryMergeStatus;
        }
    }
}
