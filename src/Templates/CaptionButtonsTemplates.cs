namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Documents;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;
    using FluentAvalonia.UI.Controls;
    using Button = Avalonia.Controls.Button;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// CaptionButtons: a row of panels the styles select by name (<c>Panel#PART_FullScreenButton</c>,
        /// <c>#PART_MinimiseButton</c>, <c>#PART_RestoreButton</c>, <c>#PART_CloseButton</c>), each
        /// holding the button CaptionButtons finds by its own part name and clicks on, with its icon.
        /// </summary>
        internal static class CaptionButtonsTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new StackPanel
            {
                Children =
                {
                    CaptionPanel(sp, "PART_FullScreenButton", "PART_FullScreenButton", null),
                    CaptionPanel(sp, "PART_MinimiseButton", "PART_MinimizeButton", "\uE921"),
                    CaptionPanel(sp, "PART_RestoreButton", "PART_RestoreButton", null),
                    CaptionPanel(sp, "PART_CloseButton", "PART_CloseButton", "\uE8BB"),
                },
            }.Set(StackPanel.OrientationProperty, Orientation.Horizontal);
        }

        /// <summary>
        /// A panel the styles select by name, round the button CaptionButtons finds by its part name,
        /// showing an icon in the symbol font. The styles give the full-screen and restore glyphs.
        /// </summary>
        private static Panel CaptionPanel(IServiceProvider sp, string panelName, string buttonPart, string glyph)
        {
            var icon = new FontIcon().Dynamic(TextElement.FontFamilyProperty, "SymbolThemeFontFamily", sp);
            if (glyph != null)
                icon.Set(FontIcon.GlyphProperty, glyph);
            return new Panel { Name = panelName, Children = { Registered(new Button().Set(ContentControl.ContentProperty, icon), sp, buttonPart) } };
        }

        /// <summary>
        /// Registers a control in the template's name scope under the part name Avalonia's code
        /// finds it by, where the styles select it by another name or another control by this one.
        /// </summary>
        private static T Registered<T>(T control, IServiceProvider sp, string part) where T : Control
        {
            ((INameScope)sp.GetService(typeof(INameScope))).Register(part, control);
            return control;
        }

        /// <summary>Carousel: the scroll viewer whose offset pages between the items in the owner's panel.</summary>
        internal static class CarouselTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new ScrollViewer
            {
                Content = new ItemsPresenter().Named(sp, "PART_ItemsPresenter")
                    .Bound(ItemsPresenter.ItemsPanelProperty, ItemsControl.ItemsPanelProperty),
            }.Named(sp, "PART_ScrollViewer")
                .Set(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Hidden)
                .Set(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Hidden);
        }
    }
}
