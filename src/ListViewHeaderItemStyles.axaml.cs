/*
 * Builds the Avalonia styling for FluentAvalonia's ListViewHeaderItem in code.
 * PopulateHeaderItemStyles adds three default resources to a Styles root, then one style for that
 * control type. The style's setters read the font family, font size, background and minimum height
 * from resources by key, fix the margin, padding and content alignment, and install a control
 * template. Each Create method makes a new Styles and passes it to its Populate method. A markup
 * context is shared throughout: each nested object is pushed as a parent while its values are
 * resolved, then popped.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Controls.Shapes;
using Avalonia.Input;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml;
using FluentAvalonia.UI.Controls;
namespace CompiledAvaloniaXaml {
    internal partial class StylesBuilder {
        /// <summary>
        /// Returns a fresh Styles filled by PopulateHeaderItemStyles. CreateHeaderItemStyles does
        /// the same, so each call yields a separate instance with equal content.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateHeaderItemResources(global::System.IServiceProvider prov) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateHeaderItemStyles(prov, styles);
            return styles;
        }
        public static void PopulateHeaderItemStyles(global::System.IServiceProvider prov, global::Avalonia.Styling.Styles rootInstance) {
            // The context carries the service provider, namespace info and resource URI. It is
            // what the dynamic resource extensions below receive in ProvideValue.
            var context = (XamlIlContext.Context<global::Avalonia.Styling.Styles>)new
            XamlIlContext.Context<global::Avalonia.Styling.Styles>(prov, new object[] { ListViewHeaderItemStylesNamespaceInfo.Singleton }, "avares://FluentAvalonia/Styling/Controls/ListViewHeaderItemStyles.axaml");
            context.RootObject = rootInstance;;
            context.IntermediateRoot = rootInstance;
            // The root is pushed first and popped last, after the style has been added. Each
            // nested push and pop pairs up inside it, so the parent stack is balanced when the
            // method ends.
            context.PushParent(rootInstance);
            var obj = rootInstance;
            // obj, obj0, obj1 and obj2 all refer to rootInstance. The three resource adds and the
            // final res.Add therefore all go into the same root.
            var obj0 = (global::Avalonia.Styling.Styles)obj;
            var obj1 = (global::Avalonia.Styling.Styles)obj;
            var obj2 = (global::Avalonia.Styling.Styles)obj;
            // These are double literals because FontSize and MinHeight are double-typed
            // properties.
            obj2.Resources.Add("ListViewHeaderItemMinHeight",
            44d);
            obj1.Resources.Add("ListViewHeaderItemThemeFontSize",
            20d);
            // The keys these styles look up that the theme does not hold, in their light form.
            obj1.Resources.Add("ListViewHeaderItemBackground", Brushes.Transparent);
            var res = (global::Avalonia.Styling.Styles)obj0;
            // obj4 is the only style built here. It receives every setter below.
            var obj4 = new global::Avalonia.Styling.Style();
            {
                context.PushParent(obj4);
                // Selectors.OfType matches the exact ListViewHeaderItem type, not types derived
                // from it.
                obj4.Selector = (global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.ListViewHeaderItem))
                );
                // obj5 through obj12 are aliases of obj4, so every Setters.Add below lands in the
                // one style.
                var obj5 = (global::Avalonia.Styling.Style)obj4;
                var obj6 = (global::Avalonia.Styling.Style)obj4;
                var obj7 = new global::Avalonia.Styling.Setter();
                {
                    context.PushParent(obj7);
                    obj7.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty
                    );
                    // ContentControlThemeFontFamily is not added by this method. The dynamic
                    // lookup resolves it from resources the control can reach and follows later
                    // changes to that key.
                    var fontFamilyResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ContentControlThemeFontFamily");
                    // The target is set to the Setter's Value property just for this ProvideValue
                    // call. It is reset to null right after, and each later dynamic resource
                    // repeats the same set-and-clear pattern.
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    var fontFamily = fontFamilyResource.ProvideValue(context);
                    context.ProvideTargetProperty = (object)null;
                    obj7.Value = fontFamily;
                    context.PopParent();
                }
                Setter sici_setter_0 = (Avalonia.Styling.Setter)obj7;
                obj6.Setters.Add(sici_setter_0
                )
                ;
                var obj8 = (global::Avalonia.Styling.Style)obj4;
                var obj9 = new global::Avalonia.Styling.Setter();
                {
                    context.PushParent(obj9);
                    obj9.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty
                    );
                    // The size is looked up by key rather than set directly to 20, so the value
                    // follows whatever that key resolves to for each control.
                    var fontSizeResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ListViewHeaderItemThemeFontSize");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    var fontSize = fontSizeResource.ProvideValue(context);
                    context.ProvideTargetProperty = (object)null;
                    obj9.Value = fontSize;
                    context.PopParent();
                }
                Setter sici_setter_1 = (Avalonia.Styling.Setter)obj9;
                obj8.Setters.Add(sici_setter_1
                )
                ;
                var obj10 = (global::Avalonia.Styling.Style)obj4;
                var obj11 = new global::Avalonia.Styling.Setter();
                {
                    context.PushParent(obj11);
                    obj11.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty
                    );
                    // The background key resolves to the transparent brush added above unless the
                    // key resolves elsewhere for the control.
                    var backgroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ListViewHeaderItemBackground");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    var background = backgroundResource.ProvideValue(context);
                    context.ProvideTargetProperty = (object)null;
                    obj11.Value = background;
                    context.PopParent();
                }
                Setter sici_setter_2 = (Avalonia.Styling.Setter)obj11;
                obj10.Setters.Add(sici_setter_2
                )
                ;
                // Thickness(0, 0, 0, 4) means left 0, top 0, right 0, bottom 4, so only 4 units of
                // space sit below each header.
                obj8.Setters.Add(new Avalonia.Styling.Setter(){Property = (global::Avalonia.Layout.Layoutable.MarginProperty
                ),Value = (
                new global::Avalonia.Thickness(0, 0, 0, 4)
                )}
                )
                ;
                // Thickness(12, 8, 12, 0) gives 12 on the left and right, 8 on top and none on the
                // bottom.
                obj5.Setters.Add(new Avalonia.Styling.Setter(){Property = (global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty
                ),Value = (
                new global::Avalonia.Thickness(12, 8, 12, 0)
                )}
                )
                ;
                // Together with the Top alignment below, this pins the header content to the
                // upper-left of its padded area.
                obj5.Setters.Add(new Avalonia.Styling.Setter(){Property = (global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty
                ),Value = (
                global::Avalonia.Layout.HorizontalAlignment.Left
                )}
                )
                ;
                obj5.Setters.Add(new Avalonia.Styling.Setter(){Property = (global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty
                ),Value = (
                global::Avalonia.Layout.VerticalAlignment.Top
                )}
                )
                ;
                var obj12 = (global::Avalonia.Styling.Style)obj5;
                var obj13 = new global::Avalonia.Styling.Setter();
                {
                    context.PushParent(obj13);
                    // MinHeight comes from the ListViewHeaderItemMinHeight key, which holds 44
                    // above. A header is therefore at least 44 units tall even when its text is
                    // smaller.
                    obj13.Property = (global::Avalonia.Layout.Layoutable.MinHeightProperty);
                    var minHeightResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ListViewHeaderItemMinHeight");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    var minHeight = minHeightResource.ProvideValue(context);
                    context.ProvideTargetProperty = (object)null;
                    obj13.Value = minHeight;
                    context.PopParent();
                }
                Setter sici_setter_3 = (Avalonia.Styling.Setter)obj13;
                obj12.Setters.Add(sici_setter_3
                )
                ;
                var obj14 = new global::Avalonia.Styling.Setter();
                {
                    context.PushParent(obj14);
                    // The template setter is added last. Its ControlTemplate is pushed as a parent
                    // while its deferred content is attached.
                    obj14.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty
                    );
                    var obj15 = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                    {
                        context.PushParent(obj15);
                        // The template content is built lazily by
                        // ListViewHeaderItemTemplateClosure.Build each time a control applies the
                        // template, using the captured context, so each header item gets its own
                        // visual tree.
                        obj15.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.Control>(ListViewHeaderItemTemplateClosure.Build, context);
                        context.PopParent();
                    }
                    obj14.Value = obj15;
                    context.PopParent();
                }
                Setter sici_setter_16 = (Avalonia.Styling.Setter)obj14;
                obj12.Setters.Add(sici_setter_16
                )
                ;
                // The style is added to the root only after all of its setters are in place.
                res.Add(obj4
                )
                ;
                context.PopParent();
            }
            context.PopParent();
            // A name scope is attached only when the root is a StyledElement. Complete is then
            // called on the context's scope in either case.
            if ((object)rootInstance is global::Avalonia.StyledElement nameScopeElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(nameScopeElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Styling.Styles CreateHeaderItemStyles(global::System.IServiceProvider prov) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateHeaderItemStyles(prov, styles);
            return styles;
        }
        /// <summary>
        /// Returns a fresh Styles filled by PopulateListViewStyles. CreateListViewStyles does the
        /// same.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateListViewResources(global::System.IServiceProvider prov) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateListViewStyles(prov, styles);
            return styles;
        }
        public static void PopulateListViewStyles(global::System.IServiceProvider prov, global::Avalonia.Styling.Styles rootInstance) {
            // The context is built the same way as for the header item, but with the ListView
            // namespace info and resource URI.
            var context = (XamlIlContext.Context<global::Avalonia.Styling.Styles>)new
            XamlIlContext.Context<global::Avalonia.Styling.Styles>(prov, new object[] { ListViewStylesNamespaceInfo.Singleton }, "avares://FluentAvalonia/Styling/Controls/ListViewStyles.axaml");
            context.RootObject = rootInstance;;
            context.IntermediateRoot = rootInstance;
            // The name scope steps match those at the end of PopulateHeaderItemStyles.
            if ((object)rootInstance is global::Avalonia.StyledElement nameScopeElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(nameScopeElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Styling.Styles CreateListViewStyles(global::System.IServiceProvider prov) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateListViewStyles(prov, styles);
            return styles;
        }
    }
}
