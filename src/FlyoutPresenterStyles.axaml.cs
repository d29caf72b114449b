/*
 * Fills a Styles collection with flyout-related resources and five styles: one each for
 * FlyoutPresenter and MenuFlyoutPresenter, one for Button controls with the PickerAcceptDismiss
 * class, and two more for that button's pointer-over and pressed states. A XamlIl context is
 * created with the Styles as root and parent. Resources are added first, and then each style is
 * built and appended in turn. Every control template is wrapped in a deferred factory that shares
 * this context, so its builder runs later, when a control applies the template, not when this
 * method runs.
 */
#pragma warning disable 436
using System;
using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Both arguments are used from the first line on: prov seeds the context and xAvaRoot
        /// receives every resource and style.
        /// </summary>
        public static void PopulateFlyoutPresenterStyles(IServiceProvider prov, Styles xAvaRoot)
        {
            // The deferred template factories capture this context, so its root fields must be set
            // here before any factory is created.
            var context = new XamlIlContext.Context<Styles>(prov, null, null);
            context.RootObject = xAvaRoot;
            context.IntermediateRoot = xAvaRoot;
            // The push is paired with the PopParent at the end, and the parent stack must stay
            // balanced.
            context.PushParent(xAvaRoot);
            // The FlyoutPresenter style reads this and the next resource through the indexer while
            // it is being built, so both must be added before it. Thickness is a struct, so the
            // setter holds the value as read, and a later change to the resource does not reach
            // it.
            xAvaRoot.Resources.Add("FlyoutBorderThemeThickness", new Thickness(1, 1, 1, 1));
            xAvaRoot.Resources.Add("FlyoutContentPadding", new Thickness(16, 15, 16, 17));
            // The MenuFlyoutPresenter style refers to this and the next key through
            // DynamicResourceExtension. They are resolved when the style is applied, so a nearer
            // resource with the same key takes their place.
            xAvaRoot.Resources.Add("MenuFlyoutPresenterThemePadding", new Thickness(0, 2, 0, 2));
            xAvaRoot.Resources.Add("MenuFlyoutPresenterBorderThemeThickness", new Thickness(1, 1, 1, 1));
            // The d suffix stores a double, so a lookup of this key gets a double and not an int.
            xAvaRoot.Resources.Add("MenuFlyoutSubItemPopupHorizontalOffset", -4d);
            xAvaRoot.Resources.Add("MenuFlyoutScrollerMargin", new Thickness(0, 4, 0, 4));
            xAvaRoot.Resources.Add("MenuIconPresenterMargin", new Thickness(0, 0, 12, 0));
            xAvaRoot.Resources.Add("MenuInputGestureTextMargin", new Thickness(24, 0, 0, 0));
            // The keys these styles look up that the theme does not hold, in their light form.
            xAvaRoot.Resources.Add("TextFillColorPrimaryBrush", Brushes.Black);
            // The alpha byte CC is 204 of 255, about 80% opaque black; the 99 below is 153 of 255,
            // about 60%.
            xAvaRoot.Resources.Add("TextFillColorSecondaryBrush", new SolidColorBrush(Color.Parse("#CC000000")));
            xAvaRoot.Resources.Add("TextFillColorTertiaryBrush", new SolidColorBrush(Color.Parse("#99000000")));

            // Content is stretched both ways. Brushes, size bounds and corner radius come from
            // dynamic resources, while thickness and padding are the fixed values read above.
            Style flyoutPresenterStyle = new Style
            {
                Selector = Selectors.OfType(null, typeof(FlyoutPresenter)),
                Setters =
                {
                    new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch),
                    new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Stretch),
                    new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("FlyoutPresenterBackground")),
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("FlyoutBorderThemeBrush")),
                    new Setter(TemplatedControl.BorderThicknessProperty, xAvaRoot.Resources["FlyoutBorderThemeThickness"]),
                    new Setter(TemplatedControl.PaddingProperty, xAvaRoot.Resources["FlyoutContentPadding"]),
                    new Setter(Layoutable.MinWidthProperty, new DynamicResourceExtension("FlyoutThemeMinWidth")),
                    new Setter(Layoutable.MaxWidthProperty, new DynamicResourceExtension("FlyoutThemeMaxWidth")),
                    new Setter(Layoutable.MinHeightProperty, new DynamicResourceExtension("FlyoutThemeMinHeight")),
                    new Setter(Layoutable.MaxHeightProperty, new DynamicResourceExtension("FlyoutThemeMaxHeight")),
                    new Setter(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Auto),
                    new Setter(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto),
                    new Setter(TemplatedControl.CornerRadiusProperty, new DynamicResourceExtension("OverlayCornerRadius")),
                    new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                    {
                        Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(FlyoutPresenterTemplateBuilder.Build, context)
                    })
                }
            };
            // Styles are appended in the order built. This matters for the picker styles further
            // down, where a later matching style overrides an earlier one.
            xAvaRoot.Add(flyoutPresenterStyle);

            // Unlike the FlyoutPresenter style, this one sets no MinWidth or MaxHeight. It looks
            // up even its own thickness and padding keys dynamically.
            Style menuFlyoutPresenterStyle = new Style
            {
                Selector = Selectors.OfType(null, typeof(MenuFlyoutPresenter)),
                Setters =
                {
                    new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("MenuFlyoutPresenterBackground")),
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("MenuFlyoutPresenterBorderBrush")),
                    new Setter(TemplatedControl.BorderThicknessProperty, new DynamicResourceExtension("MenuFlyoutPresenterBorderThemeThickness")),
                    new Setter(TemplatedControl.PaddingProperty, new DynamicResourceExtension("MenuFlyoutPresenterThemePadding")),
                    new Setter(Layoutable.MaxWidthProperty, new DynamicResourceExtension("FlyoutThemeMaxWidth")),
                    new Setter(Layoutable.MinHeightProperty, new DynamicResourceExtension("MenuFlyoutThemeMinHeight")),
                    new Setter(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Auto),
                    new Setter(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto),
                    new Setter(MenuFlyoutPresenter.CornerRadiusProperty, new DynamicResourceExtension("OverlayCornerRadius")),
                    new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                    {
                        Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(MenuFlyoutPresenterTemplateBuilder.Build, context)
                    })
                }
            };
            xAvaRoot.Add(menuFlyoutPresenterStyle);

            // Matches Button.PickerAcceptDismiss. "Transparent" is parsed with the invariant
            // culture, so the result does not depend on the current locale. The tertiary
            // foreground is the 60% black, or any override of that key.
            Style pickerButtonStyle = new Style
            {
                Selector = Selectors.Class(Selectors.OfType(null, typeof(Button)), "PickerAcceptDismiss"),
                Setters =
                {
                    new Setter(TemplatedControl.BackgroundProperty, (IBrush)new BrushConverter().ConvertFrom(null, CultureInfo.InvariantCulture, "Transparent")),
                    new Setter(TemplatedControl.BorderBrushProperty, (IBrush)new BrushConverter().ConvertFrom(null, CultureInfo.InvariantCulture, "Transparent")),
                    new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("TextFillColorTertiaryBrush")),
                    new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0, 0, 0, 0)),
                    new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Center),
                    new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center),
                    new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
                    {
                        Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(PickerButtonTemplateBuilder.Build, context)
                    })
                }
            };
            xAvaRoot.Add(pickerButtonStyle);

            // Reads as Button.PickerAcceptDismiss:pointerover /template/
            // ContentPresenter#ContentPresenter. This reaches the presenter named ContentPresenter
            // inside the button's template, so the template must keep that name for these setters
            // to apply.
            Style pickerButtonPointerOverStyle = new Style
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Class(Selectors.OfType(null, typeof(Button)), "PickerAcceptDismiss"), ":pointerover")), typeof(ContentPresenter)), "ContentPresenter"),
                Setters =
                {
                    new Setter(ContentPresenter.BackgroundProperty, new DynamicResourceExtension("ButtonBackgroundPointerOver")),
                    new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("TextFillColorPrimaryBrush"))
                }
            };
            xAvaRoot.Add(pickerButtonPointerOverStyle);

            // This has the same target as above but for :pressed. It is added after the
            // pointer-over style, so while a hovered button is pressed, its background and
            // secondary foreground win.
            Style pickerButtonPressedStyle = new Style
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Class(Selectors.OfType(null, typeof(Button)), "PickerAcceptDismiss"), ":pressed")), typeof(ContentPresenter)), "ContentPresenter"),
                Setters =
                {
                    new Setter(ContentPresenter.BackgroundProperty, new DynamicResourceExtension("ButtonBackgroundPressed")),
                    new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("TextFillColorSecondaryBrush"))
                }
            };
            xAvaRoot.Add(pickerButtonPressedStyle);
            // This closes the PushParent above. The deferred templates still hold the context and
            // use it when they are built later.
            context.PopParent();
        }
    }
}
