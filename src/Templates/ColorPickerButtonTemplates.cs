namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Data;
    using Avalonia.Data.Converters;
    using Avalonia.Markup.Xaml.MarkupExtensions;
    using FluentAvalonia.UI.Controls;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// ColorPickerButton: a rounded swatch filled with the button's colour, turned into a brush
        /// by the "ColorBrushConv" converter that the button's styles hold.
        /// </summary>
        internal static class ColorPickerButtonTemplateContent
        {
            public static object Build(IServiceProvider sp) => new Border()
                .Bound(Border.BackgroundProperty, ColorPickerButton.ColorProperty, BindingMode.Default,
                    (IValueConverter)new StaticResourceExtension("ColorBrushConv").ProvideValue(sp))
                .Bound(Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty)
                .Bound(Border.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
                .Bound(Border.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty);
        }
    }
}
