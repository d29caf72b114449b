using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Documents;
using Avalonia.Media;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// The base of the icons the styles place in templates: a plain control that draws in its own
    /// foreground, which it inherits like text does unless a style sets it.
    /// </summary>
    public class IconElement : Control
    {
        public static readonly StyledProperty<IBrush> ForegroundProperty =
            TextElement.ForegroundProperty.AddOwner<IconElement>();

        static IconElement()
        {
            AffectsRender<IconElement>(ForegroundProperty);
        }

        public IBrush Foreground
        {
            get => GetValue(ForegroundProperty);
            set => SetValue(ForegroundProperty, value);
        }
    }
}
