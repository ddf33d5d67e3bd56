/*
 * Choices for how often to check for updates, including disabled.
 */
namespace ValdaNor
{
    public enum UpdateCheckInterval
    {
        Start,
        Day,
        Week,
        Month,
        Disabled
    }
}
