/*
 * Lists drill rig scaling levels and the tab pages of the equipment and probe setting views.
 */
namespace Equipment
{
    public enum DrillRigScalingOption
    {
        None,
        Low,
        High
    }

    public enum TabPageEquipment
    {
        Select,
        Probe,
        DrillRig,
        Conductivity,
        ProbeZero,
    }

    public enum TabPageProbe
    {
        Info,
        Zero
    }
}
