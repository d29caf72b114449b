using Avalonia.Controls;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>The library's frame: a content control that shows its content through its template.</summary>
    public class Frame : ContentControl
    {
    }
}
