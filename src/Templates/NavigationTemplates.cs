namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;
    using FluentAvalonia.UI.Controls;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// Back button: <c>Border#Root</c> draws the surface and holds <c>FontIcon#Content</c>, whose
        /// glyph is the button's content in the button's inherited font and foreground.
        /// </summary>
        internal static class BackButtonTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new FontIcon().Named(sp, "Content")
                    .Bound(FontIcon.GlyphProperty, ContentControl.ContentProperty)
                    .Bound(Layoutable.HorizontalAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty)
                    .Bound(Layoutable.VerticalAlignmentProperty, ContentControl.VerticalContentAlignmentProperty),
            }.Named(sp, "Root")
                .Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
        }

        /// <summary>Frame: one presenter of the page it shows.</summary>
        internal static class FrameTemplateClosure
        {
            public static object Build(IServiceProvider sp) => ContentPresenterPart(sp);
        }
    }
}
