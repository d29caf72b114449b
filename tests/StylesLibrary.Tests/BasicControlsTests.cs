/*
 * Headless xUnit tests that add one StylesBuilder style set at a time through Host, show a basic
 * control, then find its template parts by name and check the presenter, the resource-backed
 * brushes and the sizes the styles produce. Where two builders exist for one control, a loop runs
 * the same checks on each, and the using declaration inside the loop disposes what AddStyles
 * returned before the next set is added. State changes come from property sets or from the
 * headless window's key and mouse calls, followed by Host.Settle before the results are read.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Embedding;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using FluentAvalonia.UI.Controls;
using Xunit;

namespace StylesLibrary.Tests
{
    public class BasicControlsTests
    {
        [AvaloniaFact]
        public void ContentControlStyleShowsContentThroughItsPresenter()
        {
            // The using declaration holds what AddStyles returns until the method ends, so every
            // check below runs with these styles in place.
            using var _ = Host.AddStyles(StylesBuilder.BuildContentControlStyle(Host.Services));
            var control = new ContentControl { Content = "Hello", Padding = new Thickness(5) };
            Host.Show(control);

            // A ControlTemplate here shows that the style's template setter was applied to the
            // control.
            Assert.IsType<ControlTemplate>(control.Template);
            var presenter = control.Part<ContentPresenter>("PART_ContentPresenter");
            // The named part and the control's Presenter must be the same object, so that part is
            // the presenter that receives Content.
            Assert.Same(presenter, control.Presenter);
            // A string Content is shown by the presenter as a TextBlock child, so the text is read
            // back from that child.
            Assert.Equal("Hello", Assert.IsType<TextBlock>(presenter.Child).Text);
            // Padding set on the control must reach the presenter: here 5 on every side.
            Assert.Equal(new Thickness(5), presenter.Padding);
        }

        [AvaloniaFact]
        public void CheckBoxShowsCheckedAndIndeterminateGlyphs()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildCheckBoxStyles(Host.Services));
            var box = new CheckBox { Content = "Option" };
            Host.Show(box);
            var glyph = box.Part<FontIcon>("CheckGlyph");
            var rectangle = box.Part<Border>("NormalRectangle");
            // While unchecked, the glyph part exists but has opacity 0, so each state below is
            // checked through Opacity and not through visibility.
            Assert.Equal(0, glyph.Opacity);

            box.IsChecked = true;
            Host.Settle();
            Assert.Equal(1, glyph.Opacity);
            // The glyph string is compared as it stands, so the checked state must set exactly
            // this value.
            Assert.Equal("\uE10B", glyph.Glyph);
            // Brushes are compared by reference to the resource lookups, so the style must use
            // these exact resource keys.
            Assert.Same(box.FindResource("CheckBoxCheckBackgroundFillChecked"), rectangle.Background);
            Assert.Same(box.FindResource("CheckBoxCheckGlyphForegroundChecked"), glyph.Foreground);
            Assert.Same(box.FindResource("CheckBoxBackgroundChecked"), box.Part<Border>("Root").Background);

            // null is the indeterminate state: the glyph stays at opacity 1 but takes another
            // string and another fill.
            box.IsChecked = null;
            Host.Settle();
            Assert.Equal(1, glyph.Opacity);
            Assert.Equal("\uE108", glyph.Glyph);
            Assert.Same(box.FindResource("CheckBoxCheckBackgroundFillIndeterminate"), rectangle.Background);

            // Going from null back to true must bring back the checked glyph, so nothing set for
            // the indeterminate state may remain.
            box.IsChecked = true;
            Host.Settle();
            Assert.Equal("\uE10B", glyph.Glyph);
        }

        [AvaloniaFact]
        public void DataValidationErrorsShowTheErrorNextToTheContent()
        {
            // The loaded DataValidationErrors styles and the built ones both go through identical
            // checks.
            foreach (var styles in new[] { StylesBuilder.LoadDataValidationErrorsStyles(Host.Services), StylesBuilder.BuildDataValidationErrorsStyles(Host.Services) })
            {
                using var _ = Host.AddStyles(styles);
                var textBox = new TextBox { Text = "abc" };
                Host.Show(textBox);
                // Single throws unless the TextBox's visual tree holds exactly one
                // DataValidationErrors.
                var errors = textBox.GetVisualDescendants().OfType<DataValidationErrors>().Single();
                // Before any error is set, no TextBlock in it carries the message.
                Assert.DoesNotContain(errors.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == "Bad value");

                // The errors are attached to the TextBox itself, and the message is then looked
                // for inside its DataValidationErrors.
                DataValidationErrors.SetErrors(textBox, new object[] { "Bad value" });
                Host.Settle();

                // Single requires the message to appear exactly once, and it must also be
                // effectively visible and use the error foreground resource.
                var message = errors.GetVisualDescendants().OfType<TextBlock>().Single(t => t.Text == "Bad value");
                Assert.True(message.IsEffectivelyVisible);
                Assert.NotNull(errors.Presenter);
                Assert.Same(textBox.FindResource("SystemControlErrorTextForegroundBrush"), message.Foreground);
            }
        }

        [AvaloniaFact]
        public void EmbeddableControlRootShowsContentOverItsBackground()
        {
            // One builder returns a single style and the other a collection, so the array is typed
            // as IStyle to hold both.
            foreach (var styles in new Avalonia.Styling.IStyle[] { StylesBuilder.BuildEmbeddableControlRootStyle(Host.Services), StylesBuilder.BuildEmbeddableControlRootStyles(Host.Services) })
            {
                using var _ = Host.AddStyles(styles);
                // The root is built on the platform implementation of a new Window, and Prepare is
                // called before its tree is read. The root is disposed at the end of each
                // iteration.
                var root = new EmbeddableControlRoot(new Window().PlatformImpl) { Content = new TextBlock { Text = "Embedded" } };
                root.Prepare();
                Host.Settle();

                // SingleOrDefault returns null when nothing matches and throws on duplicates, so
                // this asserts exactly one VisualLayerManager.
                Assert.NotNull(root.GetVisualDescendants().OfType<VisualLayerManager>().SingleOrDefault());
                Assert.Same(root.Content, root.Presenter.Child);
                Assert.NotNull(root.Background);
                Assert.Same(root.FindResource("SolidBackgroundFillColorBaseBrush"), root.Background);
                // The Border that wraps the layer manager must carry the same brush as the root,
                // so the background is drawn behind the content.
                Assert.Same(root.Background, root.GetVisualDescendants().OfType<Border>().Single(b => b.Child is VisualLayerManager).Background);
                root.Dispose();
            }
        }

        [AvaloniaFact]
        public void FocusAdornerShowsWhenTabbingToAControl()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildFocusAdornerStyles(Host.Services));
            var first = new Button { Content = "First" };
            var second = new Button { Content = "Second" };
            var window = Host.Show(new StackPanel { Children = { first, second } });
            // Focusing the first button in code gives Tab a starting point, so focus reaches the
            // second button through keyboard navigation.
            first.Focus();
            window.KeyPress(Key.Tab, RawInputModifiers.None, PhysicalKey.Tab, null);
            Host.Settle();

            Assert.True(second.IsFocused);
            var layer = AdornerLayer.GetAdornerLayer(second);
            // The adorner is picked from the AdornerLayer's children by its outer border thickness
            // of 2, and it must hold an inner Border of thickness 1.
            var adorner = layer.Children.OfType<Border>().Single(b => b.BorderThickness == new Thickness(2));
            Assert.Equal(new Thickness(1), Assert.IsType<Border>(adorner.Child).BorderThickness);
            Assert.True(adorner.IsVisible);
        }

        [AvaloniaFact]
        public void GridSplitterShowsItsBackgroundAndResizesColumns()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildGridSplitterStyles(Host.Services));
            // Column 1 is the Auto column, so its width comes from the splitter, which the asserts
            // below expect to be 6 wide.
            var splitter = new GridSplitter { [Grid.ColumnProperty] = 1 };
            var grid = new Grid { ColumnDefinitions = new ColumnDefinitions("100,Auto,*"), Children = { new Border(), splitter } };
            var window = Host.Show(grid);

            Assert.NotNull(splitter.Background);
            Assert.Same(splitter.FindResource("DividerStrokeColorDefaultBrush"), splitter.Background);
            Assert.Same(splitter.Background, splitter.TemplateChildren<Border>().Single().Background);
            Assert.Equal(6, splitter.Bounds.Width);

            // The press lands at x=3, inside the 6-wide splitter. A 50-unit drag to the right
            // should widen column 0 from 100 to 150, compared to one decimal place.
            var start = splitter.TranslatePoint(new Point(3, 10), window).Value;
            window.MouseDown(start, MouseButton.Left);
            window.MouseMove(start + new Point(50, 0));
            window.MouseUp(start + new Point(50, 0), MouseButton.Left);
            Host.Settle();

            Assert.Equal(150, grid.ColumnDefinitions[0].ActualWidth, 1);
        }

        [AvaloniaFact]
        public void ItemsControlShowsItemsThroughThePresenterAndItsPanel()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildItemsControlStyle(Host.Services));
            var items = new ItemsControl
            {
                ItemsSource = new[] { "One", "Two", "Three" },
                ItemsPanel = new Avalonia.Controls.Templates.FuncTemplate<Panel>(() => new StackPanel { Orientation = Orientation.Horizontal }),
            };
            Host.Show(items);

            Assert.IsType<ControlTemplate>(items.Template);
            // ItemsPanelRoot must be the horizontal StackPanel built by the ItemsPanel template
            // and not a default panel.
            var panel = Assert.IsType<StackPanel>(items.ItemsPanelRoot);
            Assert.Equal(Orientation.Horizontal, panel.Orientation);
            // Each string is wrapped in a ContentPresenter container, and the containers appear in
            // source order.
            Assert.Equal(new[] { "One", "Two", "Three" }, panel.Children.Cast<ContentPresenter>().Select(c => c.Content));
        }

        [AvaloniaFact]
        public void LabelShowsContentWithPaddingThree()
        {
            // Label has a single-style builder and a collection builder, and each must give
            // Padding 3 and pass it on to the presenter.
            foreach (var style in new Avalonia.Styling.IStyle[] { StylesBuilder.BuildLabelStyle(Host.Services), StylesBuilder.BuildLabelStyles(Host.Services) })
            {
                using var _ = Host.AddStyles(style);
                var label = new Label { Content = "Name" };
                Host.Show(label);

                Assert.IsType<ControlTemplate>(label.Template);
                Assert.Equal(new Thickness(3), label.Padding);
                Assert.Equal(new Thickness(3), label.Presenter.Padding);
                // IsAssignableFrom accepts a TextBlock subclass, since only the Text of the
                // presenter's child is checked.
                Assert.Equal("Name", Assert.IsAssignableFrom<TextBlock>(label.Presenter.Child).Text);
            }
        }
    }
}
