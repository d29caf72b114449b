namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// The library's drop-down button: Avalonia's, which opens its flyout on click, under its own
    /// style key.
    /// </summary>
    public class DropDownButton : Avalonia.Controls.DropDownButton
    {
    }
}
