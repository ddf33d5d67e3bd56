/*
 * Status reports of the software updater: progress, checksum, completion and failures.
 */
namespace ValdaNor.SoftwareUpdater
{
    public enum SoftwareUpdaterStatus
    {
        Progress,
        Checksum,
        DownloadCompleted,
        NewVersion,
        NoNetwork,
        Failed
    }
}
