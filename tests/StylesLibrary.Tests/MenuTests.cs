/*
 * Exercises the menu-related styles of StylesBuilder by putting them on the headless test
 * application and checking the controls they style. Each test adds its styles through
 * Host.AddStyles before showing controls with Host.Show, and removes them when the using scope
 * ends. Input is simulated with mouse and keyboard calls on the window, and each step is followed
 * by Host.Settle so that dispatcher jobs, layout and a render tick finish before the asserts read
 * any state. Template parts are found with Part and TemplateChildren, which only look at visuals
 * whose TemplatedParent is the styled control.
 */
using System.Linq;
using System.Reflection;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using FluentAvalonia.UI.Controls;
using Xunit;

namespace StylesLibrary.Tests
{
    /// <summary>
    /// These tests share one application's style list, so each one removes the styles it adds
    /// before it returns.
    /// </summary>
    public class MenuTests
    {
        /// <summary>
        /// Clicks the centre of a control the way a user would. Bounds are in parent coordinates,
        /// so Center minus Position gives the centre in the control's own space. For example,
        /// Bounds at (10,20) with size 100×40 gives (60,40) − (10,20) = (50,20). TranslatePoint
        /// returns null when the control is not in the window's visual tree, and .Value then
        /// throws.
        /// </summary>
        private static void Click(Window window, Control control)
        {
            var point = control.TranslatePoint(control.Bounds.Center - control.Bounds.Position, window).Value;
            // The pointer moves before the press, as a real mouse does, so that pointer-over
            // handling sees the target first.
            window.MouseMove(point);
            window.MouseDown(point, MouseButton.Left);
            window.MouseUp(point, MouseButton.Left);
            Host.Settle();
        }

        [AvaloniaFact]
        public void MenuItemStylesOpenSubmenusAndStyleTheirItems()
        {
            // Runs the same checks against both ways of producing menu item styles, with fresh
            // controls in each iteration.
            foreach (var styles in new[] { StylesBuilder.BuildMenuItemStyles(Host.Services), StylesBuilder.CreateMenuItemStyles(Host.Services) })
            {
                // This is disposed at the end of each iteration, so the first set of styles is
                // removed before the second set is added.
                using var _ = Host.AddStyles(styles);
                var open = new MenuItem { Header = "Open" };
                // The assert on the separator's first template child expects the styles to give a
                // "-" header a Separator template.
                var separator = new MenuItem { Header = "-" };
                var recent = new MenuItem { Header = "Recent", Items = { new MenuItem { Header = "a.txt" } } };
                var file = new MenuItem { Header = "File", Items = { open, separator, recent } };
                var window = Host.Show(new StackPanel { Children = { new Menu { Items = { file } } } });
                var clicks = 0;
                open.Click += (s, e) => clicks++;

                // Clicking the top-level item opens its submenu, and the submenu's items are then
                // templated and can be inspected.
                Click(window, file);
                Assert.True(file.IsSubMenuOpen);
                Assert.True(file.Part<Popup>("PART_Popup").IsOpen);
                // Headless popups live in the window's overlay layer.
                Assert.Same(window, open.GetVisualRoot());
                Assert.Equal("Open", open.Part<ContentPresenter>("PART_HeaderPresenter").Content);
                Assert.False(open.Part<SymbolIcon>("PART_ChevronPath").IsVisible);
                // Only "Recent" has child items, and only its chevron is expected to be visible.
                Assert.True(recent.Part<SymbolIcon>("PART_ChevronPath").IsVisible);
                var line = Assert.IsType<Separator>(separator.TemplateChildren<Control>().First());
                Assert.Equal(1, line.Bounds.Height);

                var openRoot = open.Part<Border>("PART_LayoutRoot");
                Assert.Same(open.FindResource("MenuBarItemBackground"), openRoot.Background);
                // Setting IsSelected directly stands in for the pointer hovering over the row.
                open.IsSelected = true;
                Host.Settle();
                Assert.Same(open.FindResource("MenuBarItemBackgroundPointerOver"), openRoot.Background);
                // This guards the previous assert, which would pass trivially if the two resources
                // were the same brush.
                Assert.NotSame(open.FindResource("MenuBarItemBackground"), openRoot.Background);

                // The nested submenu opens into the same overlay layer, so its item's visual root
                // is also the window.
                Click(window, recent);
                Assert.True(recent.IsSubMenuOpen);
                Assert.Same(window, ((MenuItem)recent.Items.Single()).GetVisualRoot());

                // A user clicks the row beside its text, where only the row's background is.
                var beside = open.TranslatePoint(new Point(open.Bounds.Width - 12, open.Bounds.Height / 2), window).Value;
                // The point lies 12 pixels in from the row's right edge at half its height. For a
                // 200×32 row, that is (188,16) in the row's own space.
                window.MouseMove(beside);
                window.MouseDown(beside, MouseButton.Left);
                window.MouseUp(beside, MouseButton.Left);
                Host.Settle();
                // Clicking "File" and "Recent" did not count, because only the leaf "Open" has the
                // handler.
                Assert.Equal(1, clicks);
                // Clicking a leaf item is expected to close the whole menu and its popup.
                Assert.False(file.IsSubMenuOpen);
                Assert.False(file.Part<Popup>("PART_Popup").IsOpen);
            }
        }

        [AvaloniaFact]
        public void MenuFlyoutSeparatorDrawsItsLineInAMenuFlyout()
        {
            // Both using declarations live until the method ends, and they are disposed in reverse
            // order.
            using var menuItems = Host.AddStyles(StylesBuilder.BuildMenuItemStyles(Host.Services));
            using var _ = Host.AddStyles(StylesBuilder.LoadMenuFlyoutSeparatorStyles(Host.Services));
            var separator = new MenuFlyoutSeparator();
            var button = new Button { Content = "More", Flyout = new MenuFlyout { Items = { new MenuItem { Header = "Cut" }, separator, new MenuItem { Header = "Copy" } } } };
            var window = Host.Show(new StackPanel { Children = { button } });
            // Clicking the button opens its flyout, which hosts the separator.
            Click(window, button);

            // Confirms that the separator is hosted directly by the flyout's presenter, where
            // these styles apply.
            Assert.IsAssignableFrom<MenuFlyoutPresenter>(separator.Parent);
            var line = separator.TemplateChildren<Border>().Single();
            Assert.NotNull(line.Background);
            Assert.Same(separator.FindResource("MenuFlyoutSeparatorBackground"), line.Background);
            Assert.Equal(new Thickness(-4, 1, -4, 1), line.Margin);
            Assert.Equal(1, line.Bounds.Height);
            // A positive width together with effective visibility shows that the line is laid out
            // and not hidden.
            Assert.True(line.Bounds.Width > 0 && line.IsEffectivelyVisible);
        }

        [AvaloniaFact]
        public void MenuIsFortyHighWithItsItemsInARow()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildMenuStyles(Host.Services));
            var file = new MenuItem { Header = "File" };
            var edit = new MenuItem { Header = "Edit" };
            var menu = new Menu { Items = { file, edit } };
            Host.Show(new StackPanel { Children = { menu } });

            Assert.Equal(40, menu.Bounds.Height);
            // The items panel is expected to be a horizontal StackPanel, so the items sit in one
            // row.
            Assert.Equal(Orientation.Horizontal, Assert.IsType<StackPanel>(menu.ItemsPanelRoot).Orientation);
            Assert.Equal(file.Bounds.Y, edit.Bounds.Y);
            // The second item starts at or after the right edge of the first, so the two do not
            // overlap.
            Assert.True(edit.Bounds.X >= file.Bounds.Right);
        }

        [AvaloniaFact]
        public void NativeMenuBarShowsTheWindowsMenuUntilItIsExported()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildNativeMenuBarStyle(Host.Services));
            var bar = new NativeMenuBar();
            var window = Host.Show(bar);
            var open = new NativeMenuItem("Open") { Gesture = new KeyGesture(Key.P, KeyModifiers.Control) };
            var close = new NativeMenuItem("Close") { IsEnabled = false };
            // The menu is attached after the window is shown, and the bar only picks it up after
            // the following Settle.
            NativeMenu.SetMenu(window, new NativeMenu { new NativeMenuItem("File") { Menu = new NativeMenu { open, close } }, new NativeMenuItem("Edit") });
            Host.Settle();

            var menu = bar.Part<Menu>("PART_NativeMenuPresenter");
            Assert.True(menu.IsEffectivelyVisible);
            var items = menu.ItemsPanelRoot.Children.Cast<MenuItem>().ToList();
            // The top-level containers carry the headers of the native items, in the same order.
            Assert.Equal(new object[] { "File", "Edit" }, items.Select(i => i.Header));

            var clicked = false;
            open.Click += (s, e) => clicked = true;
            // If the disabled item ever raises Click, the test fails from inside the handler.
            close.Click += (s, e) => Assert.Fail("a disabled item took a click");
            items[0].IsSubMenuOpen = true;
            Host.Settle();
            // Containers exist only once the submenu has opened and settled, so the submenu is
            // opened before these lookups.
            var openItem = (MenuItem)items[0].ContainerFromIndex(0);
            Assert.Equal("Open", openItem.Header);
            // The gesture text is checked against KeyGesture's own "p" formatting of Ctrl+P, not a
            // hard-coded string.
            Assert.Contains(openItem.GetVisualDescendants().OfType<TextBlock>(), t => t.IsEffectivelyVisible && t.Text == open.Gesture.ToString("p", null));
            var closeItem = (MenuItem)items[0].ContainerFromIndex(1);
            Assert.False(closeItem.IsEffectivelyEnabled);
            Click(window, closeItem);
            // The click on the disabled item is expected to leave the submenu open.
            Assert.True(items[0].IsSubMenuOpen);
            Click(window, openItem);
            Assert.True(clicked);

            var root = Assert.IsType<Panel>(bar.GetVisualChildren().Single());
            Assert.True(root.IsVisible);
            // Once the window reports that its menu is exported, the bar's template root is
            // expected to hide.
            window.SetValue(NativeMenu.IsNativeMenuExportedProperty, true);
            Host.Settle();
            Assert.False(root.IsVisible);
        }

        [AvaloniaFact]
        public void NumericUpDownTakesTypedNumbersAndSpins()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildNumericUpDownStyles(Host.Services));
            var box = new NumericUpDown();
            var window = Host.Show(new StackPanel { Children = { box } });
            var text = box.Part<TextBox>("PART_TextBox");
            // The text box is expected to sit directly inside the spinner part.
            Assert.Same(box.Part<ButtonSpinner>("PART_Spinner"), text.Parent);

            text.Focus();
            window.KeyTextInput("12");
            Host.Settle();
            // Typed text becomes the Value once input has settled.
            Assert.Equal(12m, box.Value);

            window.KeyPress(Key.Up, RawInputModifiers.None, PhysicalKey.ArrowUp, null);
            Host.Settle();
            // The Up key spins the value by one step, from 12 to 13.
            Assert.Equal(13m, box.Value);
        }

        [AvaloniaFact]
        public void PopupHostsShowThePopupsChild()
        {
            // A block-scoped using removes the overlay host styles before the popup root styles
            // are added below.
            using (Host.AddStyles(StylesBuilder.BuildOverlayPopupHostStyle(Host.Services)))
            {
                // Headless popups are overlay popups.
                var child = new TextBlock { Text = "Overlay" };
                var popup = new Popup { Child = child };
                var window = Host.Show(new Panel { Children = { popup } });
                popup.IsOpen = true;
                Host.Settle();
                // In headless mode the popup is expected to open in an OverlayPopupHost.
                var host = Assert.IsType<OverlayPopupHost>(popup.Host);
                Assert.Same(child, host.Presenter.Child);
                Assert.True(child.IsEffectivelyVisible);
                Assert.Equal(host.FindResource("OverlayCornerRadius"), host.Presenter.CornerRadius);
                // The window is closed so that the next block starts with its own window.
                window.Close();
            }
            using (Host.AddStyles(StylesBuilder.BuildPopupRootStyles(Host.Services)))
            {
                var window = Host.Show(new Panel());
                var child = new TextBlock { Text = "Root" };
                // The root is built by hand from a platform popup implementation taken from a new
                // Window's PlatformImpl, instead of through a Popup.
                var root = new PopupRoot(window, (Avalonia.Platform.IPopupImpl)new Window().PlatformImpl) { Content = child };
                // A Popup makes itself the root's logical parent, through which the root is styled.
                typeof(StyledElement).GetMethod("Avalonia.Controls.ISetLogicalParent.SetParent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(root, new object[] { window });
                root.Show();
                Host.Settle();
                Assert.Same(child, root.Presenter.Child);
                Assert.NotNull(root.GetVisualDescendants().OfType<VisualLayerManager>().SingleOrDefault());
                // The popup root styles are expected to request transparency and nothing else.
                Assert.Equal(new[] { WindowTransparencyLevel.Transparent }, root.TransparencyLevelHint);
                // The root is disposed before its parent window is closed.
                root.Dispose();
                window.Close();
            }
        }

        [AvaloniaFact]
        public void RadioMenuItemChecksItselfAndUnchecksItsGroup()
        {
            using var menuItems = Host.AddStyles(StylesBuilder.BuildMenuItemStyles(Host.Services));
            var radioStyles = new Styles();
            // This builder fills a Styles collection that is passed in rather than returning one,
            // so the test creates the collection itself.
            StylesBuilder.PopulateRadioMenuFlyoutItemStyles(Host.Services, radioStyles);
            using var _ = Host.AddStyles(radioStyles);
            var small = new RadioMenuFlyoutItem { Header = "Small", GroupName = "size", IsChecked = true };
            var large = new RadioMenuFlyoutItem { Header = "Large", GroupName = "size", InputGesture = new KeyGesture(Key.L, KeyModifiers.Control) };
            var view = new MenuItem { Header = "View", Items = { small, large } };
            var window = Host.Show(new StackPanel { Children = { new Menu { Items = { view } } } });
            // The padding is read before the menu opens, so it comes from the style setter and not
            // from any open-state change.
            Assert.Equal(small.FindResource("MenuFlyoutItemThemePaddingNarrow"), small.Padding);

            Click(window, view);
            // Small starts checked, so its check glyph is fully opaque.
            Assert.Equal(1, small.Part<FluentAvalonia.UI.Controls.PathIcon>("CheckGlyph").Opacity);
            Assert.False(small.Part<TextBlock>("KeyboardAcceleratorTextBlock").IsVisible);
            // Only Large has an InputGesture, so only its accelerator text is expected to be
            // visible.
            Assert.True(large.Part<TextBlock>("KeyboardAcceleratorTextBlock").IsVisible);
            Assert.Equal("Large", large.Part<TextBlock>("TextBlock").Text);

            // Both items share the "size" group, so checking Large is expected to uncheck Small.
            Click(window, large);
            Assert.True(large.IsChecked);
            Assert.False(small.IsChecked);
            Assert.Equal(1, large.Part<FluentAvalonia.UI.Controls.PathIcon>("CheckGlyph").Opacity);
            Assert.Equal(0, small.Part<FluentAvalonia.UI.Controls.PathIcon>("CheckGlyph").Opacity);
        }
    }
}
