/*
 * Builds the style set for FluentAvalonia's RadioMenuFlyoutItem and appends it to a Styles
 * collection that the caller supplies. It first adds three fallback resources to that collection,
 * then a base style that sets the item's brushes, padding, font size, corner radius and a deferred
 * control template. After that come state styles for :pointerover, :pressed, :disabled and
 * :checked, plus styles for when the parent menu has icons or the item has a hotkey; these reach
 * into named parts of the template. The shared XAML context tracks a parent stack, so each
 * PushParent is matched by a PopParent before the object is added to its owner.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Chrome;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Controls.Utils;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Avalonia.Metadata;
using Avalonia.Styling;
namespace CompiledAvaloniaXaml {
    internal partial class StylesBuilder {
        /// <summary>
        /// Fills rootStyles in place and returns nothing. Styles are appended in a fixed order, and
        /// that order matters: in Avalonia, a style added later wins over an earlier one when both
        /// set the same property on the same element.
        /// </summary>
        public static void PopulateRadioMenuFlyoutItemStyles(IServiceProvider serviceProvider, Styles rootStyles) {
            // The context carries the service provider, the namespace info and the resource URI
            // string. Markup extensions read these when their ProvideValue is called, and relative
            // resource lookups resolve against that URI.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { RadioMenuFlyoutItemStylesNamespaceInfo.Singleton }, "avares://FluentAvalonia/Styling/Controls/RadioMenuFlyoutItemStyles.axaml" );
            context.RootObject = rootStyles;
            context.IntermediateRoot = rootStyles;
            var styles = rootStyles;
            // The Styles object stays at the bottom of the parent stack until the matching
            // PopParent near the end. Resource lookups from inner setters walk this stack, so they
            // can find the keys added just below.
            context.PushParent(styles);
            // The keys these styles look up that the theme does not hold, in their light form.
            styles.Resources.Add("MenuFlyoutItemBackgroundBrush", Brushes.Transparent);
            // These are plain Add calls, so none of the three keys may already be in
            // rootStyles.Resources when this method runs. The BorderThickness setter further down
            // reads this zero thickness, and the BorderBrush setter reads the transparent brush,
            // so the base style draws no visible border.
            styles.Resources.Add("MenuFlyoutItemBorderThickness", new Thickness(0));
            // Only the left side is non-zero. The style for items inside a menu with the :icons
            // class applies this as the text margin, which puts 28 units of empty space before the
            // label; the other three sides stay at 0.
            styles.Resources.Add("MenuFlyoutItemPlaceholderThemeThickness", new Thickness(28, 0, 0, 0));
        {
            {
                // Base style for the item itself. Its setters give the defaults that the state
                // styles below override on named template parts.
                var style = new Style();
                context.PushParent(style);
                // OfType matches only the exact RadioMenuFlyoutItem type, not subclasses. By
                // contrast, the :icons styles further down use Is for MenuBase, which also matches
                // derived menu types.
                style.Selector = (Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty);
                // A dynamic resource yields a binding rather than a fixed value. The background
                // therefore follows later changes to the MenuFlyoutItemBackground resource, such
                // as a theme switch, without the style being rebuilt.
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemBackground")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty);
                // The border brush reads the transparent fallback added above, not a theme brush,
                // which keeps the border invisible unless that resource is replaced higher up.
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemBackgroundBrush")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemBorderThickness")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForeground")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty);
                // Unlike the other setters in this style, padding uses a static resource. It is
                // resolved once, while this method runs, so later changes to
                // MenuFlyoutItemThemePaddingNarrow do not reach Padding. The LayoutRootGrid margin
                // below reads the same key dynamically.
                setter.Value = (new StaticResourceExtension("MenuFlyoutItemThemePaddingNarrow")).ProvideValue(context);
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("ControlContentThemeFontSize")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("ControlCornerRadius")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                // The setter is pushed before the template is built, so the deferred template
                // captures a context whose parent chain runs through this setter, the style and
                // the Styles.
                setter.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty);
                {
                    var template = new ControlTemplate();
                    context.PushParent(template);
                    // The template body is deferred, so RadioMenuFlyoutItemTemplateBuilder.Build
                    // runs once for each item that applies the template rather than once here.
                    // Each item gets its own visual tree.
                    template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(new Func<IServiceProvider, object>(RadioMenuFlyoutItemTemplateBuilder.Build), context);
                    context.PopParent();
                    // The template's own PopParent has already run, so the stack again has this
                    // setter on top when the value is assigned.
                    setter.Value = (template);
                }
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                // The style is popped before it is added to the collection, which leaves only the
                // Styles object on the stack for the next block.
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                // Matches the Grid named LayoutRootGrid inside the template of a
                // RadioMenuFlyoutItem. The /template/ step limits the match to the control's own
                // visual tree, not to content the user supplies.
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem))), typeof(Avalonia.Controls.Grid)), "LayoutRootGrid"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Layout.Layoutable.MarginProperty);
                // This is the same key as the static Padding above but read dynamically, so this
                // margin follows resource changes while Padding does not.
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemThemePaddingNarrow")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem))), typeof(Avalonia.Controls.TextBlock)), "KeyboardAcceleratorTextBlock"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Visual.IsVisibleProperty);
                // The accelerator text is hidden by default. The :hotkey style at the end of the
                // method sets IsVisible back to true, and because it is added later it takes
                // precedence whenever the item has that class.
                setter.Value = ((object)(false));
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemKeyboardAcceleratorTextForeground")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                // Written as one initializer with no PushParent or PopParent, since its only value
                // is a constant and no markup extension needs the context. IconRoot stays hidden
                // unless the :icons style near the end makes it visible.
                styles.Add(new Style {Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem))), typeof(Avalonia.Controls.Viewbox)), "IconRoot")), Setters = {new Setter {Property = (global::Avalonia.Visual.IsVisibleProperty), Value = ((object)(false))} } }
);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem))), typeof(FluentAvalonia.UI.Controls.PathIcon)), "CheckGlyph"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Visual.OpacityProperty);
                // Opacity 0 hides the check glyph but, unlike IsVisible false, still leaves it in
                // layout, so checked and unchecked items keep the same size. The :checked style
                // sets it to 1; for example, unchecking an item removes :checked and the glyph
                // falls back to 0.
                setter.Value = ((object)(0d));
                context.PopParent();
                style.Setters.Add(setter);
            }
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty);
                // Sets the glyph's resting colour. The pointerover, pressed and disabled blocks
                // later replace it with the matching item foreground.
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutSubItemChevron")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                // Pseudo-classes such as :pointerover are put in front of the /template/ step, so
                // the item's state drives styles on parts inside its template. The four
                // pointerover blocks recolour the background, the label, the icon presenter and
                // the check glyph.
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pointerover")), typeof(Avalonia.Controls.Border)), "LayoutRoot"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Border.BackgroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemBackgroundPointerOver")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pointerover")), typeof(Avalonia.Controls.TextBlock)), "TextBlock"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundPointerOver")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pointerover")), typeof(Avalonia.Controls.Presenters.ContentPresenter)), "IconContent"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                // The target is a ContentPresenter, but the property is TextBlock.Foreground. That
                // property is inherited in Avalonia, so text inside whatever content the presenter
                // shows takes on this colour.
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundPointerOver")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pointerover")), typeof(Avalonia.Controls.TextBlock)), "KeyboardAcceleratorTextBlock"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemKeyboardAcceleratorTextForegroundPointerOver")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pointerover")), typeof(FluentAvalonia.UI.Controls.PathIcon)), "CheckGlyph"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundPointerOver")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                // The pressed styles come after the pointerover ones. When the pointer is pressed
                // over the item both match, and the pressed brushes win because they were added
                // later.
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pressed")), typeof(Avalonia.Controls.Border)), "LayoutRoot"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Border.BackgroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemBackgroundPressed")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pressed")), typeof(Avalonia.Controls.TextBlock)), "TextBlock"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundPressed")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pressed")), typeof(Avalonia.Controls.Presenters.ContentPresenter)), "IconContent"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundPressed")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pressed")), typeof(Avalonia.Controls.TextBlock)), "KeyboardAcceleratorTextBlock"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemKeyboardAcceleratorTextForegroundPressed")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":pressed")), typeof(FluentAvalonia.UI.Controls.PathIcon)), "CheckGlyph"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundPressed")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                // The disabled styles come after pressed and pointerover, so a disabled item keeps
                // its disabled brushes even if those states also apply.
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":disabled")), typeof(Avalonia.Controls.Border)), "LayoutRoot"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.Border.BackgroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemBackgroundDisabled")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":disabled")), typeof(Avalonia.Controls.TextBlock)), "TextBlock"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundDisabled")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":disabled")), typeof(Avalonia.Controls.Presenters.ContentPresenter)), "IconContent"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundDisabled")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":disabled")), typeof(Avalonia.Controls.TextBlock)), "KeyboardAcceleratorTextBlock"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemKeyboardAcceleratorTextForegroundDisabled")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":disabled")), typeof(FluentAvalonia.UI.Controls.PathIcon)), "CheckGlyph"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty);
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemForegroundDisabled")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                // Added after the base CheckGlyph style, so while :checked holds, this opacity of
                // 1 overrides the default 0.
                styles.Add(new global::Avalonia.Styling.Style {Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":checked")), typeof(FluentAvalonia.UI.Controls.PathIcon)), "CheckGlyph")), Setters = {new Setter {Property = (global::Avalonia.Visual.OpacityProperty), Value = ((object)(1d))} } }
);
            }
            {
                var style = new global::Avalonia.Styling.Style();
                context.PushParent(style);
                // Matches the label only when the item is a direct child (the Child step) of a
                // MenuBase, or of a type derived from it, that has the :icons class. An item
                // nested deeper, or one whose menu lacks :icons, keeps its normal margin.
                style.Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(Selectors.Child(Selectors.Class(Selectors.Is(null, typeof(Avalonia.Controls.MenuBase)), ":icons")), typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem))), typeof(Avalonia.Controls.TextBlock)), "TextBlock"));
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = (global::Avalonia.Layout.Layoutable.MarginProperty);
                // Reads the 28-unit left thickness that was added to the resources at the top,
                // which shifts the label right to leave room for the icon column.
                setter.Value = ((IBinding)(new DynamicResourceExtension("MenuFlyoutItemPlaceholderThemeThickness")).ProvideValue(context));
                context.PopParent();
                style.Setters.Add(setter);
            }
                context.PopParent();
                styles.Add(style);
            }
            {
                // Uses the same parent condition as the label margin above and overrides the
                // earlier IsVisible false on IconRoot. The icon therefore appears only for items
                // placed directly in a menu that has :icons.
                styles.Add(new Style {Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(Selectors.Child(Selectors.Class(Selectors.Is(null, typeof(Avalonia.Controls.MenuBase)), ":icons")), typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem))), typeof(Avalonia.Controls.Viewbox)), "IconRoot")), Setters = {new Setter {Property = (global::Avalonia.Visual.IsVisibleProperty), Value = ((object)(true))} } }
);
            }
            {
                // Shows the accelerator text only for items with the :hotkey class. It overrides
                // the hidden default because this style is added last.
                styles.Add(new Style {Selector = (Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.RadioMenuFlyoutItem)), ":hotkey")), typeof(Avalonia.Controls.TextBlock)), "KeyboardAcceleratorTextBlock")), Setters = {new Setter {Property = (global::Avalonia.Visual.IsVisibleProperty), Value = ((object)(true))} } }
);
            }
        }
            // Pops the Styles object that was pushed before the resources were added, which leaves
            // the parent stack as empty as it was at the start.
            context.PopParent();
            // The name scope is attached only if the root object is a StyledElement; otherwise the
            // scope is completed without being attached to anything.
            if ((object)rootStyles is global::Avalonia.StyledElement styledElement) { Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            // Completing the name scope marks registration as finished, so later name lookups
            // through it run against a closed set of names.
            context.AvaloniaNameScope.Complete();
        }
    }
}
