/*
 * States of a seismic adapter, from waiting for a trigger to stopped.
 */
namespace ValdaNor.Seismic.Enums
{
    public enum AdapterStatus
    {
        WaitForTrigg,
        TriggDetected,
        Downloading,
        Stopped,
        GettingSettings
    }
}
