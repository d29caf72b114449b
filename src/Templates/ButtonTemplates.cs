namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;

    internal partial class StylesBuilder
    {
        /// <summary>A presenter of the templated control's content, its padding and alignments.</summary>
        private static ContentPresenter ContentOnlyPresenter(IServiceProvider sp, string name) =>
            new ContentPresenter().Named(sp, name)
                .Bound(ContentPresenter.ContentProperty, ContentControl.ContentProperty)
                .Bound(ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty)
                .Bound(ContentPresenter.HorizontalContentAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty)
                .Bound(ContentPresenter.VerticalContentAlignmentProperty, ContentControl.VerticalContentAlignmentProperty)
                .Bound(ContentPresenter.PaddingProperty, TemplatedControl.PaddingProperty);

        /// <summary>
        /// Drop-down button: <c>Border#Root</c> draws the surface round the content
        /// (<c>ContentPresenter#ContentPresenter</c>) and the chevron (<c>TextBlock#ChevronTextBlock</c>),
        /// a glyph of the symbol font that the styles colour.
        /// </summary>
        internal static class TemplateContentBuilder
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitions("*,Auto"),
                    Children =
                    {
                        ContentOnlyPresenter(sp, "ContentPresenter"),
                        new TextBlock().Named(sp, "ChevronTextBlock")
                            .Set(TextBlock.TextProperty, "\uE70D")
                            .Dynamic(TextBlock.FontFamilyProperty, "SymbolThemeFontFamily", sp)
                            .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center)
                            .Set(Grid.ColumnProperty, 1),
                    },
                },
            }.Named(sp, "Root")
                .Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty)
                .Bound(Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty)
                .Bound(Border.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
                .Bound(Border.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty);
        }

        /// <summary>Hyperlink button: one presenter named ContentPresenter draws it all.</summary>
        internal static class XamlClosure_156
        {
            public static object Build(IServiceProvider sp) => ContentPresenterPart(sp, "ContentPresenter");
        }
    }
}
