using Avalonia.Controls;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>The list of a command bar's commands that do not fit: a scrollable items control.</summary>
    public class CommandBarOverflowPresenter : ItemsControl
    {
    }
}
