using Avalonia;
using Avalonia.Controls.Primitives;
using Avalonia.Media;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>A button that shows a colour, which its template draws as a swatch.</summary>
    public class ColorPickerButton : TemplatedControl
    {
        public static readonly StyledProperty<Color> ColorProperty =
            AvaloniaProperty.Register<ColorPickerButton, Color>(nameof(Color));

        public Color Color
        {
            get => GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }
    }
}
