/*
 * Builds Avalonia style objects in code: a style for ContentControl that sets its control
 * template, and builders that run a populate step on a fresh instance. The populate method binds a
 * XAML context to the given root, then selects the target type and adds the template setter. The
 * setter's content is produced later by ContentTemplateClosure.Build, so the name scope is
 * attached and completed only after setup.
 */
namespace CompiledAvaloniaXaml {
    using System;
    using Avalonia;
    using Avalonia.Styling;
    using Avalonia.Media;
    using Avalonia.Layout;
    using Avalonia.Animation;
    using Avalonia.Animation.Easings;
    
    
    internal partial class StylesBuilder {
        
        /// <summary>
        /// Returns a new Styles collection each call; the filling is done by PopulateCheckBoxStyles,
        /// whose body lives in another part of this partial class.
        /// </summary>
        public static Avalonia.Styling.Styles BuildCheckBoxStyles(System.IServiceProvider isp) {
            Avalonia.Styling.Styles styles = new Avalonia.Styling.Styles();
            PopulateCheckBoxStyles(isp, styles);
            return styles;
        }
        
        public static void PopulateContentControlStyle(System.IServiceProvider isp, Avalonia.Styling.Style root) {
            // The context holds the service provider, namespace info and resource URI, and is
            // passed to the deferred factory below, so template builds resolve against this same
            // root.
            XamlIlContext.Context<Avalonia.Styling.Style> context = new XamlIlContext.Context<Avalonia.Styling.Style>(isp, new object[] {
                        ContentControlStylesNamespaceInfo.Singleton}, "avares://FluentAvalonia/Styling/BasicControls/ContentControlStyles.axaml");
            context.RootObject = root;
            context.IntermediateRoot = root;
            // OfType with a null previous selector forms a standalone selector matching the exact
            // ContentControl type, not derived types.
            root.Selector = Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.ContentControl));

            // No controls are created here; the factory wraps ContentTemplateClosure.Build so the
            // template content is built when the template is instantiated.
            root.Setters.Add(
            new Avalonia.Styling.Setter()
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new Avalonia.Markup.Xaml.Templates.ControlTemplate() {
                    Content = Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(
                        new System.Func<System.IServiceProvider, object>(ContentTemplateClosure.Build), context)
                }
            }
            );

            if (root is global::Avalonia.StyledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(((global::Avalonia.StyledElement)(object)(root)), context.AvaloniaNameScope);
            }
            // Completing the name scope comes last, after the setter is added.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Same as PopulateContentControlStyle but on a fresh Style, so each call returns a separate
        /// instance.
        /// </summary>
        public static Avalonia.Styling.Style BuildContentControlStyle(System.IServiceProvider isp) {
            Avalonia.Styling.Style style = new Avalonia.Styling.Style();
            PopulateContentControlStyle(isp, style);
            return style;
        }
    }
}
