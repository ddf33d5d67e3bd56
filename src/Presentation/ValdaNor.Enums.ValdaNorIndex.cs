/*
 * Names the tab pages of the presentation view, from info to settings.
 */
namespace Presentation
{
    public enum TabPagePresentation
    {
        Info,
        Chart,
        Dissipation,
        Settings
    }
}
