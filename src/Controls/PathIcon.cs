/*
 * Fills the Data geometry with the icon's foreground, at the geometry's own coordinates and with
 * no scaling.
 */
using Avalonia;
using Avalonia.Media;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// An icon that fills its geometry, at the geometry's own size, in its foreground.
    /// </summary>
    public class PathIcon : IconElement
    {
        public static readonly StyledProperty<Geometry> DataProperty =
            AvaloniaProperty.Register<PathIcon, Geometry>(nameof(Data));

        static PathIcon()
        {
            AffectsMeasure<PathIcon>(DataProperty);
            AffectsRender<PathIcon>(DataProperty);
        }

        public Geometry Data
        {
            get => GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }

        /// <summary>
        /// Measures to the geometry's right and bottom edges, not its width and height, so space to
        /// the left of or above the shape stays in the size. A shape spanning x 4 to 12 measures 12
        /// wide.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize) =>
            Data == null ? default : new Size(Data.Bounds.Right, Data.Bounds.Bottom);

        public override void Render(DrawingContext context)
        {
            if (Data != null)
                context.DrawGeometry(Foreground, null, Data);
        }
    }
}
