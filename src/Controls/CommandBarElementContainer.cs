using Avalonia.Controls;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>A command bar item that holds any content; its template is a plain presenter.</summary>
    public class CommandBarElementContainer : ContentControl
    {
    }
}
