/*
 * Headless tests for the Calendar, caption button, Carousel, TabStrip and window chrome styles.
 * Each test adds styles from StylesBuilder, shows a control through Host, then clicks, presses
 * keys or sets state, and reads the template parts that result. Click presses and releases the
 * left button at a control's centre and settles. ShownText joins the text of every effectively
 * visible TextBlock under a visual, so text checks see only what is displayed. The caption buttons
 * run once per builder through ShowCaptionButtons, which takes one window through maximise,
 * restore, full screen, minimise and close in that order.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Chrome;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using FluentAvalonia.UI.Controls;
using FluentAvalonia.UI.Controls.Primitives;
using Xunit;

namespace StylesLibrary.Tests
{
    public class CalendarChromeAndTabsTests
    {
        private static void Click(Window window, Control control)
        {
            // The centre is half the control's own bounds: for example, an 80 by 30 control is
            // pressed at (40, 15) before the point is mapped to the window.
            var point = control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window).Value;
            window.MouseDown(point, MouseButton.Left);
            window.MouseUp(point, MouseButton.Left);
            // Settle runs after the release, so callers read state right after Click without
            // settling again.
            Host.Settle();
        }

        private static string ShownText(Visual visual) =>
            string.Concat(visual.GetVisualDescendants().OfType<TextBlock>().Where(t => t.IsEffectivelyVisible).Select(t => t.Text));

        [AvaloniaFact]
        public void CalendarShowsTheMonthSelectsADayAndPagesMonths()
        {
            var styles = new Styles();
            StylesBuilder.PopulateCalendarStyles(Host.Services, styles);
            using var _ = Host.AddStyles(styles);
            var calendar = new Calendar();
            var window = Host.Show(calendar, 500, 500);

            var item = calendar.Part<CalendarItem>("PART_CalendarItem");
            // Only TextBlocks with text are counted, and seven of them are expected in the month
            // view grid.
            Assert.Equal(7, item.Part<Grid>("PART_MonthView").Children.OfType<TextBlock>().Count(t => t.Text.Length > 0));
            var days = item.GetVisualDescendants().OfType<CalendarDayButton>().ToList();
            // The month view holds 42 day buttons, which include days of the neighbouring months,
            // marked :inactive.
            Assert.Equal(42, days.Count);
            // Single throws unless exactly one day carries :today, and its Ellipse fill must be
            // the today resource.
            var today = days.Single(d => d.Classes.Contains(":today"));
            Assert.NotNull(today.Part<Ellipse>("Background").Fill);
            Assert.Same(today.FindResource("CalendarViewTodayBackground"), today.Part<Ellipse>("Background").Fill);
            Assert.Equal(DateTime.Today.Day.ToString(), ShownText(today.Part<ContentControl>("Content")));

            // This is any active day other than today. Its selection Border stays hidden until it
            // is clicked.
            var other = days.First(d => d != today && !d.Classes.Contains(":inactive"));
            Assert.False(other.Part<Border>("Border").IsVisible);
            Click(window, other);
            // A day button's DataContext is its date, and clicking it makes that date the
            // SelectedDate.
            Assert.Equal((DateTime)other.DataContext, calendar.SelectedDate);
            Assert.True(other.Part<Border>("Border").IsVisible);

            var month = calendar.DisplayDate;
            Click(window, item.Part<Button>("PART_NextButton"));
            // PART_NextButton moves DisplayDate forward by one month. The header then shows the
            // month's name as formatted by "MMMM" in the current culture.
            Assert.Equal(month.AddMonths(1).Month, calendar.DisplayDate.Month);
            Assert.Contains(calendar.DisplayDate.ToString("MMMM"), ShownText(item.Part<Button>("PART_HeaderButton")));

            // A day picked in June, Ctrl+Up shows the year view and Tab moves keyboard focus to
            // January: the calendar's own month, June, keeps its focus ring.
            calendar.DisplayDate = new DateTime(calendar.DisplayDate.Year, 6, 1);
            Host.Settle();
            // Clicking an active day in June selects it, ready for the key presses that follow.
            Click(window, days.First(d => !d.Classes.Contains(":inactive")));
            window.KeyPress(Key.Up, RawInputModifiers.Control, PhysicalKey.ArrowUp, null);
            window.KeyPress(Key.Tab, RawInputModifiers.None, PhysicalKey.Tab, null);
            Host.Settle();
            Assert.Equal(CalendarMode.Year, calendar.DisplayMode);
            // Single requires exactly one CalendarButton with :btnfocused, and its date must be in
            // June even though it is not focused.
            var june = item.GetVisualDescendants().OfType<CalendarButton>().Single(b => b.Classes.Contains(":btnfocused"));
            Assert.Equal(6, ((DateTime)june.DataContext).Month);
            Assert.False(june.IsFocused);
            Assert.True(june.Part<Border>("FocusVisual").IsVisible);
        }

        [AvaloniaFact]
        public void CaptionButtonsMaximiseRestoreMinimiseAndClose()
        {
            foreach (var styles in new[] { StylesBuilder.CreateCaptionButtonsStyles(Host.Services), StylesBuilder.CreateCaptionButtonsStylesFromScope(Host.Services) })
                ShowCaptionButtons(styles);
        }

        private static void ShowCaptionButtons(Styles styles)
        {
            using var _ = Host.AddStyles(styles);
            var buttons = new CaptionButtons();
            var window = Host.Show(buttons);
            // Attach ties the buttons to the window whose state they change and follow.
            buttons.Attach(window);
            Host.Settle();
            var restore = buttons.Part<Panel>("PART_RestoreButton");
            var minimise = buttons.Part<Panel>("PART_MinimiseButton");
            // The restore glyph is found through the logical tree, and its string is checked each
            // time WindowState changes.
            var glyph = restore.GetLogicalDescendants().OfType<FontIcon>().Single();
            Assert.Equal("\uE15B", glyph.Glyph);

            // The click goes to the first child of the part panel, not to the panel itself.
            Click(window, restore.Children[0]);
            Assert.Equal(WindowState.Maximized, window.WindowState);
            Assert.Equal("\uDBA0\uDCB9", glyph.Glyph);
            Click(window, restore.Children[0]);
            Assert.Equal(WindowState.Normal, window.WindowState);
            Assert.Equal("\uE15B", glyph.Glyph);

            // Full screen hides restore and minimise and shows the full-screen part.
            window.WindowState = WindowState.FullScreen;
            Host.Settle();
            Assert.False(restore.IsVisible);
            Assert.False(minimise.IsVisible);
            Assert.True(buttons.Part<Panel>("PART_FullScreenButton").IsVisible);

            // The window goes back to Normal before minimise is clicked, because the minimise part
            // is hidden in full screen.
            window.WindowState = WindowState.Normal;
            Host.Settle();
            Click(window, minimise.Children[0]);
            Assert.Equal(WindowState.Minimized, window.WindowState);
            window.WindowState = WindowState.Normal;
            Host.Settle();
            // closed records the window's Closed event, which the close part must raise.
            var closed = false;
            window.Closed += (s, e) => closed = true;
            Click(window, buttons.Part<Panel>("PART_CloseButton").Children[0]);
            Assert.True(closed);
        }

        [AvaloniaFact]
        public void CarouselShowsTheNextItem()
        {
            using var _ = Host.AddStyles(StylesBuilder.CreateCarouselStyle(Host.Services));
            var carousel = new Carousel { ItemsSource = new[] { "One", "Two", "Three" } };
            Host.Show(carousel);
            // Only the current item's text may be visible: "One" first, then "Two" after Next.
            Assert.Equal("One", ShownText(carousel));

            carousel.Next();
            Host.Settle();
            Assert.Equal("Two", ShownText(carousel));
        }

        [AvaloniaFact]
        public void TabStripItemShowsSelectionPipeAndItsBackground()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildTabStripItemStyles(Host.Services));
            var strip = new TabStrip { ItemsSource = new[] { "First", "Second" } };
            Host.Show(strip);
            var items = strip.GetRealizedContainers().Cast<TabStripItem>().ToList();
            // The first item's pipe is shown before SelectedIndex is set, so the first item starts
            // out selected.
            Assert.True(items[0].Part<Border>("PART_SelectedPipe").IsVisible);
            Assert.False(items[1].Part<Border>("PART_SelectedPipe").IsVisible);
            Assert.Equal("Second", ShownText(items[1]));

            // A Background set on the item must reach PART_LayoutRoot, while selection moves only
            // the pipe.
            items[1].Background = Brushes.Red;
            strip.SelectedIndex = 1;
            Host.Settle();
            Assert.Same(Brushes.Red, items[1].Part<Border>("PART_LayoutRoot").Background);
            Assert.True(items[1].Part<Border>("PART_SelectedPipe").IsVisible);
            Assert.False(items[0].Part<Border>("PART_SelectedPipe").IsVisible);
        }

        [AvaloniaFact]
        public void TabStripLaysItsItemsOutInARow()
        {
            using var _ = Host.AddStyles(StylesBuilder.BuildTabStripStyles(Host.Services));
            var strip = new TabStrip { ItemsSource = new[] { "First", "Second" } };
            Host.Show(strip);
            var panel = Assert.IsType<StackPanel>(strip.ItemsPanelRoot);
            Assert.Equal(Avalonia.Layout.Orientation.Horizontal, panel.Orientation);
            // The second item starts at or after the first one's right edge, so the row is
            // horizontal and the items do not overlap.
            Assert.True(panel.Children[1].Bounds.X >= panel.Children[0].Bounds.Right);
        }

        [AvaloniaFact]
        public void WindowChromeShowsTheTitleBarAndItsButtonsMaximiseTheWindow()
        {
            var styles = new Styles();
            StylesBuilder.PopulateCoreWindowStyles(Host.Services, styles);
            using var _ = Host.AddStyles(styles);
            var window = new Window { Title = "Chrome", Width = 500, Height = 300, Content = new TextBlock { Text = "Body" } };
            ((IPseudoClasses)window.Classes).Add(":windows");
            window.Show();
            Host.Settle();

            Assert.True(window.Part<Panel>("DefaultTitleBar").IsEffectivelyVisible);
            Assert.Equal("Chrome", window.Part<TextBlock>("TitleText").Text);
            Assert.Equal("Body", ShownText(window.Presenter));
            var control = window.TemplateChildren<MinMaxCloseControl>().Single();
            var maximise = control.Part<Button>("MaxRestoreButton");
            // The caption glyph strings are read through ShownText and must appear in this order
            // for minimise, maximise and close.
            Assert.Equal(new[] { "\uE921", "\uE922", "\uE8BB" }, new[] { "MinimizeButton", "MaxRestoreButton", "CloseButton" }.Select(n => ShownText(control.Part<Button>(n))));
            // The font family must be the same instance as the resource in the styles' own
            // dictionary.
            Assert.Same(styles.Resources["SymbolThemeFontFamily"], maximise.FontFamily);

            // The caption surface is the button's single template Border. Hover and press change
            // its background in turn.
            var surface = maximise.TemplateChildren<Border>().Single();
            Assert.Same(maximise.FindResource("FATitle_SysCaptionBackground"), surface.Background);
            var point = maximise.TranslatePoint(new Point(maximise.Bounds.Width / 2, maximise.Bounds.Height / 2), window).Value;
            window.MouseMove(point);
            Host.Settle();
            Assert.Same(maximise.FindResource("FATitle_SysCaptionBackgroundHover"), surface.Background);
            window.MouseDown(point, MouseButton.Left);
            Host.Settle();
            Assert.Same(maximise.FindResource("FATitle_SysCaptionBackgroundPressed"), surface.Background);
            window.MouseUp(point, MouseButton.Left);
            Host.Settle();
            // The release completes the click: the window maximises, the control gains :maximized,
            // and the button shows another glyph. A second click reverses both.
            Assert.Equal(WindowState.Maximized, window.WindowState);
            Assert.Contains(":maximized", control.Classes);
            Assert.Equal("\uE923", ShownText(maximise));
            Click(window, maximise);
            Assert.Equal(WindowState.Normal, window.WindowState);
            Assert.DoesNotContain(":maximized", control.Classes);

            Click(window, control.Part<Button>("MinimizeButton"));
            Assert.Equal(WindowState.Minimized, window.WindowState);
            window.WindowState = WindowState.Normal;
            Host.Settle();
            var closed = false;
            window.Closed += (s, e) => closed = true;
            Click(window, control.Part<Button>("CloseButton"));
            Assert.True(closed);
        }
    }
}
