/*
 * Names the failure kinds a memory merge can report and the tab pages of the memory dump view.
 */
namespace Memory
{
    public enum MergeError
    {
        CPTreadError,
        RestoreLogX,
        MemoryFileInfo,
        MemoryFile,
        PenetrationLog,
        FullFlow,
        RestoredTest
    }

    public enum TabPageMemoryDump
    {
        Probe,
        TimeSpan,
        Progress
    }
}
