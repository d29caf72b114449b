// The library has its own Button now: where a test file imports both namespaces, Button means
// Avalonia's.
global using Button = Avalonia.Controls.Button;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using FluentAvalonia.UI.Controls;
using Xunit;
using DropDownButton = FluentAvalonia.UI.Controls.DropDownButton;
using HyperlinkButton = FluentAvalonia.UI.Controls.HyperlinkButton;
using LibButton = FluentAvalonia.UI.Controls.Button;
using SplitButton = FluentAvalonia.UI.Controls.SplitButton;

namespace StylesLibrary.Tests
{
    public class ButtonsAndFlyoutsTests
    {
        /// <summary>
        /// TranslatePoint returns null when the control and the window share no visual tree, and
        /// Value would then throw, so the control must already be shown in that window. For
        /// example, a 40 by 20 control is pressed at (20, 10) in its own space before the point is
        /// mapped to the window.
        /// </summary>
        private static Point Centre(Control control, Window window) =>
            control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window).Value;

        [AvaloniaFact]
        public void AutoCompleteBoxOpensTheMatchingItemsWhenAPrefixIsTyped()
        {
            // The builder returns a Styles object, so the resource can be added to it before it is
            // applied.
            var styles = StylesBuilder.CreateAutoCompleteBoxStyles(Host.Services);
            // The drop-down's height limit follows the key these styles add.
            styles.Resources["AutoSuggestListMaxHeight"] = 200d;
            using var _ = Host.AddStyles(styles);
            var box = new AutoCompleteBox { ItemsSource = new[] { "apple", "apricot", "banana" }, Width = 200 };
            var window = Host.Show(box);
            // 200 is the value of the resource set above, so MaxDropDownHeight is read from that
            // key.
            Assert.Equal(200, box.MaxDropDownHeight);
            // Text typed through the window goes to the focused element, so the inner TextBox part
            // is focused before typing.
            box.Part<TextBox>("PART_TextBox").Focus();
            window.KeyTextInput("ap");
            Host.Settle();

            // Typing "ap" must open the drop-down on its own, with no call to open it.
            Assert.True(box.IsDropDownOpen);
            var popup = box.Part<Popup>("PART_Popup");
            Assert.True(popup.IsOpen);
            var list = Assert.IsType<ListBox>(popup.Child);
            Assert.Equal("PART_SelectingItemsControl", list.Name);
            // Only the two items that start with "ap" remain, so "banana" is filtered out and both
            // matches must be realised as containers.
            Assert.Equal(new[] { "apple", "apricot" }, list.Items.Cast<string>());
            Assert.Equal(2, list.GetRealizedContainers().Count());
        }

        [AvaloniaFact]
        public void DropDownButtonRecoloursRootWhenPressedAndOpensItsFlyoutOnClick()
        {
            var styles = new Styles();
            // This builder fills a Styles collection that is passed in, instead of returning one.
            StylesBuilder.PopulateDropDownButtonStyles(Host.Services, styles);
            using var _ = Host.AddStyles(styles);
            var button = new DropDownButton { Content = "Open", Flyout = new Flyout { Content = "Menu" } };
            var window = Host.Show(button);
            Assert.Equal("Open", button.Part<ContentPresenter>("ContentPresenter").Content);
            // A chevron with positive width shows that the template laid out its second part next
            // to the content.
            Assert.True(button.Part<TextBlock>("ChevronTextBlock").Bounds.Width > 0);

            // The pressed background is read between press and release. The flyout is checked only
            // after release, when the click has happened.
            window.MouseDown(Centre(button, window), MouseButton.Left);
            Host.Settle();
            Assert.Same(button.FindResource("ButtonBackgroundPressed"), button.Part<Border>("Root").Background);
            window.MouseUp(Centre(button, window), MouseButton.Left);
            Host.Settle();
            Assert.True(button.Flyout.IsOpen);
        }

        [AvaloniaFact]
        public void FlyoutPresentersAreTemplatedAndPickerButtonRecoloursItsPresenter()
        {
            var styles = StylesBuilder.CreateFlyoutPresenterStyles(Host.Services);
            using var _ = Host.AddStyles(styles);
            var content = new TextBlock { Text = "Hello" };
            var item = new MenuItem { Header = "One" };
            // All three buttons are Avalonia's Button, through the global alias at the top of this
            // file.
            var flyoutButton = new Button { Content = "Flyout", Flyout = new Flyout { Content = content } };
            var menuButton = new Button { Content = "Menu", Flyout = new MenuFlyout { Items = { item } } };
            // PickerAcceptDismiss is the style class that the picker button style matches. The
            // fixed 60 by 30 size gives the pointer a known target.
            var picker = new Button { Classes = { "PickerAcceptDismiss" }, Content = "OK", Width = 60, Height = 30 };
            var window = Host.Show(new StackPanel { Children = { flyoutButton, menuButton, picker } });
            // Both flyouts are opened in code so that their presenters exist when the checks run.
            flyoutButton.Flyout.ShowAt(flyoutButton);
            menuButton.Flyout.ShowAt(menuButton);
            Host.Settle();

            // The FlyoutPresenter is found as an ancestor of the content, and its template must be
            // the very object held by the first style's Template setter.
            var flyoutPresenter = content.GetVisualAncestors().OfType<FlyoutPresenter>().Single();
            Assert.Same(TemplateOf(styles[0]), flyoutPresenter.Template);
            Assert.Equal(new Thickness(16, 15, 16, 17), flyoutPresenter.Presenter.Padding);
            Assert.True(content.IsEffectivelyVisible && content.Bounds.Width > 0);
            var menuPresenter = item.GetVisualAncestors().OfType<MenuFlyoutPresenter>().Single();
            // The menu presenter's template comes from the second style, so these checks depend on
            // the order of the styles the builder returns.
            Assert.Same(TemplateOf(styles[1]), menuPresenter.Template);
            // The first ScrollViewer inside the menu presenter carries a margin of 4 above and
            // below.
            Assert.Equal(new Thickness(0, 4, 0, 4), menuPresenter.GetVisualDescendants().OfType<ScrollViewer>().First().Margin);
            Assert.True(item.Bounds.Height > 0);

            flyoutButton.Flyout.Hide();
            menuButton.Flyout.Hide();
            window.MouseMove(Centre(picker, window));
            Host.Settle();
            var presenter = picker.Part<ContentPresenter>("ContentPresenter");
            // Pointer-over recolours the ContentPresenter part, not the button itself, and uses
            // the shared button and text resources.
            Assert.Same(picker.FindResource("ButtonBackgroundPointerOver"), presenter.Background);
            Assert.Same(picker.FindResource("TextFillColorPrimaryBrush"), presenter.Foreground);
        }

        /// <summary>
        /// The cast throws if the style is not a Style, and Single throws unless exactly one Setter
        /// targets TemplateProperty. The setter's value is returned so it can be compared with the
        /// template a control ends up with.
        /// </summary>
        private static object TemplateOf(IStyle style) =>
            ((Style)style).Setters.OfType<Setter>().Single(s => s.Property == TemplatedControl.TemplateProperty).Value;

        [AvaloniaFact]
        public void FrameShowsItsContentThroughItsPresenter()
        {
            using var _ = Host.AddStyles(StylesBuilder.CreateFrameStyles(Host.Services));
            var page = new Border();
            var frame = new Frame { Content = page };
            Host.Show(frame);

            Assert.IsType<ControlTemplate>(frame.Template);
            // Content placed in the Frame is shown as the presenter's child instance.
            Assert.Same(page, frame.Presenter.Child);
            // Equal sizes show that the page fills the frame.
            Assert.Equal(frame.Bounds.Size, page.Bounds.Size);
        }

        [AvaloniaFact]
        public void GridViewStylesStayEmpty()
        {
            // The GridView builder gives neither styles nor resources, and both counts are
            // asserted.
            var styles = StylesBuilder.CreateGridViewStyles(Host.Services);
            Assert.Empty(styles);
            Assert.Equal(0, styles.Resources.Count);
        }

        [AvaloniaFact]
        public void HyperlinkButtonRecoloursItsPresenterOnPointerOver()
        {
            using var _ = Host.AddStyles(StylesBuilder.CreateHyperlinkButtonStyles(Host.Services));
            var button = new HyperlinkButton { Content = "Link" };
            var window = Host.Show(button);
            var presenter = button.Part<ContentPresenter>("ContentPresenter");
            Assert.Equal("Link", presenter.Content);

            // With the pointer at the button's centre, pointer-over colours are read from the
            // presenter part and not from the button.
            window.MouseMove(Centre(button, window));
            Host.Settle();
            Assert.Same(button.FindResource("HyperlinkButtonBackgroundPointerOver"), presenter.Background);
            Assert.Same(button.FindResource("HyperlinkButtonForegroundPointerOver"), presenter.Foreground);
        }

        [AvaloniaFact]
        public void SplitButtonShowsPartStatesClicksAndOpensItsFlyout()
        {
            var styles = new Styles();
            StylesBuilder.PopulateSplitButtonStyles(Host.Services, styles);
            using var _ = Host.AddStyles(styles);
            // clicks counts the SplitButton's Click. The primary part must raise it, and the
            // secondary part must not.
            var clicks = 0;
            var button = new SplitButton { Content = "Save", Flyout = new Flyout { Content = "More" } };
            button.Click += (_, _) => clicks++;
            var window = Host.Show(button);
            // Both parts are the library's Button through the LibButton alias, not Avalonia's.
            var primary = button.Part<LibButton>("PrimaryButton");
            var secondary = button.Part<LibButton>("SecondaryButton");
            Assert.Equal("Save", primary.Presenter.Content);

            window.MouseMove(Centre(primary, window));
            Host.Settle();
            // :primarypointerover is set on the SplitButton itself while the pointer is over its
            // primary part, and the primary background rectangle follows it.
            Assert.True(button.Classes.Contains(":primarypointerover"));
            Assert.Same(button.FindResource("SplitButtonBackgroundPointerOver"), button.Part<Rectangle>("PrimaryBackgroundGrid").Fill);
            window.MouseDown(Centre(primary, window), MouseButton.Left);
            window.MouseUp(Centre(primary, window), MouseButton.Left);
            // The count is read without Settle, so the click must be counted as soon as the
            // release is handled.
            Assert.Equal(1, clicks);

            // Pressing the secondary part opens the flyout. While the flyout is open, :flyoutopen
            // keeps the secondary fill on the pressed brush, and the click count stays at 1.
            window.MouseMove(Centre(secondary, window));
            window.MouseDown(Centre(secondary, window), MouseButton.Left);
            window.MouseUp(Centre(secondary, window), MouseButton.Left);
            Host.Settle();
            Assert.True(button.Flyout.IsOpen);
            Assert.True(button.Classes.Contains(":flyoutopen"));
            Assert.Same(button.FindResource("SplitButtonBackgroundPressed"), button.Part<Rectangle>("SecondaryBackgroundGrid").Fill);
            Assert.Equal(1, clicks);
        }

        [AvaloniaFact]
        public void BackButtonShowsItsGlyphRecoloursRootAndTakesClicksBesideIt()
        {
            // Five style sets get the same checks: the four builders named for a state, and the
            // NavigationViewBackButton builder.
            foreach (var styles in new[] { StylesBuilder.CreateNormalStyles(Host.Services), StylesBuilder.CreateHoverStyles(Host.Services),
                StylesBuilder.CreatePressedStyles(Host.Services), StylesBuilder.CreateDisabledStyles(Host.Services), StylesBuilder.BuildNavigationViewBackButtonStyles(Host.Services) })
            {
                using var _ = Host.AddStyles(styles);
                // The style class selects the back-button look on the library's Button.
                var button = new LibButton { Classes = { "NavigationBackButtonNormalStyle" } };
                var clicks = 0;
                button.Click += (s, e) => clicks++;
                var window = Host.Show(new StackPanel { Children = { button } });
                var icon = button.Part<FontIcon>("Content");
                var root = button.Part<Border>("Root");
                // The glyph string is compared as it stands and must also lay out with positive
                // width.
                Assert.Equal("\uE72B", icon.Glyph);
                Assert.True(icon.Bounds.Width > 0 && icon.IsEffectivelyVisible);
                // 40 by 36 is the size the button must take from the style inside a StackPanel.
                Assert.Equal(new Size(40, 36), button.Bounds.Size);
                Assert.Same(button.FindResource("NavigationViewBackButtonBackground"), root.Background);

                // Beside the glyph, only the root's background takes the pointer.
                var corner = button.TranslatePoint(new Point(3, 3), window).Value;
                window.MouseMove(corner);
                Host.Settle();
                // Pointer-over recolours both the root background and the icon foreground.
                Assert.Same(button.FindResource("NavigationViewButtonBackgroundPointerOver"), root.Background);
                Assert.Same(button.FindResource("NavigationViewButtonForegroundPointerOver"), icon.Foreground);
                window.MouseDown(corner, MouseButton.Left);
                Host.Settle();
                Assert.Same(button.FindResource("NavigationViewButtonBackgroundPressed"), root.Background);
                window.MouseUp(corner, MouseButton.Left);
                Host.Settle();
                // A press and release at the corner counts as exactly one click.
                Assert.Equal(1, clicks);
            }
        }
    }
}
