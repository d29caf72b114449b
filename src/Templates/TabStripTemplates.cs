namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Presenters;
    using Avalonia.Layout;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// TabStripItem: <c>Border#PART_LayoutRoot</c>, whose background and text brushes come from
        /// the styles, round the header presenter and the selection bar <c>Border#PART_SelectedPipe</c>.
        /// </summary>
        internal static class TabStripItemTemplateContent
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new Panel
                {
                    Children =
                    {
                        ContentOnlyPresenter(sp, "PART_ContentPresenter"),
                        new Border().Named(sp, "PART_SelectedPipe").Dynamic(Border.BackgroundProperty, "TabItemHeaderSelectedPipeFill", sp),
                    },
                },
            }.Named(sp, "PART_LayoutRoot");
        }

        /// <summary>TabStrip: its items in the owner's panel.</summary>
        internal static class TabStripTemplateContent
        {
            public static object Build(IServiceProvider sp) =>
                new ItemsPresenter().Named(sp, "PART_ItemsPresenter").Bound(ItemsPresenter.ItemsPanelProperty, ItemsControl.ItemsPanelProperty);
        }

        /// <summary>The tab strip's headers side by side.</summary>
        internal static class TabStripItemsPanelContent
        {
            public static object Build(IServiceProvider sp) => new StackPanel().Set(StackPanel.OrientationProperty, Orientation.Horizontal);
        }
    }
}
