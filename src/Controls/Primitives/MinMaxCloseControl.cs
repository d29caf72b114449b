using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Chrome;

namespace FluentAvalonia.UI.Controls.Primitives
{
    /// <summary>
    /// The minimise, maximise/restore and close buttons of the window it sits in. Avalonia's
    /// caption buttons do the work (button clicks, <c>:maximized</c> and the other window-state
    /// pseudo-classes) once attached to that window, which this control does while it is shown.
    /// </summary>
    public class MinMaxCloseControl : CaptionButtons
    {
        protected override void OnAttachedToVisualTree(VisualTreeAttachmentEventArgs e)
        {
            base.OnAttachedToVisualTree(e);
            if (e.Root is Window window)
                Attach(window);
        }

        protected override void OnDetachedFromVisualTree(VisualTreeAttachmentEventArgs e)
        {
            base.OnDetachedFromVisualTree(e);
            Detach();
        }
    }
}
