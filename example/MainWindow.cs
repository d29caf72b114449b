/*
 * Builds the demonstration window in code: one sample control for each style set the library's
 * builders make, placed in a wrapping panel inside a scroll viewer. A few controls need wiring
 * first. The text box gets a validation error set directly, the caption buttons attach to the
 * window when it opens, and the notification manager shows one notification once its template is
 * applied. Every control then gets the same margin and top alignment before it joins the panel.
 * App calls Create only when it runs under a desktop lifetime.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Chrome;
using Avalonia.Controls.Notifications;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Media;
using FluentAvalonia.UI.Controls;
using FluentAvalonia.UI.Controls.Primitives;
using Button = Avalonia.Controls.Button;
using DropDownButton = FluentAvalonia.UI.Controls.DropDownButton;
using HyperlinkButton = FluentAvalonia.UI.Controls.HyperlinkButton;
using SplitButton = FluentAvalonia.UI.Controls.SplitButton;

namespace Example
{
    /// <summary>The main window, built in code: one control for each style set the builders make.</summary>
    internal static class MainWindow
    {
        public static Window Create()
        {
            // The 1200 by 860 size sets how many controls fit in each wrapped row and how much of
            // the panel is visible before scrolling is needed.
            var window = new Window { Title = "Styles library example", Width = 1200, Height = 860 };
            // Gives the window a native menu, so the NativeMenuBar in the list below has a menu to
            // show: one top item that opens a submenu with a single entry.
            NativeMenu.SetMenu(window, new NativeMenu { new NativeMenuItem("Native menu") { Menu = new NativeMenu { new NativeMenuItem("Item") } } });

            var errorBox = new TextBox { Text = "abc", Width = 160 };
            // Setting the errors directly puts the box into its error state without any binding,
            // so the DataValidationErrors styles apply from the start.
            DataValidationErrors.SetErrors(errorBox, new object[] { "Not a number" });
            // Created outside the array so that the Opened handler below can refer to the same
            // instance that the panel shows.
            var captionButtons = new CaptionButtons();
            // The manager is given the window as its host; BottomRight puts its notifications in
            // that corner of the window.
            var notifications = new WindowNotificationManager(window) { Position = NotificationPosition.BottomRight };
            // Attaches only after the window has opened. By contrast, MinMaxCloseControl in the
            // list attaches itself when it joins the visual tree.
            window.Opened += (_, _) => captionButtons.Attach(window);
            // The manager shows notifications once its own template holds the panel they go in.
            notifications.TemplateApplied += (_, _) =>
                notifications.Show(new Notification("Notification", "Shown by the window's notification manager", NotificationType.Information, TimeSpan.Zero));

            // The array order is the on-screen order. Some entries reach their styles only through
            // a class: PickerAcceptDismiss on Avalonia's button, and
            // NavigationBackButtonNormalStyle on the library's Button. The menu's "-" header and
            // the MenuFlyoutSeparator show the two kinds of separator.
            var controls = new Control[]
            {
                new Menu { Items = { new MenuItem { Header = "_File", Items = {
                    new MenuItem { Header = "Open" }, new MenuItem { Header = "-" },
                    new RadioMenuFlyoutItem { Header = "Radio item", GroupName = "group", IsChecked = true } } } } },
                new NativeMenuBar(),
                new ContentControl { Content = "Content control" },
                new CheckBox { Content = "Check box", IsChecked = true },
                errorBox,
                new Label { Content = "Label" },
                new ItemsControl { ItemsSource = new[] { "Items control, item one", "item two" } },
                new Grid
                {
                    Width = 200, Height = 40, ColumnDefinitions = new ColumnDefinitions("*,Auto,*"),
                    Children = { new TextBlock { Text = "Left" }, new GridSplitter { [Grid.ColumnProperty] = 1 }, new TextBlock { Text = "Right", [Grid.ColumnProperty] = 2 } },
                },
                new AutoCompleteBox { Width = 160, ItemsSource = new[] { "Apple", "Apricot", "Banana" }, Watermark = "Auto-complete" },
                new SplitButton { Content = "Split button", Flyout = new MenuFlyout { Items = { new MenuItem { Header = "Option" } } } },
                new DropDownButton { Content = "Drop-down button", Flyout = new Flyout { Content = "Flyout content" } },
                new Button
                {
                    Content = "Menu flyout",
                    Flyout = new MenuFlyout { Items = { new MenuItem { Header = "Cut" }, new MenuFlyoutSeparator(), new MenuItem { Header = "Copy" } } },
                },
                new Button { Classes = { "PickerAcceptDismiss" }, Content = "Accept" },
                new Frame { Content = "Frame" },
                new HyperlinkButton { Content = "Hyperlink button" },
                new FluentAvalonia.UI.Controls.Button { Classes = { "NavigationBackButtonNormalStyle" } },
                new NumericUpDown { Value = 5, Width = 140 },
                new UserControl { Content = "User control" },
                new ColorPickerButton { Color = Colors.Teal },
                new CommandBarElementContainer { Content = "Command bar element container" },
                new CommandBarOverflowPresenter { ItemsSource = new[] { "Overflow item one", "Overflow item two" } },
                new CommandBarSeparator { Height = 32 },
                new ListViewHeaderItem { Content = "List view header" },
                new Calendar(),
                captionButtons,
                new Carousel { ItemsSource = new[] { "Carousel item one", "Carousel item two" }, Width = 160 },
                new TabStrip { ItemsSource = new[] { "Tab one", "Tab two" }, SelectedIndex = 0 },
                new MinMaxCloseControl(),
            };
            // Horizontal wrapping lets the controls flow into as many rows as the window's width
            // needs; the surrounding scroll viewer covers the rows that fall below the visible
            // height.
            var panel = new WrapPanel { Orientation = Orientation.Horizontal };
            foreach (var control in controls)
            {
                // Replaces any margin given in the array (none is set there) with 8 units on every
                // side. Top alignment keeps short controls from stretching to the height of the
                // tallest control in their row.
                control.Margin = new Thickness(8);
                control.VerticalAlignment = VerticalAlignment.Top;
                panel.Children.Add(control);
            }
            window.Content = new ScrollViewer { Content = panel };
            return window;
        }
    }
}
