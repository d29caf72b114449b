namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// The library's hyperlink button: Avalonia's, which opens its address on click, under its own
    /// style key.
    /// </summary>
    public class HyperlinkButton : Avalonia.Controls.HyperlinkButton
    {
    }
}
