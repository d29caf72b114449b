/*
 * Builds Avalonia styles in code for user controls, windows, the window notification manager and
 * the color picker button, and delegates menu item styles to PopulateMenuItemStyles. Each Populate
 * method fills a Style or Styles the caller supplies, and each Create method makes an empty one
 * and passes it in. A Populate method opens a context that holds the service provider, a provider
 * singleton and a resource URI, then sets the root on it. Most Populate methods keep a parent
 * stack through PushParent and PopParent, so each object sits on the stack while its children are
 * set. Control templates are not built here: each template's Content is a deferred factory over a
 * Build method and the context.
 */
#pragma warning disable 1591
namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Returns a new Styles filled by PopulateMenuItemStyles and passes the service provider
        /// through unchanged.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateMenuItemStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            // The root is created here and filled by PopulateMenuItemStyles, so the same routine
            // can fill a Styles instance the caller already owns.
            PopulateMenuItemStyles(serviceProvider, __root);
            return __root;
        }

        /// <summary>
        /// Fills a single Style rather than a Styles collection, so __root itself receives the
        /// selector and the template setter. Unlike the other Populate methods, it never pushes or
        /// pops parents, and the context is only handed to the deferred template factory.
        /// </summary>
        public static void PopulateUserControlStyle(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Style __root)
        {
            // The context ties the service provider to this provider singleton and to the resource
            // URI given here, and the deferred template below receives it.
            var __ctx = new XamlIlContext.Context<global::Avalonia.Styling.Style>(serviceProvider, new object[] { UserControlStylesProvider.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/UserControlStyles.axaml");
            __ctx.RootObject = __root;
            __ctx.IntermediateRoot = __root;
            // Is matches UserControl and any type derived from it, while the OfType selectors in
            // the other methods do not match derived types by inheritance alone.
            __root.Selector = global::Avalonia.Styling.Selectors . Is ( null , typeof ( global::Avalonia.Controls.UserControl ) );
            // The setter holds a ControlTemplate whose content is a factory, not a built tree, so
            // UserControlTemplateContent.Build runs each time the template is applied and each
            // control gets its own visual tree.
            __root.Setters.Add ( new global::Avalonia.Styling.Setter ( ) { Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty , Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate ( ) { Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control> ( new global::System.Func<global::System.IServiceProvider, object> ( UserControlTemplateContent.Build ) , __ctx ) } } );
        }

        /// <summary>
        /// Works like the Styles-returning Create methods, but the result is one Style, because
        /// this style carries its own selector.
        /// </summary>
        public static global::Avalonia.Styling.Style CreateUserControlStyle(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Style __root = new global::Avalonia.Styling.Style();
            PopulateUserControlStyle(serviceProvider, __root);
            return __root;
        }

        /// <summary>
        /// Adds five styles to __root in order: the base style for the manager, then one style for
        /// each corner position, which lays out the PART_Items panel inside the template.
        /// </summary>
        public static void PopulateWindowNotificationManagerStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles __root)
        {
            var __ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { WindowNotificationManagerStylesProvider.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/WindowNotificationManagerStyles.axaml");
            __ctx.RootObject = __root;
            __ctx.IntermediateRoot = __root;
            // __root stays on the parent stack until the final PopParent. The four corner styles
            // are added while it is the only entry.
            __ctx.PushParent(__root);

            global::Avalonia.Styling.Style managerStyle = new global::Avalonia.Styling.Style();
            // Pushes and pops nest strictly. managerStyle, templateSetter and template are pushed
            // in that order and popped in reverse, so each object is on top while its own
            // properties are set.
            __ctx.PushParent(managerStyle);
            managerStyle.Selector = global::Avalonia.Styling.Selectors . OfType ( null , typeof ( global::Avalonia.Controls.Notifications.WindowNotificationManager ) );
            // The margin is zero on all four sides.
            managerStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.MarginProperty, Value = new global::Avalonia.Thickness ( 0 , 0 , 0 , 0 )});
            global::Avalonia.Styling.Setter templateSetter = new global::Avalonia.Styling.Setter();
            __ctx.PushParent(templateSetter);
            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            __ctx.PushParent(template);
            // The factory receives __ctx while template is the top parent.
            template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control> ( new global::System.Func<global::System.IServiceProvider, object> ( WindowNotificationManagerTemplateContent.Build ) , __ctx );
            __ctx.PopParent();
            // Value is set only after template is popped, and the setter joins the style only
            // after the setter itself is popped, so each object is complete before it is attached
            // to its parent.
            templateSetter.Value = template;
            __ctx.PopParent();
            managerStyle.Setters.Add(templateSetter);
            __ctx.PopParent();
            __root.Add(managerStyle);

            __root.Add(
            new global::Avalonia.Styling.Style() {
            // Selects a WindowNotificationManager that has the :topleft pseudo-class, then goes
            // into its template to a ReversibleStackPanel named PART_Items. The corner class sits
            // on the manager, while the setters act on the panel inside it.
            Selector = global::Avalonia.Styling.Selectors . Name ( global::Avalonia.Styling.Selectors . OfType ( global::Avalonia.Styling.Selectors . Template ( global::Avalonia.Styling.Selectors . Class ( global::Avalonia.Styling.Selectors . OfType ( null , typeof ( global::Avalonia.Controls.Notifications.WindowNotificationManager ) ) , ":topleft" ) ) , typeof ( global::Avalonia.Controls.ReversibleStackPanel ) ) , "PART_Items" ) ,
            Setters = {
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Top},
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Left},
            }
            }
            );
            __root.Add(
            new global::Avalonia.Styling.Style() {
            // Uses the same selector chain for :topright, and only the horizontal alignment
            // differs from the top-left style.
            Selector = global::Avalonia.Styling.Selectors . Name ( global::Avalonia.Styling.Selectors . OfType ( global::Avalonia.Styling.Selectors . Template ( global::Avalonia.Styling.Selectors . Class ( global::Avalonia.Styling.Selectors . OfType ( null , typeof ( global::Avalonia.Controls.Notifications.WindowNotificationManager ) ) , ":topright" ) ) , typeof ( global::Avalonia.Controls.ReversibleStackPanel ) ) , "PART_Items" ) ,
            Setters = {
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Top},
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Right},
            }
            }
            );
            __root.Add(
            new global::Avalonia.Styling.Style() {
            // The bottom corners add ReverseOrder = true, so the panel lays out its items in
            // reverse order, and they anchor the panel to the bottom edge instead of the top.
            Selector = global::Avalonia.Styling.Selectors . Name ( global::Avalonia.Styling.Selectors . OfType ( global::Avalonia.Styling.Selectors . Template ( global::Avalonia.Styling.Selectors . Class ( global::Avalonia.Styling.Selectors . OfType ( null , typeof ( global::Avalonia.Controls.Notifications.WindowNotificationManager ) ) , ":bottomleft" ) ) , typeof ( global::Avalonia.Controls.ReversibleStackPanel ) ) , "PART_Items" ) ,
            Setters = {
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.ReversibleStackPanel.ReverseOrderProperty, Value = true},
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Bottom},
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Left},
            }
            }
            );
            __root.Add(
            new global::Avalonia.Styling.Style() {
            // Mirrors the bottom-left style with Right alignment. All four corner styles share one
            // selector shape and differ only in the pseudo-class and the setters.
            Selector = global::Avalonia.Styling.Selectors . Name ( global::Avalonia.Styling.Selectors . OfType ( global::Avalonia.Styling.Selectors . Template ( global::Avalonia.Styling.Selectors . Class ( global::Avalonia.Styling.Selectors . OfType ( null , typeof ( global::Avalonia.Controls.Notifications.WindowNotificationManager ) ) , ":bottomright" ) ) , typeof ( global::Avalonia.Controls.ReversibleStackPanel ) ) , "PART_Items" ) ,
            Setters = {
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.ReversibleStackPanel.ReverseOrderProperty, Value = true},
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Bottom},
            new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Right},
            }
            }
            );
            // Balances PushParent(__root) at the start, which leaves the parent stack empty.
            __ctx.PopParent();
        }

        public static global::Avalonia.Styling.Styles CreateWindowNotificationManagerStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            PopulateWindowNotificationManagerStyles(serviceProvider, __root);
            return __root;
        }

        /// <summary>
        /// Registers two brush resources on __root, then adds one Window style with background,
        /// foreground, font and template setters.
        /// </summary>
        public static void PopulateWindowStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles __root)
        {
            var __ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { WindowStylesProvider.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/WindowStyles.axaml");
            __ctx.RootObject = __root;
            __ctx.IntermediateRoot = __root;
            __ctx.PushParent(__root);
            // The keys these styles look up that the theme does not hold, in their light form.
            __root.Resources.Add("ApplicationPageBackgroundThemeBrush", global::Avalonia.Media.Brushes.White);
            __root.Resources.Add("TextFillColorPrimaryBrush", global::Avalonia.Media.Brushes.Black);

            global::Avalonia.Styling.Style windowStyle = new global::Avalonia.Styling.Style();
            __ctx.PushParent(windowStyle);
            // OfType, unlike Is, does not match types derived from Window by inheritance alone.
            windowStyle.Selector = global::Avalonia.Styling.Selectors . OfType ( null , typeof ( global::Avalonia.Controls.Window ) );
            // A DynamicResource is looked up for each window at runtime and follows later changes
            // to the resource. The window finds either the White brush added above or a value
            // under the same key that comes earlier on its lookup path.
            windowStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ( "ApplicationPageBackgroundThemeBrush" )});
            // The same key feeds the transparency fallback, so a window that cannot show
            // transparency paints the same brush as its background.
            windowStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.TopLevel.TransparencyBackgroundFallbackProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ( "ApplicationPageBackgroundThemeBrush" )});
            windowStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ( "TextFillColorPrimaryBrush" )});
            // These font keys are not added in this method, so they are resolved at runtime from
            // other resources on the window's lookup path.
            windowStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ( "ControlContentThemeFontSize" )});
            windowStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ( "ContentControlThemeFontFamily" )});
            global::Avalonia.Styling.Setter templateSetter = new global::Avalonia.Styling.Setter();
            __ctx.PushParent(templateSetter);
            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            __ctx.PushParent(template);
            // WindowTemplateContent.Build is deferred in the same way as the other templates and
            // runs when a window applies the template.
            template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control> ( new global::System.Func<global::System.IServiceProvider, object> ( WindowTemplateContent.Build ) , __ctx );
            __ctx.PopParent();
            templateSetter.Value = template;
            __ctx.PopParent();
            windowStyle.Setters.Add(templateSetter);
            __ctx.PopParent();
            __root.Add(windowStyle);

            // Balances PushParent(__root), which leaves the parent stack empty.
            __ctx.PopParent();
        }

        public static global::Avalonia.Styling.Styles CreateWindowStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            PopulateWindowStyles(serviceProvider, __root);
            return __root;
        }

        /// <summary>
        /// Registers one converter resource, then adds one ColorPickerButton style with size,
        /// alignment, corner and template setters.
        /// </summary>
        public static void PopulateColorPickerButtonStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles __root)
        {
            var __ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { ColorPickerButtonStylesProvider.Singleton }, "avares://FluentAvalonia/Styling/Controls/ColorPickerButtonStyles.axaml");
            __ctx.RootObject = __root;
            __ctx.IntermediateRoot = __root;
            __ctx.PushParent(__root);
            // One ColorToBrushConv instance is stored under ColorBrushConv and shared by
            // everything that resolves that key, instead of one instance per control.
            __root.Resources.Add( "ColorBrushConv" , 
            new global::FluentAvalonia.Converters.ColorToBrushConv()
            ); 

            global::Avalonia.Styling.Style buttonStyle = new global::Avalonia.Styling.Style();
            __ctx.PushParent(buttonStyle);
            buttonStyle.Selector = global::Avalonia.Styling.Selectors . OfType ( null , typeof ( global::FluentAvalonia.UI.Controls.ColorPickerButton ) );
            // The d suffix makes these values boxed doubles, matching the double-typed MinHeight
            // and MinWidth properties. An int literal would box as Int32.
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.MinHeightProperty, Value = 40d});
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.MinWidthProperty, Value = 50d});
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Left});
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Top});
            // CornerRadius follows the ControlCornerRadius resource at runtime, so a change to
            // that resource reaches the buttons already styled.
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty, Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ( "ControlCornerRadius" )});
            global::Avalonia.Styling.Setter templateSetter = new global::Avalonia.Styling.Setter();
            __ctx.PushParent(templateSetter);
            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            __ctx.PushParent(template);
            // The template tree for each ColorPickerButton is built later by
            // ColorPickerButtonTemplateContent.Build, through the context captured here.
            template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control> ( new global::System.Func<global::System.IServiceProvider, object> ( ColorPickerButtonTemplateContent.Build ) , __ctx );
            __ctx.PopParent();
            templateSetter.Value = template;
            __ctx.PopParent();
            buttonStyle.Setters.Add(templateSetter);
            __ctx.PopParent();
            __root.Add(buttonStyle);

            // Balances PushParent(__root), which leaves the parent stack empty.
            __ctx.PopParent();
        }

        /// <summary>
        /// Returns a new Styles filled by PopulateColorPickerButtonStyles, in the same way as the
        /// other Create methods.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateColorPickerButtonStyles(global::System.IServiceProvider serviceProvider)
        {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            PopulateColorPickerButtonStyles(serviceProvider, __root);
            return __root;
        }
    }
}
#pragma warning restore 1591
