using Avalonia.Controls.Primitives;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// A line between a command bar's commands; its template and the <c>:overflow</c> state
    /// (a horizontal line in the overflow list) come from the styles.
    /// </summary>
    public class CommandBarSeparator : TemplatedControl
    {
    }
}
