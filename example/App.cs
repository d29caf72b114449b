/*
 * Builds the application's style list and opens the main window on desktop. Initialize adds
 * Avalonia's Fluent theme, then calls each builder in the array once, in array order, with one
 * shared service provider. Each result is added to Styles straight away, before the next builder
 * runs. Populated adapts methods that fill a Styles they are given into the same builder shape.
 * Once the framework has initialized, a classic desktop lifetime gets the window that
 * MainWindow.Create builds.
 */
using System;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;
using Avalonia.Themes.Fluent;
using CompiledAvaloniaXaml;

namespace Example
{
    /// <summary>The host: Avalonia's Fluent theme first, then what the library's builders return.</summary>
    public class App : Application
    {
        public override void Initialize()
        {
            // Added before any builder runs, so every library style sits after the theme in
            // Styles; in Avalonia, later entries take precedence where their setters conflict.
            Styles.Add(new FluentTheme());
            // The provider Avalonia's loader hands compiled XAML: its parent stack holds this app,
            // so a style's static lookups reach the resources of the styles added before it.
            var services = XamlIlRuntimeHelpers.CreateRootServiceProviderV2();
            // The array's order is the order of the Styles.Add calls below. An entry that looks up
            // a key statically must stay after the entry that holds that key, or its lookup finds
            // nothing.
            var builders = new Func<IServiceProvider, IStyle>[]
            {
                StylesBuilder.BuildContentControlStyle, StylesBuilder.BuildCheckBoxStyles,
                StylesBuilder.LoadDataValidationErrorsStyles, StylesBuilder.BuildDataValidationErrorsStyles,
                StylesBuilder.BuildEmbeddableControlRootStyle, StylesBuilder.BuildEmbeddableControlRootStyles,
                StylesBuilder.BuildFocusAdornerStyles, StylesBuilder.BuildGridSplitterStyles, StylesBuilder.BuildItemsControlStyle,
                StylesBuilder.BuildLabelStyle, StylesBuilder.BuildLabelStyles,
                StylesBuilder.CreateAutoCompleteBoxStyles, StylesBuilder.CreateFlyoutPresenterStyles,
                StylesBuilder.CreateFrameStyles, StylesBuilder.CreateGridViewStyles, StylesBuilder.CreateHyperlinkButtonStyles,
                StylesBuilder.CreateNormalStyles, StylesBuilder.CreateHoverStyles, StylesBuilder.CreatePressedStyles,
                StylesBuilder.CreateDisabledStyles, StylesBuilder.BuildNavigationViewBackButtonStyles,
                // The menu item styles hold keys that the next two look up statically.
                StylesBuilder.BuildMenuItemStyles, StylesBuilder.CreateMenuItemStyles,
                StylesBuilder.LoadMenuFlyoutSeparatorStyles, Populated(StylesBuilder.PopulateRadioMenuFlyoutItemStyles),
                StylesBuilder.BuildMenuStyles, StylesBuilder.BuildNativeMenuBarStyle, StylesBuilder.BuildNumericUpDownStyles,
                StylesBuilder.BuildOverlayPopupHostStyle, StylesBuilder.BuildPopupRootStyles,
                StylesBuilder.CreateUserControlStyle, StylesBuilder.CreateWindowNotificationManagerStyles,
                StylesBuilder.CreateWindowStyles, StylesBuilder.CreateColorPickerButtonStyles,
                StylesBuilder.BuildCommandBarElementContainerStyles, StylesBuilder.CreateCommandBarElementContainerStyles,
                StylesBuilder.CreateCommandBarOverflowPresenterStyles, StylesBuilder.BuildCommandBarOverflowPresenterStyles,
                StylesBuilder.BuildCommandBarSeparatorStyles,
                StylesBuilder.CreateHeaderItemStyles, StylesBuilder.CreateHeaderItemResources,
                StylesBuilder.CreateListViewStyles, StylesBuilder.CreateListViewResources,
                StylesBuilder.CreateCaptionButtonsStyles, StylesBuilder.CreateCaptionButtonsStylesFromScope,
                StylesBuilder.CreateCarouselStyle, StylesBuilder.BuildTabStripItemStyles, StylesBuilder.BuildTabStripStyles,
                // The style files that no builder fills.
                Populated(StylesBuilder.PopulateDropDownButtonStyles), Populated(StylesBuilder.PopulateSplitButtonStyles),
                Populated(StylesBuilder.PopulateCoreWindowStyles), Populated(StylesBuilder.PopulateCalendarStyles),
            };
            // Each builder runs exactly once, here, and its style joins Styles before the next
            // call. That is what lets a later builder's static lookups see an earlier one's
            // resources.
            foreach (var build in builders)
                Styles.Add(build(services));
        }

        public override void OnFrameworkInitializationCompleted()
        {
            // Only a classic desktop lifetime gets a window; under any other lifetime no main
            // window is set here.
            if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
                desktop.MainWindow = MainWindow.Create();
            base.OnFrameworkInitializationCompleted();
        }

        /// <summary>
        /// The returned function makes a fresh, empty Styles on every call, so two calls never
        /// share one collection.
        /// </summary>
        private static Func<IServiceProvider, IStyle> Populated(Action<IServiceProvider, Styles> populate) => services =>
        {
            var styles = new Styles();
            // The populate method sees the new Styles while it is empty and not yet part of the
            // application; it joins Application.Styles only when the loop in Initialize adds the
            // returned value.
            populate(services, styles);
            return styles;
        };
    }
}
