using Avalonia.Controls;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// The line between groups of items in a menu flyout. As a separator, a menu takes it as it
    /// is rather than wrapping it in a menu item.
    /// </summary>
    public class MenuFlyoutSeparator : Separator
    {
    }
}
