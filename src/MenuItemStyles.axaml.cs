/*
 * Fills a given Avalonia Styles collection with the menu look. It first adds sizing and brush
 * resources, then a run of styles for MenuItem, top-level menu bar items, their template parts in
 * each pseudo-class state, and separators. Every keyed setter value is a DynamicResource provided
 * through one shared context, so the key is looked up when a control receives the style and
 * follows later changes to that resource, whether the key is defined here or elsewhere in the
 * tree. The order of the additions matters, because among styles in one collection that match the
 * same control, the later one wins. Templates are wrapped in deferred factories, so each control's
 * visual tree is built only when its template is applied.
 */
#pragma warning disable 1591, 612, 618


namespace CompiledAvaloniaXaml
{
    using global::System;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// Takes the loading service provider and the Styles object to fill, and returns nothing:
        /// all output is the resources and styles appended to the argument. Pass a fresh Styles,
        /// because Resources.Add rejects a key that is already present, and a second call on the
        /// same object would throw at the first duplicate key.
        /// </summary>
        public static void PopulateMenuItemStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            // The context holds the service provider, an object array with the singleton, and the
            // base URI of the source markup. Every DynamicResourceExtension and template factory
            // below receives this same context.
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { MenuItemStylesSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/MenuItemStyles.axaml");
            // Root and intermediate root both point at styles, so queries made through the context
            // during ProvideValue resolve to the collection being filled rather than to a control.
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Makes styles the current parent while the markup extensions below are evaluated; it
            // is popped just before the method ends, and the push and pop must stay paired around
            // every ProvideValue call.
            context.PushParent(styles);
            // Thickness takes left, top, right, bottom. This padding gives a top-level bar item 10
            // on each side and 4 above and below, so 20 of extra width and 8 of extra height
            // around its header.
            styles.Resources.Add("MenuBarItemButtonPadding", new global::Avalonia.Thickness(10, 4, 10, 4));
            // A uniform margin of 4 around each top-level item puts two neighbouring items 8 apart
            // in the bar.
            styles.Resources.Add("MenuBarItemMargin", new global::Avalonia.Thickness(4, 4, 4, 4));
            // Stored as a double with the d suffix because it feeds the Height setter of menu
            // separators, which is a double property.
            styles.Resources.Add("MenuFlyoutSeparatorHeight", 1d);
            styles.Resources.Add("MenuFlyoutPresenterThemePadding", new global::Avalonia.Thickness(0, 2, 0, 2));
            styles.Resources.Add("MenuFlyoutThemeMinHeight", 32d);
            styles.Resources.Add("MenuFlyoutItemChevronMargin", new global::Avalonia.Thickness(24.0, 0, 0, 0));
            styles.Resources.Add("MenuFlyoutSeparatorThemePadding", new global::Avalonia.Thickness(-4, 1, -4, 1));
            styles.Resources.Add("MenuFlyoutItemMargin", new global::Avalonia.Thickness(4, 2, 4, 2));
            styles.Resources.Add("MenuFlyoutItemThemePadding", new global::Avalonia.Thickness(11, 8, 11, 9));
            // The narrow variant is the one the later MenuItem padding style binds. At 11 left and
            // right, 4 top and 5 bottom, a header gains 22 width and 9 height; the 8 and 9 version
            // above would add 17 height instead.
            styles.Resources.Add("MenuFlyoutItemThemePaddingNarrow", new global::Avalonia.Thickness(11, 4, 11, 5));
            // The keys these styles look up that the theme does not hold, in their light form.
            styles.Resources.Add("MenuBarItemBackground", global::Avalonia.Media.Brushes.Transparent);
            // Color.Parse turns each string into a colour for a new SolidColorBrush owned by this
            // dictionary, while the transparent entries use the library Brushes class. The
            // pointer-over and pressed pairs for background and border brush use the same strings,
            // so an item's fill and outline change together.
            styles.Resources.Add("MenuBarItemBackgroundPointerOver", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#19000000")));
            styles.Resources.Add("MenuBarItemBackgroundPressed", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#33000000")));
            styles.Resources.Add("MenuBarItemBorderBrush", global::Avalonia.Media.Brushes.Transparent);
            styles.Resources.Add("MenuBarItemBorderBrushPointerOver", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#19000000")));
            styles.Resources.Add("MenuBarItemBorderBrushPressed", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#33000000")));
            // A zero thickness on all four sides means bar items draw no border by default. The
            // pointer-over and pressed border brushes only become visible if the lookup finds a
            // non-zero MenuBarItemBorderThickness.
            styles.Resources.Add("MenuBarItemBorderThickness", new global::Avalonia.Thickness(0));
            // Bound by the separator style near the end of the method as the Background of menu
            // separators.
            styles.Resources.Add("MenuFlyoutSeparatorBackground", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#66000000")));

            var menuItemStyle = new global::Avalonia.Styling.Style();
            // OfType with a null previous selector matches a control whose type is exactly
            // MenuItem at any depth, top-level bar items included; subclasses of MenuItem are not
            // matched by this form.
            menuItemStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem));
            // ProvideValue with the shared context turns the extension into a value the Setter
            // resolves per control. The key is looked up from the styled control's place in the
            // tree when the style applies, and the property updates if that resource later
            // changes. Every keyed setter in this method works the same way.
            menuItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemBackground").ProvideValue(context) });
            menuItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemBorderBrush").ProvideValue(context) });
            menuItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemBorderThickness").ProvideValue(context) });
            // ControlContentThemeFontSize and the ControlCornerRadius key on the next line are not
            // added above, so they must be found in a resource provider reachable from the
            // control, such as the theme.
            menuItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlContentThemeFontSize").ProvideValue(context) });
            menuItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlCornerRadius").ProvideValue(context) });
            // The template content is a deferred factory around MenuItemTemplateContent.Build, so
            // nothing is built now. Each time a MenuItem applies this template, the factory calls
            // Build with a provider derived from the captured context and gets a fresh Control
            // tree for that item alone. The later part styles reach PART_LayoutRoot,
            // PART_HeaderPresenter, PART_IconPresenter, PART_InputGestureText and PART_ChevronPath
            // only if that tree holds them with the matching types.
            menuItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() { Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(MenuItemTemplateContent.Build), context) } });
            // Added first, so any later style that matches the same MenuItem and sets Background,
            // Template or Padding takes precedence over this one.
            styles.Add(menuItemStyle);

            var menuBarItemStyle = new global::Avalonia.Styling.Style();
            // Child of OfType Menu, followed by OfType MenuItem, matches a MenuItem whose logical
            // parent is a Menu: only top-level bar entries. Items inside a submenu have a MenuItem
            // parent and keep the general template.
            menuBarItemStyle.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Menu))), typeof(global::Avalonia.Controls.MenuItem));
            menuBarItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Layout.Layoutable.MarginProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemMargin").ProvideValue(context) });
            // This padding does not survive. The general padding style added next sets Padding on
            // every MenuItem and, coming later, also wins for bar items. That is why a bar-item
            // style placed after it sets the padding again.
            menuBarItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemButtonPadding").ProvideValue(context) });
            // Replaces the general template for bar entries with the MenuBarItemTemplateContent
            // tree, built per item when applied. Because it is added after the general style, it
            // wins for those items.
            menuBarItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() { Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(MenuBarItemTemplateContent.Build), context) } });
            styles.Add(menuBarItemStyle);

            var menuItemPaddingStyle = new global::Avalonia.Styling.Style();
            menuItemPaddingStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem));
            // Applies the narrow flyout padding to every MenuItem, nested or top-level, overriding
            // the bar padding set just above.
            menuItemPaddingStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemThemePaddingNarrow").ProvideValue(context) });
            styles.Add(menuItemPaddingStyle);

            var menuBarItemPaddingStyle = new global::Avalonia.Styling.Style();
            // Uses the same selector as the bar-item style above; it exists so that this Padding
            // setter comes after the general one. Removing it, or moving it before the general
            // padding style, would give top-level entries 11,4,11,5 instead of 10,4,10,4.
            menuBarItemPaddingStyle.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Menu))), typeof(global::Avalonia.Controls.MenuItem));
            // Rebinds the bar padding key, so top-level entries end with 10 on each side and 4
            // above and below.
            menuBarItemPaddingStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemButtonPadding").ProvideValue(context) });
            styles.Add(menuBarItemPaddingStyle);

            var iconHiddenStyle = new global::Avalonia.Styling.Style();
            // Read right to left, the selector matches a ContentPresenter named
            // PART_IconPresenter. Template narrows matching to elements created by the MenuItem's
            // own control template, not to its logical content.
            iconHiddenStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem))), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_IconPresenter");
            // The icon presenter is hidden by default; only the :icon style that follows turns it
            // back on.
            iconHiddenStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Visual.IsVisibleProperty, Value = false });
            styles.Add(iconHiddenStyle);

            var iconVisibleStyle = new global::Avalonia.Styling.Style();
            // Added after the hidden style with the same target, so items carrying :icon show the
            // presenter while all others keep it hidden. Swapping the two styles would hide every
            // icon, since matching styles here are ranked by order alone.
            iconVisibleStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":icon")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_IconPresenter");
            iconVisibleStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Visual.IsVisibleProperty, Value = true });
            styles.Add(iconVisibleStyle);

            var gestureTextStyle = new global::Avalonia.Styling.Style();
            gestureTextStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem))), typeof(global::Avalonia.Controls.TextBlock)), "PART_InputGestureText");
            // This foreground key is not defined in this method, so it must resolve from a
            // provider higher in the tree.
            gestureTextStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.TextBlock.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemKeyboardAcceleratorTextForeground").ProvideValue(context) });
            styles.Add(gestureTextStyle);

            var chevronStyle = new global::Avalonia.Styling.Style();
            chevronStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem))), typeof(global::FluentAvalonia.UI.Controls.SymbolIcon)), "PART_ChevronPath");
            // Sets the default chevron brush. The selected, pressed, disabled and open styles
            // later replace it in that order, each winning over the earlier ones while its
            // pseudo-class is present.
            chevronStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSubItemChevron").ProvideValue(context) });
            styles.Add(chevronStyle);

            var selectedRootStyle = new global::Avalonia.Styling.Style();
            selectedRootStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":selected")), typeof(global::Avalonia.Controls.Border)), "PART_LayoutRoot");
            // A :selected item, whether in the bar or in a flyout, takes the bar's pointer-over
            // brushes for both the background and the border of its layout root.
            selectedRootStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Border.BackgroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemBackgroundPointerOver").ProvideValue(context) });
            selectedRootStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Border.BorderBrushProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemBorderBrushPointerOver").ProvideValue(context) });
            styles.Add(selectedRootStyle);

            var selectedHeaderStyle = new global::Avalonia.Styling.Style();
            selectedHeaderStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":selected")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_HeaderPresenter");
            // Setting the TextBlock Foreground property on the presenter reaches the header text
            // because that property is inherited down to the text inside it.
            selectedHeaderStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.TextBlock.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemForegroundPointerOver").ProvideValue(context) });
            styles.Add(selectedHeaderStyle);

            var selectedGestureTextStyle = new global::Avalonia.Styling.Style();
            selectedGestureTextStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":selected")), typeof(global::Avalonia.Controls.TextBlock)), "PART_InputGestureText");
            // Uses the same :selected condition as the root and header styles, so the gesture text
            // changes colour together with them.
            selectedGestureTextStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.TextBlock.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemKeyboardAcceleratorTextForegroundPointerOver").ProvideValue(context) });
            styles.Add(selectedGestureTextStyle);

            var selectedChevronStyle = new global::Avalonia.Styling.Style();
            selectedChevronStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":selected")), typeof(global::FluentAvalonia.UI.Controls.SymbolIcon)), "PART_ChevronPath");
            selectedChevronStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSubItemChevronPointerOver").ProvideValue(context) });
            styles.Add(selectedChevronStyle);

            var pressedRootStyle = new global::Avalonia.Styling.Style();
            // Added after the :selected styles, so an item that is both selected and pressed shows
            // the pressed brushes.
            pressedRootStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":pressed")), typeof(global::Avalonia.Controls.Border)), "PART_LayoutRoot");
            pressedRootStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Border.BackgroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemBackgroundPressed").ProvideValue(context) });
            pressedRootStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Border.BorderBrushProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuBarItemBorderBrushPressed").ProvideValue(context) });
            styles.Add(pressedRootStyle);

            var pressedHeaderStyle = new global::Avalonia.Styling.Style();
            // Unlike the root style, this one also needs :pointerover on PART_LayoutRoot. The
            // chain is MenuItem:pressed, into its template, the Border PART_LayoutRoot, then any
            // descendant ContentPresenter named PART_HeaderPresenter. If the pointer leaves the
            // border while the item stays pressed, the root keeps the pressed brushes, but the
            // header falls back to whichever earlier style still matches.
            pressedHeaderStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":pressed")), typeof(global::Avalonia.Controls.Border)), "PART_LayoutRoot"), ":pointerover")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_HeaderPresenter");
            pressedHeaderStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.TextBlock.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemForegroundPressed").ProvideValue(context) });
            styles.Add(pressedHeaderStyle);

            var pressedGestureTextStyle = new global::Avalonia.Styling.Style();
            // Applies the same pressed-and-hovered condition as the header style to the gesture
            // text.
            pressedGestureTextStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":pressed")), typeof(global::Avalonia.Controls.Border)), "PART_LayoutRoot"), ":pointerover")), typeof(global::Avalonia.Controls.TextBlock)), "PART_InputGestureText");
            pressedGestureTextStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.TextBlock.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemKeyboardAcceleratorTextForegroundPressed").ProvideValue(context) });
            styles.Add(pressedGestureTextStyle);

            var pressedChevronStyle = new global::Avalonia.Styling.Style();
            // Applies the same pressed-and-hovered condition to the chevron, so all three template
            // parts switch together.
            pressedChevronStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":pressed")), typeof(global::Avalonia.Controls.Border)), "PART_LayoutRoot"), ":pointerover")), typeof(global::FluentAvalonia.UI.Controls.SymbolIcon)), "PART_ChevronPath");
            pressedChevronStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSubItemChevronPressed").ProvideValue(context) });
            styles.Add(pressedChevronStyle);

            var disabledRootStyle = new global::Avalonia.Styling.Style();
            // The disabled styles come after the selected and pressed ones, so their values win on
            // an item carrying several of these classes at once.
            disabledRootStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":disabled")), typeof(global::Avalonia.Controls.Border)), "PART_LayoutRoot");
            // Only Background is set here. The border brush from any earlier matching state, or
            // from the defaults, stays on the layout root.
            disabledRootStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Border.BackgroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemBackgroundDisabled").ProvideValue(context) });
            styles.Add(disabledRootStyle);

            var disabledHeaderStyle = new global::Avalonia.Styling.Style();
            disabledHeaderStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":disabled")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "PART_HeaderPresenter");
            // Dims the header text of a disabled item through the inherited foreground.
            disabledHeaderStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.TextBlock.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemForegroundDisabled").ProvideValue(context) });
            styles.Add(disabledHeaderStyle);

            var disabledGestureTextStyle = new global::Avalonia.Styling.Style();
            disabledGestureTextStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":disabled")), typeof(global::Avalonia.Controls.TextBlock)), "PART_InputGestureText");
            // The disabled gesture text uses its own key, separate from the header's, so the two
            // can differ.
            disabledGestureTextStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.TextBlock.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutItemKeyboardAcceleratorTextForegroundDisabled").ProvideValue(context) });
            styles.Add(disabledGestureTextStyle);

            var disabledChevronStyle = new global::Avalonia.Styling.Style();
            disabledChevronStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":disabled")), typeof(global::FluentAvalonia.UI.Controls.SymbolIcon)), "PART_ChevronPath");
            disabledChevronStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSubItemChevronDisabled").ProvideValue(context) });
            styles.Add(disabledChevronStyle);

            var openChevronStyle = new global::Avalonia.Styling.Style();
            // Added after the disabled chevron style, so a chevron whose submenu is open takes the
            // opened brush even when the item is also disabled.
            openChevronStyle.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":open")), typeof(global::FluentAvalonia.UI.Controls.SymbolIcon)), "PART_ChevronPath");
            openChevronStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::FluentAvalonia.UI.Controls.IconElement.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSubItemChevronSubMenuOpened").ProvideValue(context) });
            styles.Add(openChevronStyle);

            var emptyChevronStyle = new global::Avalonia.Styling.Style() { Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":empty")), typeof(global::FluentAvalonia.UI.Controls.SymbolIcon)), "PART_ChevronPath") };
            // Hides the chevron on items with :empty. No other style here sets IsVisible on the
            // chevron, so the earlier foreground styles still match but leave nothing visible.
            emptyChevronStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Visual.IsVisibleProperty, Value = false });
            styles.Add(emptyChevronStyle);

            var separatorItemStyle = new global::Avalonia.Styling.Style() { Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":separator") };
            // Swaps the whole template for items carrying :separator. It comes after both the
            // general and the bar-item template styles, so it wins over them, even for a top-level
            // item with that class.
            separatorItemStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() { Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(MenuItemSeparatorTemplateContent.Build), context) } });
            styles.Add(separatorItemStyle);

            var menuSeparatorStyle = new global::Avalonia.Styling.Style();
            // Or matches either of two alternatives: a Separator whose logical parent is a
            // MenuItem, or one whose logical parent is a ContextMenu. A Separator placed directly
            // in a Menu bar, or anywhere else, matches neither and gets only the general Separator
            // style that follows.
            menuSeparatorStyle.Selector = global::Avalonia.Styling.Selectors.Or(new global::System.Collections.Generic.List<global::Avalonia.Styling.Selector>() { global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem))), typeof(global::Avalonia.Controls.Separator)), global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ContextMenu))), typeof(global::Avalonia.Controls.Separator)) });
            menuSeparatorStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSeparatorBackground").ProvideValue(context) });
            // Stretch makes the line span the parent's full width, and the negative side margins
            // then extend it 4 past each edge.
            menuSeparatorStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Stretch });
            menuSeparatorStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Layout.Layoutable.MarginProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSeparatorThemePadding").ProvideValue(context) });
            // Height resolves to the 1 stored as a double, and together with the 1-unit top and
            // bottom margin each menu separator takes 3 units of height.
            menuSeparatorStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Layout.Layoutable.HeightProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSeparatorHeight").ProvideValue(context) });
            styles.Add(menuSeparatorStyle);

            var separatorStyle = new global::Avalonia.Styling.Style() { Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Separator)) };
            // Applies to every Separator, in a menu or not, so no separator is focusable. The menu
            // style above sets different properties, so the two combine rather than compete.
            separatorStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Input.InputElement.FocusableProperty, Value = false });
            // Each separator builds its own tree from SeparatorTemplateContent when the template
            // is applied, through the same deferred factory used for menu items.
            separatorStyle.Setters.Add(new global::Avalonia.Styling.Setter() { Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() { Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(SeparatorTemplateContent.Build), context) } });
            styles.Add(separatorStyle);
            // Pops the styles object pushed at the start, after the last setter has been built
            // from the context.
            context.PopParent();
            // Marks the context's name scope complete as the final step, after every style and
            // resource has been created through the context.
            context.AvaloniaNameScope.Complete();
        }
    }
}
#pragma warning restore 1591, 612, 618
