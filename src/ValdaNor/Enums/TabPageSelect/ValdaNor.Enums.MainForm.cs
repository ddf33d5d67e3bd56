/*
 * Selects tab pages across the main form and its sub-views: logging, memory and merge,
 * presentation, settings and the steps for starting a new penetration.
 */
namespace ValdaNor.Enums.TabPageSelect
{
    public enum Logging
    {
        Pushing,
        Dissipation,
        Blank,
        FullFlow
    }

    public enum MainForm
    {
        Menu,
        Logging,
        Seismic,
        LoggingDone,
        Blank,
        Debug
    }

    public enum Memory
    {
        Blank,
        Browse,
        Download,
        Merge,
        Erase
    }

    public enum Merge
    {
        FileSelect,
        Memory,
        Result
    }

    public enum Presentation
    {
        Info,
        Chart,
        Settings,
        Report
    }

    public enum Settings
    {
        DisplayUnits,
        Chart,
        Dissipation,
        Alarm,
        Interface,
        Preselect,
    }

    public enum StartNewPenetration
    {
        PenetrationInfo,
        PenetrationEquipment,
        PenetrationOptions
    }
}
