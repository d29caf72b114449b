namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// CommandBarOverflowPresenter: a border round a scroll viewer that takes the owner's
        /// scroll-bar settings, round the items presenter and the owner's panel.
        /// </summary>
        internal static class CommandBarOverflowPresenterTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new ScrollViewer
                {
                    Content = new ItemsPresenter().Named(sp, "PART_ItemsPresenter").Bound(ItemsPresenter.ItemsPanelProperty, ItemsControl.ItemsPanelProperty),
                }.Bound(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollViewer.HorizontalScrollBarVisibilityProperty)
                    .Bound(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollViewer.VerticalScrollBarVisibilityProperty),
            }.BoundSurface()
                .Bound(Decorator.PaddingProperty, TemplatedControl.PaddingProperty);
        }

        /// <summary>
        /// CommandBarSeparator: one border drawn in the owner's foreground, inset by its padding.
        /// Its size, corners and alignment come from the separator's part styles.
        /// </summary>
        internal static class CommandBarSeparatorTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new Border()
                .Bound(Border.BackgroundProperty, TemplatedControl.ForegroundProperty)
                .Bound(Layoutable.MarginProperty, TemplatedControl.PaddingProperty);
        }
    }
}
