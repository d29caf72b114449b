/*
 * Builds the CheckBox template as a two-column grid inside Border#Root: the box sits in the Auto
 * column and the content presenter in the star column. The box's size, its glyph's size and its
 * row height come from the keyed resources CheckBoxSize, CheckBoxGlyphSize and CheckBoxHeight,
 * read through the service provider. So those keys must resolve when the template is built.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Documents;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;
    using FluentAvalonia.UI.Controls;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// CheckBox: <c>Border#Root</c> round a box (<c>Border#NormalRectangle</c> under
        /// <c>FontIcon#CheckGlyph</c>) and <c>ContentPresenter#ContentPresenter</c>. The box and
        /// the glyph take their brushes, opacity and glyph from the styles alone.
        /// </summary>
        internal static class CheckBoxTemplateClosure
        {
            public static object Build(IServiceProvider sp)
            {
                // The rectangle and the glyph overlap in the grid's one cell, with the glyph
                // centred on top. The grid is top-aligned with the fixed CheckBoxHeight, so with
                // multi-line content the box stays beside the first line instead of centring on
                // the whole text.
                var box = new Grid { Children = {
                    new Border().Named(sp, "NormalRectangle")
                        .Static(Layoutable.WidthProperty, "CheckBoxSize", sp)
                        .Static(Layoutable.HeightProperty, "CheckBoxSize", sp)
                        .Bound(Border.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty),
                    new FontIcon().Named(sp, "CheckGlyph")
                        .Static(TextElement.FontSizeProperty, "CheckBoxGlyphSize", sp)
                        .Set(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center)
                        .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                } }.Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Top)
                    .Static(Layoutable.HeightProperty, "CheckBoxHeight", sp);

                // Column 1 puts the presenter to the right of the box. The control's Padding
                // becomes the presenter's margin, which spaces the content away from the box.
                // Access-key recognition lets an underscore in string content mark the key.
                var presenter = new ContentPresenter().Named(sp, "ContentPresenter")
                    .Bound(ContentPresenter.ContentProperty, ContentControl.ContentProperty)
                    .Bound(ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty)
                    .Bound(ContentPresenter.HorizontalContentAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty)
                    .Bound(ContentPresenter.VerticalContentAlignmentProperty, ContentControl.VerticalContentAlignmentProperty)
                    .Bound(Layoutable.MarginProperty, TemplatedControl.PaddingProperty)
                    .Set(ContentPresenter.RecognizesAccessKeyProperty, true)
                    .Set(Grid.ColumnProperty, 1);

                // Root wraps both columns, so the surface it binds covers the box and the content
                // alike.
                return new Border
                {
                    Child = new Grid
                    {
                        ColumnDefinitions = new ColumnDefinitions("Auto,*"),
                        Children = { box, presenter },
                    },
                }.Named(sp, "Root")
                    .BoundSurface();
            }
        }
    }
}
