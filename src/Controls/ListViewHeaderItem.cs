using Avalonia.Controls;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>A header shown above a group of a list's items: content with its padding.</summary>
    public class ListViewHeaderItem : ContentControl
    {
    }
}
