/*
 * Builds a set of Avalonia styles for a back button on a FluentAvalonia Button that carries the
 * NavigationBackButtonNormalStyle class. It stores size and brush resources in the given Styles,
 * adds a base style, and adds state styles that recolour the template's Root border and Content
 * icon on pointer-over, press and disable. It also adds a narrower-margin variant. One context
 * object carries the parent stack and the target-property slot that each DynamicResource lookup
 * reads, so every PushParent is matched by a PopParent in reverse order. The four Create methods
 * each allocate an empty Styles and fill it through the same populate routine.
 */
namespace CompiledAvaloniaXaml {
    internal partial class StylesBuilder {
        /// <summary>
        /// Fills the passed Styles in place: resources first, then seven styles in a fixed order
        /// that decides which one wins when several match. The resource keys go in through
        /// dictionary Add, so a Styles that already holds one of these keys makes the call throw;
        /// the Create methods avoid this by always passing a fresh instance.
        /// </summary>
        public static void PopulateNavigationViewBackButtonStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles) {
            // The context carries the service provider, the namespace info singleton and a base
            // URI for resolving relative asset references; every markup extension below gets its
            // service lookups through this one object.
            XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] {StylesBuilder.BackButtonNamespaceInfo.Singleton}, "avares://FluentAvalonia/Styling/Controls/NavigationView/NavigationViewBackButtonStyles.axaml");
            // Root and intermediate root both point at the Styles being filled, so resource
            // lookups made during building resolve against it.
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Outermost parent on the stack; it is popped only after all seven styles are added,
            // which keeps it visible to every nested lookup.
            context.PushParent(styles);
            // The sizes are stored as doubles because the Width and Height setters read them
            // through DynamicResource and the targets are double properties; 40 by 36 becomes the
            // button's layout size.
            styles.Resources.Add("NavigationBackButtonWidth", 40d);
            styles.Resources.Add("NavigationBackButtonHeight", 36d);
            // The keys these styles look up that the theme does not hold, in their light form.
            styles.Resources.Add("NavigationViewBackButtonBackground", global::Avalonia.Media.Brushes.Transparent);
            // Colours are #AARRGGBB black with only alpha varying: 0x19 is 25 of 255, about 10
            // percent opacity for hover, and 0x33 is 51, about 20 percent for pressed.
            styles.Resources.Add("NavigationViewButtonBackgroundPointerOver", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#19000000")));
            styles.Resources.Add("NavigationViewButtonBackgroundPressed", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#33000000")));
            styles.Resources.Add("NavigationViewItemForeground", global::Avalonia.Media.Brushes.Black);
            // Foreground alphas follow the same scheme: 0xCC is 204 (about 80 percent) on hover,
            // 0x99 is 153 (60 percent) when pressed and 0x66 is 102 (40 percent) when disabled.
            styles.Resources.Add("NavigationViewButtonForegroundPointerOver", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#CC000000")));
            styles.Resources.Add("NavigationViewButtonForegroundPressed", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#99000000")));
            styles.Resources.Add("NavigationViewButtonForegroundDisabled", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#66000000")));

            // The base style's selector (Button plus the class) is the root of every later
            // selector too, so a button without this class gets none of these styles.
            global::Avalonia.Styling.Style normalStyle = new global::Avalonia.Styling.Style();
            // Pushed so that the DynamicResource extensions in its setters see the style as their
            // enclosing parent while they resolve.
            context.PushParent(normalStyle);
            normalStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Button)), "NavigationBackButtonNormalStyle");

            global::Avalonia.Styling.Setter backgroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(backgroundSetter);
            backgroundSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // DynamicResource rather than a fixed value, so the background follows any later
            // change to that key anywhere up the resource tree.
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension backgroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationViewBackButtonBackground");
            // The target property must be the Setter's Value before ProvideValue runs, so the
            // extension returns a binding shaped for a setter. It is reset to null right after so
            // the next extension does not see a stale target.
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding backgroundBinding = backgroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            // The setter holds a binding, not a brush; the brush is looked up on each button the
            // style applies to.
            backgroundSetter.Value = backgroundBinding;
            context.PopParent();
            normalStyle.Setters.Add(backgroundSetter);

            global::Avalonia.Styling.Setter foregroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(foregroundSetter);
            foregroundSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension foregroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationViewItemForeground");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding foregroundBinding = foregroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            foregroundSetter.Value = foregroundBinding;
            context.PopParent();
            normalStyle.Setters.Add(foregroundSetter);

            global::Avalonia.Styling.Setter fontFamilySetter = new global::Avalonia.Styling.Setter();
            context.PushParent(fontFamilySetter);
            fontFamilySetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty;
            // This routine never adds SymbolThemeFontFamily, so that key has to come from a
            // resource dictionary higher in the tree; the glyph content set further down depends
            // on this font.
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension fontFamilyResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SymbolThemeFontFamily");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding fontFamilyBinding = fontFamilyResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            fontFamilySetter.Value = fontFamilyBinding;
            context.PopParent();
            normalStyle.Setters.Add(fontFamilySetter);

            // Literal values need no markup extension, so the setters with plain values skip
            // PushParent and the target-property steps entirely.
            global::Avalonia.Styling.Setter fontSizeSetter = new global::Avalonia.Styling.Setter();
            fontSizeSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
            // A font size of 20 sizes the single glyph drawn as content inside the 40 by 36 box.
            fontSizeSetter.Value = 20d;
            normalStyle.Setters.Add(fontSizeSetter);

            global::Avalonia.Styling.Setter heightSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(heightSetter);
            heightSetter.Property = global::Avalonia.Layout.Layoutable.HeightProperty;
            // Height and width read the two size resources added at the top, so changing those
            // resources resizes every matching button without touching the style.
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension heightResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationBackButtonHeight");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding heightBinding = heightResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            heightSetter.Value = heightBinding;
            context.PopParent();
            normalStyle.Setters.Add(heightSetter);

            global::Avalonia.Styling.Setter widthSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(widthSetter);
            widthSetter.Property = global::Avalonia.Layout.Layoutable.WidthProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension widthResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationBackButtonWidth");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding widthBinding = widthResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            widthSetter.Value = widthBinding;
            context.PopParent();
            normalStyle.Setters.Add(widthSetter);

            global::Avalonia.Styling.Setter horizontalContentAlignmentSetter = new global::Avalonia.Styling.Setter();
            horizontalContentAlignmentSetter.Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty;
            // Centring both ways keeps the glyph in the middle of the fixed-size box, whatever the
            // font's own metrics are.
            horizontalContentAlignmentSetter.Value = global::Avalonia.Layout.HorizontalAlignment.Center;
            normalStyle.Setters.Add(horizontalContentAlignmentSetter);

            global::Avalonia.Styling.Setter verticalContentAlignmentSetter = new global::Avalonia.Styling.Setter();
            verticalContentAlignmentSetter.Property = global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty;
            verticalContentAlignmentSetter.Value = global::Avalonia.Layout.VerticalAlignment.Center;
            normalStyle.Setters.Add(verticalContentAlignmentSetter);

            global::Avalonia.Styling.Setter contentSetter = new global::Avalonia.Styling.Setter();
            contentSetter.Property = global::Avalonia.Controls.ContentControl.ContentProperty;
            // The content is a one-character string, drawn with the symbol font family set above.
            contentSetter.Value = "\uE72B";
            normalStyle.Setters.Add(contentSetter);

            global::Avalonia.Styling.Setter marginSetter = new global::Avalonia.Styling.Setter();
            marginSetter.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
            // Left and right margins of 4 and top and bottom margins of 2 make the 40 by 36 button
            // take 48 by 40 in layout.
            marginSetter.Value = new global::Avalonia.Thickness(4d, 2d, 4d, 2d);
            normalStyle.Setters.Add(marginSetter);

            global::Avalonia.Styling.Setter templateSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            // The template content is a factory, not a built tree: each button that applies the
            // template gets its own visual tree from BackButtonTemplateClosure.Build, with this
            // context passed along for its service lookups.
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            context.PushParent(template);
            // The state styles below take effect only if the built tree holds a Border named Root
            // and a FontIcon named Content, because their selectors match those exact types and
            // names.
            template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(CompiledAvaloniaXaml.StylesBuilder.BackButtonTemplateClosure.Build), context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            normalStyle.Setters.Add(templateSetter);
            // Pops the base style; the parent stack now holds only the Styles again, ready for the
            // next style.
            context.PopParent();
            styles.Add(normalStyle);

            global::Avalonia.Styling.Style pointerOverRootStyle = new global::Avalonia.Styling.Style();
            context.PushParent(pointerOverRootStyle);
            // The selector reads from the inside out: a Button with the class and the :pointerover
            // pseudo-class, then Template() crosses into its template to the Border named Root.
            // The background is set on that part directly, not on the Button.
            pointerOverRootStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Button)), "NavigationBackButtonNormalStyle"), ":pointerover")), typeof(global::Avalonia.Controls.Border)), "Root");
            global::Avalonia.Styling.Setter pointerOverBackgroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(pointerOverBackgroundSetter);
            pointerOverBackgroundSetter.Property = global::Avalonia.Controls.Border.BackgroundProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension pointerOverBackgroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationViewButtonBackgroundPointerOver");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding pointerOverBackgroundBinding = pointerOverBackgroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            pointerOverBackgroundSetter.Value = pointerOverBackgroundBinding;
            context.PopParent();
            pointerOverRootStyle.Setters.Add(pointerOverBackgroundSetter);
            context.PopParent();
            styles.Add(pointerOverRootStyle);

            global::Avalonia.Styling.Style pointerOverIconStyle = new global::Avalonia.Styling.Style();
            context.PushParent(pointerOverIconStyle);
            // Same path as the hover background style, but it ends at the FontIcon named Content
            // and sets IconElement's foreground rather than the control's Foreground.
            pointerOverIconStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Button)), "NavigationBackButtonNormalStyle"), ":pointerover")), typeof(global::FluentAvalonia.UI.Controls.FontIcon)), "Content");
            global::Avalonia.Styling.Setter pointerOverForegroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(pointerOverForegroundSetter);
            pointerOverForegroundSetter.Property = global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension pointerOverForegroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationViewButtonForegroundPointerOver");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding pointerOverForegroundBinding = pointerOverForegroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            pointerOverForegroundSetter.Value = pointerOverForegroundBinding;
            context.PopParent();
            pointerOverIconStyle.Setters.Add(pointerOverForegroundSetter);
            context.PopParent();
            styles.Add(pointerOverIconStyle);

            global::Avalonia.Styling.Style pressedRootStyle = new global::Avalonia.Styling.Style();
            context.PushParent(pressedRootStyle);
            // While pressed, the button usually matches :pointerover as well. This style is added
            // after the hover one and sets the same Border property, so the pressed background
            // takes precedence.
            pressedRootStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Button)), "NavigationBackButtonNormalStyle"), ":pressed")), typeof(global::Avalonia.Controls.Border)), "Root");
            global::Avalonia.Styling.Setter pressedBackgroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(pressedBackgroundSetter);
            pressedBackgroundSetter.Property = global::Avalonia.Controls.Border.BackgroundProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension pressedBackgroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationViewButtonBackgroundPressed");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding pressedBackgroundBinding = pressedBackgroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            pressedBackgroundSetter.Value = pressedBackgroundBinding;
            context.PopParent();
            pressedRootStyle.Setters.Add(pressedBackgroundSetter);
            context.PopParent();
            styles.Add(pressedRootStyle);

            global::Avalonia.Styling.Style pressedIconStyle = new global::Avalonia.Styling.Style();
            context.PushParent(pressedIconStyle);
            // Added after the hover icon style for the same reason as above, so a pressed button
            // shows the 60 percent foreground instead of 80 percent.
            pressedIconStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Button)), "NavigationBackButtonNormalStyle"), ":pressed")), typeof(global::FluentAvalonia.UI.Controls.FontIcon)), "Content");
            global::Avalonia.Styling.Setter pressedForegroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(pressedForegroundSetter);
            pressedForegroundSetter.Property = global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension pressedForegroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationViewButtonForegroundPressed");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding pressedForegroundBinding = pressedForegroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            pressedForegroundSetter.Value = pressedForegroundBinding;
            context.PopParent();
            pressedIconStyle.Setters.Add(pressedForegroundSetter);
            context.PopParent();
            styles.Add(pressedIconStyle);

            global::Avalonia.Styling.Style disabledIconStyle = new global::Avalonia.Styling.Style();
            context.PushParent(disabledIconStyle);
            // Only the icon foreground changes when disabled; no disabled rule targets the Root
            // border, so its background stays whatever the other matching styles set.
            disabledIconStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Button)), "NavigationBackButtonNormalStyle"), ":disabled")), typeof(global::FluentAvalonia.UI.Controls.FontIcon)), "Content");
            global::Avalonia.Styling.Setter disabledForegroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(disabledForegroundSetter);
            disabledForegroundSetter.Property = global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension disabledForegroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("NavigationViewButtonForegroundDisabled");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            global::Avalonia.Data.IBinding disabledForegroundBinding = disabledForegroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            disabledForegroundSetter.Value = disabledForegroundBinding;
            context.PopParent();
            disabledIconStyle.Setters.Add(disabledForegroundSetter);
            context.PopParent();
            styles.Add(disabledIconStyle);

            global::Avalonia.Styling.Style smallStyle = new global::Avalonia.Styling.Style();
            // Needs both classes, so it always refines a button that the base style also matches.
            // It is added last, so its Margin replaces the base margin.
            smallStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Button)), "NavigationBackButtonNormalStyle"), "SmallStyle");
            global::Avalonia.Styling.Setter smallMarginSetter = new global::Avalonia.Styling.Setter();
            smallMarginSetter.Property = global::Avalonia.Layout.Layoutable.MarginProperty;
            // Right margin drops from 4 to 0: the horizontal footprint goes from 40 + 4 + 4 = 48
            // to 40 + 4 + 0 = 44.
            smallMarginSetter.Value = new global::Avalonia.Thickness(4d, 2d, 0d, 2d);
            smallStyle.Setters.Add(smallMarginSetter);
            styles.Add(smallStyle);

            // Balances the first PushParent of the Styles; after this the parent stack is back to
            // empty.
            context.PopParent();
            object root = styles;
            global::Avalonia.StyledElement styledRoot;
            // A name scope is attached only when the root is a StyledElement; otherwise the scope
            // gathered during building is just completed without being attached to the root.
            if ((styledRoot = root as global::Avalonia.StyledElement) != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledRoot, context.AvaloniaNameScope);
            }
            // Completing the scope ends registration, so any names recorded during this build are
            // fixed from here on.
            context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new Styles holding the resources and all back-button styles defined in
        /// PopulateNavigationViewBackButtonStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateNormalStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            // A fresh Styles on each call means the resource Add calls never meet existing keys,
            // and no Style or Setter object is shared between the returned sets.
            PopulateNavigationViewBackButtonStyles(serviceProvider, styles);
            return styles;
        }
        /// <summary>
        /// Creates an empty Styles and fills it through PopulateNavigationViewBackButtonStyles, whose back-button styles
        /// hold the hover state.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateHoverStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            // The same populate call as CreateNormalStyles, so the result also holds the base
            // style, the press, disabled and small variants, and all resources; the hover rules in
            // it apply only while a button has :pointerover.
            PopulateNavigationViewBackButtonStyles(serviceProvider, styles);
            return styles;
        }
        /// <summary>
        /// Creates an empty Styles and fills it through PopulateNavigationViewBackButtonStyles, whose back-button styles
        /// hold the pressed state.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreatePressedStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            // The result is the same full style set as the other Create methods; its pressed rules
            // match only while a button has the :pressed pseudo-class.
            PopulateNavigationViewBackButtonStyles(serviceProvider, styles);
            return styles;
        }
        /// <summary>
        /// Creates an empty Styles and fills it through PopulateNavigationViewBackButtonStyles, whose back-button styles
        /// hold the disabled state.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateDisabledStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            // The result again holds every resource and all seven styles; the disabled rule
            // changes only the icon foreground and applies only to a button in the :disabled
            // state.
            PopulateNavigationViewBackButtonStyles(serviceProvider, styles);
            return styles;
        }
    }
}
