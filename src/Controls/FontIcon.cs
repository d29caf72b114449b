/*
 * Draws the Glyph string as text, in the inherited font family and size and the icon's foreground.
 * Its measured size is that text's size, and the text is centred in whatever bounds the icon is
 * given.
 */
using System.Globalization;
using Avalonia;
using Avalonia.Controls.Documents;
using Avalonia.Media;

namespace FluentAvalonia.UI.Controls
{
    /// <summary>
    /// An icon that draws one glyph of its inherited font family and size in its foreground.
    /// </summary>
    public class FontIcon : IconElement
    {
        public static readonly StyledProperty<string> GlyphProperty =
            AvaloniaProperty.Register<FontIcon, string>(nameof(Glyph));

        static FontIcon()
        {
            // A change to the glyph, font family or font size re-measures the icon, because its
            // size comes from the text; a change to Foreground re-renders it through the base
            // class.
            AffectsMeasure<FontIcon>(GlyphProperty, TextElement.FontFamilyProperty, TextElement.FontSizeProperty);
            AffectsRender<FontIcon>(GlyphProperty);
        }

        public string Glyph
        {
            get => GetValue(GlyphProperty);
            set => SetValue(GlyphProperty, value);
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            var text = CreateText();
            // A null or empty glyph measures as zero by zero, whatever space is offered.
            return text == null ? default : new Size(text.Width, text.Height);
        }

        public override void Render(DrawingContext context)
        {
            // The text is rebuilt on every render. Centring uses half the spare room: a 20-wide
            // icon drawing 12-wide text starts it at x = 4.
            var text = CreateText();
            if (text != null)
                context.DrawText(text, new Point((Bounds.Width - text.Width) / 2, (Bounds.Height - text.Height) / 2));
        }

        private FormattedText CreateText()
        {
            if (string.IsNullOrEmpty(Glyph))
                return null;
            return new FormattedText(Glyph, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                new Typeface(GetValue(TextElement.FontFamilyProperty)), GetValue(TextElement.FontSizeProperty), Foreground);
        }
    }
}
