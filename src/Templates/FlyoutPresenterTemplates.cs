namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;

    internal partial class StylesBuilder
    {
        /// <summary>The border a flyout presenter draws, round a scroll viewer that follows the owner's bars.</summary>
        private static Border FlyoutSurface(ScrollViewer scroller) => new Border
        {
            Child = scroller
                .Bound(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollViewer.HorizontalScrollBarVisibilityProperty)
                .Bound(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollViewer.VerticalScrollBarVisibilityProperty),
        }.BoundSurface();

        /// <summary>FlyoutPresenter: its content, padded, in the scrolling surface.</summary>
        internal static class FlyoutPresenterTemplateBuilder
        {
            public static object Build(IServiceProvider sp) =>
                FlyoutSurface(new ScrollViewer { Content = ContentOnlyPresenter(sp, "PART_ContentPresenter") });
        }

        /// <summary>MenuFlyoutPresenter: the items, in the owner's panel and padding, in the scrolling surface.</summary>
        internal static class MenuFlyoutPresenterTemplateBuilder
        {
            public static object Build(IServiceProvider sp) => FlyoutSurface(new ScrollViewer
            {
                Content = new ItemsPresenter().Named(sp, "PART_ItemsPresenter")
                    .Bound(ItemsPresenter.ItemsPanelProperty, ItemsControl.ItemsPanelProperty)
                    .Bound(Layoutable.MarginProperty, TemplatedControl.PaddingProperty),
            }.Static(Layoutable.MarginProperty, "MenuFlyoutScrollerMargin", sp));
        }

        /// <summary>Picker accept/dismiss button: one presenter named ContentPresenter draws it all.</summary>
        internal static class PickerButtonTemplateBuilder
        {
            public static object Build(IServiceProvider sp) => ContentPresenterPart(sp, "ContentPresenter");
        }
    }
}
