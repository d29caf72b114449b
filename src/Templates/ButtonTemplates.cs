namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Controls.Shapes;
    using Avalonia.Layout;
    using Avalonia.Markup.Xaml.Templates;
    using Avalonia.Markup.Xaml.XamlIl.Runtime;
    using Avalonia.Media;
    using Button = FluentAvalonia.UI.Controls.Button;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// Drop-down button: <c>Border#Root</c> draws the surface round the content
        /// (<c>ContentPresenter#ContentPresenter</c>) and the chevron (<c>TextBlock#ChevronTextBlock</c>),
        /// a glyph of the symbol font that the styles colour.
        /// </summary>
        internal static class DropDownButtonTemplateClosure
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
                .BoundSurface();
        }

        /// <summary>Hyperlink button: one presenter named ContentPresenter draws it all.</summary>
        internal static class HyperlinkButtonTemplateClosure
        {
            public static object Build(IServiceProvider sp) => ContentPresenterPart(sp, "ContentPresenter");
        }

        /// <summary>
        /// Split button: <c>Rectangle#PrimaryBackgroundGrid</c> and <c>Rectangle#SecondaryBackgroundGrid</c>
        /// fill the two parts, <c>Border#Border</c> strokes round both, and the library's buttons
        /// <c>Button#PrimaryButton</c> (the content) and <c>Button#SecondaryButton</c> (a chevron)
        /// take the pointer. The styles place the secondary button's column.
        /// </summary>
        internal static class SplitButtonTemplateClosure
        {
            public static object Build(IServiceProvider sp)
            {
                var partTemplate = new ControlTemplate { Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(SplitButtonPartTemplateClosure.Build, sp) };
                return new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Auto),
                        new ColumnDefinition().Static(ColumnDefinition.WidthProperty, "SplitButtonSecondaryButtonSize", sp),
                    },
                    Children =
                    {
                        new Rectangle().Named(sp, "PrimaryBackgroundGrid").Bound(Shape.FillProperty, TemplatedControl.BackgroundProperty),
                        new Rectangle().Named(sp, "SecondaryBackgroundGrid").Bound(Shape.FillProperty, TemplatedControl.BackgroundProperty)
                            .Set(Grid.ColumnProperty, 2),
                        new Border().Named(sp, "Border").Set(Grid.ColumnSpanProperty, 3)
                            .Bound(Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty)
                            .Bound(Border.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
                            .Bound(Border.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty),
                        SplitButtonPart(sp, "PrimaryButton", partTemplate)
                            .Bound(ContentControl.ContentProperty, ContentControl.ContentProperty)
                            .Bound(ContentControl.ContentTemplateProperty, ContentControl.ContentTemplateProperty)
                            .Bound(ContentControl.HorizontalContentAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty)
                            .Bound(ContentControl.VerticalContentAlignmentProperty, ContentControl.VerticalContentAlignmentProperty)
                            .Bound(TemplatedControl.PaddingProperty, TemplatedControl.PaddingProperty),
                        SplitButtonPart(sp, "SecondaryButton", partTemplate)
                            .Set(ContentControl.ContentProperty, "\uE70D")
                            .Dynamic(TemplatedControl.FontFamilyProperty, "SymbolThemeFontFamily", sp)
                            .Set(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Center)
                            .Set(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center),
                    },
                };
            }

            /// <summary>
            /// A part button: named as the styles select it and registered also as the PART_ name
            /// Avalonia's split button wires its clicks by. Transparent, so the rectangles show
            /// through and the whole part takes the pointer.
            /// </summary>
            private static Button SplitButtonPart(IServiceProvider sp, string name, ControlTemplate template)
            {
                return Registered(new Button().Named(sp, name), sp, "PART_" + name).Set(TemplatedControl.TemplateProperty, template)
                    .Set(TemplatedControl.BackgroundProperty, Brushes.Transparent);
            }
        }

        /// <summary>
        /// The split button's part buttons: no style gives the library's Button a template outside
        /// the back button's class, so the split button gives them this one presenter.
        /// </summary>
        internal static class SplitButtonPartTemplateClosure
        {
            public static object Build(IServiceProvider sp) => ContentPresenterPart(sp);
        }
    }
}
