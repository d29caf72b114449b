namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// The library's button: Avalonia's button under its own style key, so that only the styles
    /// written for this type (the back button's, the split button's parts) reach it.
    /// </summary>
    public class Button : Avalonia.Controls.Button
    {
    }
}
