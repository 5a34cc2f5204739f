/*
 * Defines a scroll-or-stretch size mode and a control state numbered 1 to 5.
 */
namespace HomeDashboard.CustomControls
{
    public enum SizeMode
    {
        Scrollable,
        RatioStretch,
    }

    public enum State
    {
        Normal = 1,
        MouseOver = 2,
        MouseDown = 3,
        Disable = 4,
        Default = 5
    }
}
