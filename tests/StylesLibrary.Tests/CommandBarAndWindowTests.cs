using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Headless.XUnit;
using Avalonia.Layout;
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
        public void CommandBarElementContainerShowsItsContent()
        {
            foreach (var styles in new[] { StylesBuilder.CreateStylesFromPopulate(Host.Services), StylesBuilder.CreateStyles6(Host.Services) })
            {
                using var _ = Host.AddStyles(styles);
                // A data context with a Content of its own must not take the container's place.
                var container = new CommandBarElementContainer { Content = "Shown", DataContext = new ContentControl { Content = "Data" } };
                Host.Show(container);

                var presenter = container.TemplateChildren<ContentPresenter>().Single();
                Assert.Equal("Shown", Assert.IsType<TextBlock>(presenter.Child).Text);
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
                var window = Host.Show(presenter);
                window.Resources["CommandBarOverflowPresenterBackground"] = Brushes.Blue;
                Host.Settle();

                Assert.Equal(new[] { "Cut", "Copy" }, presenter.ItemsPanelRoot.Children.Cast<ContentPresenter>().Select(c => c.Content));
                Assert.True(presenter.ItemsPanelRoot.Children[1].IsEffectivelyVisible);
                Assert.Equal(ScrollBarVisibility.Disabled, presenter.TemplateChildren<ScrollViewer>().Single().HorizontalScrollBarVisibility);
                Assert.Same(Brushes.Blue, presenter.TemplateChildren<Border>().Single().Background);
            }
        }

        [AvaloniaFact]
        public void CommandBarSeparatorIsAOneUnitLineInItsForeground()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildCommandBarSeparatorStyles(Host.Services));
            var separator = new CommandBarSeparator();
            var window = Host.Show(separator, 400, 100);
            window.Resources["AppBarSeparatorForeground"] = Brushes.Red;
            Host.Settle();

            var line = separator.TemplateChildren<Border>().Single();
            Assert.Same(Brushes.Red, line.Background);
            Assert.Equal(new Size(1, 84), line.Bounds.Size);

            ((IPseudoClasses)separator.Classes).Set(":overflow", true);
            Host.Settle();
            Assert.Equal(new Size(400, 1), line.Bounds.Size);
            Assert.Equal(new Thickness(0, 4, 0, 4), line.Margin);
        }

        [AvaloniaFact]
        public void ListViewHeaderItemShowsContentWithItsPaddingAndSize()
        {
            foreach (var styles in new[] { StylesBuilder.CreateHeaderItemStyles(Host.Services), StylesBuilder.CreateHeaderItemResources(Host.Services) })
            {
                using var _ = Host.AddStyles(styles);
                var header = new ListViewHeaderItem { Content = "Group" };
                Host.Show(new StackPanel { Children = { header } });

                var text = Assert.IsType<TextBlock>(header.Presenter.Child);
                Assert.Equal("Group", text.Text);
                Assert.Equal(new Thickness(12, 8, 12, 0), header.Presenter.Padding);
                Assert.Equal(new Point(12, 8), text.TranslatePoint(default, header));
                Assert.Equal(20, text.FontSize);
                Assert.Equal(44, header.MinHeight);
                Assert.True(header.Bounds.Height >= 44);
            }
        }

        [AvaloniaFact]
        public void ListViewStylesAreEmpty()
        {
            foreach (var styles in new[] { StylesBuilder.CreateListViewStyles(Host.Services), StylesBuilder.CreateListViewResources(Host.Services) })
            {
                Assert.Empty(styles);
                Assert.Empty(styles.Resources);
            }
        }
    }
}
