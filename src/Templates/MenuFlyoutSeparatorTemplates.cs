namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// MenuFlyoutSeparator: a line in its background, inset by its padding. Its style sets no
        /// height, so the line takes the separator height the menu item styles give.
        /// </summary>
        internal static class MenuFlyoutSeparatorTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new Border()
                .Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty)
                .Bound(Layoutable.MarginProperty, TemplatedControl.PaddingProperty)
                .Dynamic(Layoutable.HeightProperty, "MenuFlyoutSeparatorHeight", sp);
        }
    }
}
