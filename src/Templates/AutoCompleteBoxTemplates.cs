/*
 * Builds the AutoCompleteBox template: a grid holding the text box the user types in and a popup
 * with a list box, each named with the PART_ names the control looks for. The text box takes the
 * box's watermark, background, border, corners and padding. The popup's height is capped by the
 * box's MaxDropDownHeight.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// AutoCompleteBox: the text box the user types in, and the drop-down popup whose list the
        /// box fills with the matching items.
        /// </summary>
        internal static class AutoCompleteBoxTemplateClosure
        {
            /// <summary>
            /// The text box and the popup share the grid's one cell. With light dismiss enabled, a
            /// press outside the open popup closes it. The list's ItemTemplate follows the box's
            /// own, so items render the way the box's user defines.
            /// </summary>
            public static object Build(IServiceProvider sp) => new Grid
            {
                Children =
                {
                    new TextBox().Named(sp, "PART_TextBox")
                        .Bound(TextBox.WatermarkProperty, AutoCompleteBox.WatermarkProperty)
                        .Bound(TemplatedControl.BackgroundProperty, TemplatedControl.BackgroundProperty)
                        .Bound(TemplatedControl.BorderBrushProperty, TemplatedControl.BorderBrushProperty)
                        .Bound(TemplatedControl.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
                        .Bound(TemplatedControl.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty)
                        .Bound(TemplatedControl.PaddingProperty, TemplatedControl.PaddingProperty),
                    new Popup
                    {
                        Child = new ListBox().Named(sp, "PART_SelectingItemsControl")
                            .Bound(ItemsControl.ItemTemplateProperty, AutoCompleteBox.ItemTemplateProperty),
                    }.Named(sp, "PART_Popup")
                        .Set(Popup.IsLightDismissEnabledProperty, true)
                        .Bound(Layoutable.MaxHeightProperty, AutoCompleteBox.MaxDropDownHeightProperty),
                },
            };
        }
    }
}
