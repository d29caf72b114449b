/*
 * Headless tests for UserControl, WindowNotificationManager, Window, ColorPickerButton and the
 * command bar and list view header styles. Each test adds a StylesBuilder style set, shows a
 * control through Host, and checks template parts, brushes and sizes. Where a control has two
 * builders, a loop runs the same checks on each, and the using declaration in each iteration
 * disposes what AddStyles returned before the next set is added. The notification, colour and
 * separator tests change a property or pseudo-class after showing and settle again, to check that
 * the template follows.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Notifications;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Headless.XUnit;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using FluentAvalonia.UI.Controls;
using Xunit;

namespace StylesLibrary.Tests
{
    public class CommandBarAndWindowTests
    {
        [AvaloniaFact]
        public void UserControlShowsContentThroughItsPresenter()
        {
            using var _ = Host.AddStyles(StylesBuilder.CreateUserControlStyle(Host.Services));
            var control = new UserControl { Content = "Mine" };
            Host.Show(control);

            Assert.IsType<ControlTemplate>(control.Template);
            // The named part must be the control's Presenter, and a string Content appears as its
            // TextBlock child.
            Assert.Same(control.Part<ContentPresenter>("PART_ContentPresenter"), control.Presenter);
            Assert.Equal("Mine", Assert.IsType<TextBlock>(control.Presenter.Child).Text);
        }

        [AvaloniaFact]
        public void NotificationLandsInItemsPlacedByThePosition()
        {
            using var _ = Host.AddStyles(StylesBuilder.CreateWindowNotificationManagerStyles(Host.Services));
            var window = Host.Show(new TextBlock());
            // The manager is attached to the shown window and starts in the BottomRight position.
            var manager = new WindowNotificationManager(window) { Position = NotificationPosition.BottomRight };
            Host.Settle();
            // Showing one notification must add exactly one NotificationCard to PART_Items, with
            // its title visible.
            manager.Show(new Notification("Saved", "All changes are saved"));
            Host.Settle();

            var items = manager.Part<ReversibleStackPanel>("PART_Items");
            var card = Assert.IsType<NotificationCard>(Assert.Single(items.Children));
            Assert.Contains(card.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == "Saved" && t.IsEffectivelyVisible);
            // BottomRight stacks the items in reverse and aligns them right and bottom. Switching
            // to TopLeft flips the order and both alignments.
            Assert.True(items.ReverseOrder);
            Assert.Equal((HorizontalAlignment.Right, VerticalAlignment.Bottom), (items.HorizontalAlignment, items.VerticalAlignment));

            manager.Position = NotificationPosition.TopLeft;
            Host.Settle();
            Assert.False(items.ReverseOrder);
            Assert.Equal((HorizontalAlignment.Left, VerticalAlignment.Top), (items.HorizontalAlignment, items.VerticalAlignment));
        }

        [AvaloniaFact]
        public void WindowShowsContentOverItsBackgroundAndOpensOverlayPopups()
        {
            using var _ = Host.AddStyles(StylesBuilder.CreateWindowStyles(Host.Services));
            var overlay = new TextBlock { Text = "Overlay" };
            // ShouldUseOverlayLayer opens the popup in the window's OverlayLayer, which the window
            // template provides through its VisualLayerManager.
            var popup = new Popup { Child = overlay, ShouldUseOverlayLayer = true };
            var content = new StackPanel { Children = { new TextBlock { Text = "Body" }, popup } };
            var window = Host.Show(content);

            Assert.IsType<ControlTemplate>(window.Template);
            Assert.Same(content, window.Presenter.Child);
            Assert.NotNull(window.Background);
            Assert.Same(window.FindResource("ApplicationPageBackgroundThemeBrush"), window.Background);
            // The window's background brush is passed on to the presenter as the same instance.
            Assert.Same(window.Background, window.Presenter.Background);

            popup.IsOpen = true;
            Host.Settle();
            Assert.True(overlay.IsEffectivelyVisible);
            // Once the popup is open, the overlay layer is an ancestor of its child.
            Assert.Contains(OverlayLayer.GetOverlayLayer(window), overlay.GetVisualAncestors());
        }

        [AvaloniaFact]
        public void ColorPickerButtonSwatchShowsItsColour()
        {
            using var _ = Host.AddStyles(StylesBuilder.CreateColorPickerButtonStyles(Host.Services));
            var button = new ColorPickerButton { Color = Colors.Red };
            Host.Show(button);
            // The swatch is the only Border in the template, and it is 50 by 40.
            var swatch = button.TemplateChildren<Border>().Single();
            Assert.Equal(Colors.Red, Assert.IsAssignableFrom<ISolidColorBrush>(swatch.Background).Color);
            Assert.Equal(new Size(50, 40), swatch.Bounds.Size);

            button.Color = Colors.Blue;
            Host.Settle();
            // Changing Color after showing must update the swatch brush once settled.
            Assert.Equal(Colors.Blue, Assert.IsAssignableFrom<ISolidColorBrush>(swatch.Background).Color);
        }

        [AvaloniaFact]
        public void CommandBarElementContainerShowsItsContent()
        {
            foreach (var styles in new[] { StylesBuilder.BuildCommandBarElementContainerStyles(Host.Services), StylesBuilder.CreateCommandBarElementContainerStyles(Host.Services) })
            {
                using var _ = Host.AddStyles(styles);
                // A data context with a Content of its own must not take the container's place.
                var container = new CommandBarElementContainer { Content = "Shown", DataContext = new ContentControl { Content = "Data" } };
                Host.Show(container);

                // Single requires exactly one ContentPresenter, and its text must come from
                // Content, not from the data context.
                var presenter = container.TemplateChildren<ContentPresenter>().Single();
                Assert.Equal("Shown", Assert.IsType<TextBlock>(presenter.Child).Text);
                // Background is compared by reference to Brushes.Transparent.
                Assert.Same(Brushes.Transparent, container.Background);
            }
        }

        [AvaloniaFact]
        public void CommandBarOverflowPresenterShowsItsItems()
        {
            foreach (var styles in new[] { StylesBuilder.CreateCommandBarOverflowPresenterStyles(Host.Services), StylesBuilder.BuildCommandBarOverflowPresenterStyles(Host.Services) })
            {
                using var _ = Host.AddStyles(styles);
                var presenter = new CommandBarOverflowPresenter { ItemsSource = new[] { "Cut", "Copy" } };
                Host.Show(presenter);

                // Items appear as ContentPresenter containers in source order, and the second one
                // must be visible too.
                Assert.Equal(new[] { "Cut", "Copy" }, presenter.ItemsPanelRoot.Children.Cast<ContentPresenter>().Select(c => c.Content));
                Assert.True(presenter.ItemsPanelRoot.Children[1].IsEffectivelyVisible);
                // Horizontal scrolling is disabled in the overflow presenter's ScrollViewer, and
                // its Border uses the overflow background resource.
                Assert.Equal(ScrollBarVisibility.Disabled, presenter.TemplateChildren<ScrollViewer>().Single().HorizontalScrollBarVisibility);
                Assert.NotNull(presenter.Background);
                Assert.Same(presenter.FindResource("CommandBarOverflowPresenterBackground"), presenter.TemplateChildren<Border>().Single().Background);
            }
        }

        [AvaloniaFact]
        public void CommandBarSeparatorIsAOneUnitLineInItsForeground()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildCommandBarSeparatorStyles(Host.Services));
            var separator = new CommandBarSeparator();
            // With the separator shown at 400 by 100, the upright line is expected at 1 by 84. In
            // overflow it becomes 400 by 1.
            Host.Show(separator, 400, 100);

            var line = separator.TemplateChildren<Border>().Single();
            Assert.NotNull(line.Background);
            Assert.Same(separator.FindResource("AppBarSeparatorForeground"), line.Background);
            Assert.Equal(new Size(1, 84), line.Bounds.Size);

            ((IPseudoClasses)separator.Classes).Set(":overflow", true);
            Host.Settle();
            Assert.Equal(new Size(400, 1), line.Bounds.Size);
            Assert.Equal(new Thickness(0, 4, 0, 4), line.Margin);
        }

        [AvaloniaFact]
        public void ListViewHeaderItemShowsContentWithItsPaddingAndSize()
        {
            // The styles builder and the resources builder must each produce the same header
            // layout.
            foreach (var styles in new[] { StylesBuilder.CreateHeaderItemStyles(Host.Services), StylesBuilder.CreateHeaderItemResources(Host.Services) })
            {
                using var _ = Host.AddStyles(styles);
                var header = new ListViewHeaderItem { Content = "Group" };
                Host.Show(new StackPanel { Children = { header } });

                var text = Assert.IsType<TextBlock>(header.Presenter.Child);
                Assert.Equal("Group", text.Text);
                Assert.Equal(new Thickness(12, 8, 12, 0), header.Presenter.Padding);
                // Padding of 12, 8, 12, 0 puts the text's origin at (12, 8) inside the header.
                Assert.Equal(new Point(12, 8), text.TranslatePoint(default, header));
                Assert.Equal(20, text.FontSize);
                Assert.Equal(44, header.MinHeight);
                // MinHeight 44 keeps the header at least that tall, even with a single line of
                // text.
                Assert.True(header.Bounds.Height >= 44);
            }
        }

        [AvaloniaFact]
        public void ListViewStylesAreEmpty()
        {
            // Both ListView builders give no styles and no resources.
            foreach (var styles in new[] { StylesBuilder.CreateListViewStyles(Host.Services), StylesBuilder.CreateListViewResources(Host.Services) })
            {
                Assert.Empty(styles);
                Assert.Empty(styles.Resources);
            }
        }
    }
}
