/*
 * Builds the Avalonia style set for MenuFlyoutSeparator. It adds a brush resource to the root
 * Styles, then adds one Style whose setters assign Background through a dynamic resource lookup,
 * Padding through a static resource lookup, and a deferred Template built by
 * MenuFlyoutSeparatorTemplateClosure.Build. A shared XamlIlContext keeps a parent stack so markup
 * extensions can find the object they are building for, and each PushParent is paired with a
 * PopParent. LoadMenuFlyoutSeparatorStyles fills a new Styles, while
 * PopulateMenuFlyoutSeparatorStyles fills one that the caller supplies.
 */
#pragma warning disable 1591

namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Calls PopulateNavigationViewBackButtonStyles, not PopulateMenuFlyoutSeparatorStyles, so
        /// the collection it returns is not the separator style built below.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildNavigationViewBackButtonStyles(global::System.IServiceProvider serviceProvider)
        { var __styles = new global::Avalonia.Styling.Styles();
            PopulateNavigationViewBackButtonStyles(serviceProvider, __styles);
            return __styles;
        }
        // Styling/Controls/MenuFlyoutSeparatorStyles.axaml
        public static void PopulateMenuFlyoutSeparatorStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles __root)
        { XamlIlContext.Context<global::Avalonia.Styling.Styles> __context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[]{ MenuFlyoutSeparatorStylesNamespaceInfo.Singleton }, "avares://FluentAvalonia/Styling/Controls/MenuFlyoutSeparatorStyles.axaml");
            // The root and intermediate root both point at the collection being filled, so lookups
            // made while building can start from it.
            __context.RootObject = __root;
            __context.IntermediateRoot = __root;
            var __self0 = __root;
            // The root is pushed first so that every nested object sees it as an ancestor, and it
            // is popped again at the end of the build.
            __context.PushParent(__self0);
            // The keys these styles look up that the theme does not hold, in their light form.
            __self0.Resources.Add("MenuFlyoutSeparatorBackground", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#66000000")));
            {
                var __self1 = __self0;
                var __child0 = new Avalonia.Styling.Style() { };
                __context.PushParent(__child0);
                {
                    var __self2 = __child0;
                    // A null previous selector with OfType matches controls whose type is exactly
                    // MenuFlyoutSeparator, not subclasses.
                    __self2.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(FluentAvalonia.UI.Controls.MenuFlyoutSeparator));
                    var __child1 = __self2;
                    var __self3 = __child1;
                    {
                        var __self4 = new global::Avalonia.Styling.Setter();
                        __context.PushParent(__self4);
                        {
                            __self4.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                            // Setting the target property tells the extension it is providing a
                            // Setter.Value, and clearing it afterwards keeps later extensions from
                            // seeing a stale target.
                            __context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                            // A dynamic lookup follows resource changes at runtime, such as the
                            // root brush #66000000, which is ARGB black with alpha 0x66 (102 of
                            // 255).
                            __self4.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("MenuFlyoutSeparatorBackground").ProvideValue(__context);
                            __context.ProvideTargetProperty = null;
                        }
                        __context.PopParent();
                        global::Avalonia.Styling.SetterBase __value3;
                        __value3 = __self4;
                        // The setter joins the style only after its own parent entry has been
                        // popped.
                        __self3.Setters.Add(__value3);
                    }
                    {
                        var __self4 = new global::Avalonia.Styling.Setter();
                        __context.PushParent(__self4);
                        {
                            __self4.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                            __context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                            // A static lookup resolves once when this setter is built, so later
                            // changes to the padding resource do not reach it.
                            __self4.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("MenuFlyoutSeparatorThemePadding").ProvideValue(__context);
                            __context.ProvideTargetProperty = null;
                        }
                        __context.PopParent();
                        global::Avalonia.Styling.SetterBase __value3;
                        __value3 = __self4;
                        __self3.Setters.Add(__value3);
                    }
                    {
                        var __self4 = new global::Avalonia.Styling.Setter();
                        __context.PushParent(__self4);
                        {
                            __self4.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                            var __self5 = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                            __context.PushParent(__self5);
                            {
                                // The content is a factory holding Build and the context, so the
                                // separator's visual tree is created each time the template is
                                // applied rather than once here.
                                __self5.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(MenuFlyoutSeparatorTemplateClosure.Build), __context);
                            }
                            __context.PopParent();
                            object __value3;
                            __value3 = __self5;
                            __self4.Value = __value3;
                        }
                        __context.PopParent();
                        global::Avalonia.Styling.SetterBase __value4;
                        __value4 = __self4;
                        __self3.Setters.Add(__value4);
                    }
                }
                __context.PopParent();
                // The style is added to the root only after its selector and all three setters are
                // in place.
                __self1.Add(__child0);
            }
            __context.PopParent();
            // When the root is a StyledElement, the name scope collected during the build is
            // attached to it.
            if ((object)__self0 is global::Avalonia.StyledElement __n7)
                global::Avalonia.Controls.NameScope.SetNameScope(__n7, __context.AvaloniaNameScope);
            // Completing the scope ends name registration for this build.
            __context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Styling.Styles LoadMenuFlyoutSeparatorStyles(global::System.IServiceProvider serviceProvider)
        { var __styles = new global::Avalonia.Styling.Styles();
            // Each call returns a new collection, so separate callers never share one instance.
            PopulateMenuFlyoutSeparatorStyles(serviceProvider, __styles);
            return __styles;
        }
    }
}

#pragma warning restore 1591
