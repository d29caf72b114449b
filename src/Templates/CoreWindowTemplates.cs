namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;
    using Avalonia.Media;
    using FluentAvalonia.UI.Controls.Primitives;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// A caption button: its glyph in a border, both coloured by the styles, over a surface that
        /// takes the pointer whatever brushes the app's resources give the border.
        /// </summary>
        internal static class SystemCaptionButtonTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new Panel
                {
                    Children =
                    {
                        new TextBlock()
                            .Bound(TextBlock.TextProperty, ContentControl.ContentProperty)
                            .Set(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center)
                            .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                    },
                }.Set(Panel.BackgroundProperty, Brushes.Transparent),
            }.Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
        }

        /// <summary>
        /// MinMaxCloseControl: its three caption buttons in a row, named for the styles and
        /// registered under the part names its caption-button base finds and clicks them by.
        /// </summary>
        internal static class MinMaxCloseControlTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new StackPanel
            {
                Children =
                {
                    Registered(new Button { Classes = { "SystemCaption" } }.Named(sp, "MinimizeButton"), sp, "PART_MinimizeButton"),
                    Registered(new Button { Classes = { "SystemCaption" } }.Named(sp, "MaxRestoreButton"), sp, "PART_RestoreButton"),
                    Registered(new Button { Classes = { "SystemCaption", "Close" } }.Named(sp, "CloseButton"), sp, "PART_CloseButton"),
                },
            }.Set(StackPanel.OrientationProperty, Orientation.Horizontal);
        }

        /// <summary>
        /// A window with <c>:windows</c>: <c>Border#RootBorder</c> round a title bar row
        /// (<c>Panel#DefaultTitleBar</c> with <c>TextBlock#TitleText</c>, and the min/max/close
        /// buttons at its right) over the window's content in its layer manager.
        /// </summary>
        internal static class CoreWindowTemplateClosure
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new Grid
                {
                    RowDefinitions = new RowDefinitions("Auto,*"),
                    Children =
                    {
                        new Panel
                        {
                            Children =
                            {
                                new TextBlock().Named(sp, "TitleText").Bound(TextBlock.TextProperty, Window.TitleProperty)
                                    .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                            },
                        }.Named(sp, "DefaultTitleBar"),
                        new MinMaxCloseControl().Set(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Right),
                        new VisualLayerManager
                        {
                            Child = new ContentPresenter().Named(sp, "PART_ContentPresenter")
                                .Bound(ContentPresenter.ContentProperty, ContentControl.ContentProperty)
                                .Bound(ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty),
                        }.Set(Grid.RowProperty, 1),
                    },
                },
            }.Named(sp, "RootBorder").Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
        }
    }
}
