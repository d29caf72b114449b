using Avalonia;
using Avalonia.Media;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>The symbols the templates show through a <see cref="SymbolIcon"/>.</summary>
    public enum Symbol
    {
        ChevronRight,
    }

    /// <summary>
    /// An icon that fills the shape of a named symbol, in a 16-unit square, in its foreground.
    /// </summary>
    public class SymbolIcon : IconElement
    {
        public static readonly StyledProperty<Symbol> SymbolProperty =
            AvaloniaProperty.Register<SymbolIcon, Symbol>(nameof(Symbol));

        // One shape per symbol, in the order of the enum.
        private static readonly Geometry[] Shapes = { Geometry.Parse("M 5,2 L 11,8 L 5,14 L 4,13 L 9,8 L 4,3 Z") };

        static SymbolIcon()
        {
            AffectsRender<SymbolIcon>(SymbolProperty);
        }

        public Symbol Symbol
        {
            get => GetValue(SymbolProperty);
            set => SetValue(SymbolProperty, value);
        }

        protected override Size MeasureOverride(Size availableSize) => new Size(16, 16);

        public override void Render(DrawingContext context) => context.DrawGeometry(Foreground, null, Shapes[(int)Symbol]);
    }
}
