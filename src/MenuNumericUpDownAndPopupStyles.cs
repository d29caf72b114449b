/*
 * Builds the Avalonia styles for Menu, NativeMenuBar, NumericUpDown, OverlayPopupHost and
 * PopupRoot. Each Build method creates an empty root and hands it to its Populate method, which
 * fills that root in place. Populate opens a context and pushes the root and each nested style,
 * setter or template onto the context's parent stack while it is being filled, popping them in
 * reverse order. Resources are added before the setters that read them, and referenced resource
 * keys become bindings or resolved values. Each template's control tree is wrapped in a deferred
 * factory, and the name scope is completed once the root is finished.
 */
namespace CompiledAvaloniaXaml {
    internal partial class StylesBuilder {
        /// <summary>
        /// Returns a new Styles filled by PopulateMenuItemStyles. Every Build method below follows
        /// this pattern: a new empty root passed to the matching Populate. A caller that already
        /// holds a root of the right type can call the Populate method directly and skip the
        /// allocation.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildMenuItemStyles(global::System.IServiceProvider __avalonia_xaml_service_provider) {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            PopulateMenuItemStyles(__avalonia_xaml_service_provider, __root);
            return __root;
        }

        /// <summary>
        /// Fills the caller's Styles with two resources and one Style for Menu that sets
        /// Background, IsTabStop, Height and Template. Nothing here clears the root first. Calling
        /// this twice on the same instance would add the same resource keys to its Resources again,
        /// and a dictionary Add rejects a duplicate key.
        /// </summary>
        public static void PopulateMenuStyles(global::System.IServiceProvider __avalonia_xaml_service_provider, global::Avalonia.Styling.Styles __root) {
            // The context carries the caller's service provider, a one-element array holding
            // MenuStylesSingleton.Singleton, and the markup's resource URI. Markup extensions and
            // deferred templates created below receive this context as their service provider.
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>((global::System.IServiceProvider)__avalonia_xaml_service_provider, new object[] { (object)MenuStylesSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/MenuStyles.axaml");
            // Both root slots point at the object being filled. Anything that asks the context for
            // the root therefore gets this Styles rather than a separate instance.
            context.RootObject = __root;
            context.IntermediateRoot = __root;
            global::Avalonia.Styling.Styles __parentStack = __root;
            var __styles_parentStack = (__parentStack);
            // The Styles stays on the parent stack until the last PopParent of this method.
            // Resource lookups made while the Menu style is built can walk up to it and reach its
            // Resources.
            context.PushParent(__styles_parentStack);
            // This local and the next are the same instance as __root under other names. Resources
            // and the style are added through one, and the name-scope test at the end uses the
            // other.
            global::Avalonia.Styling.Styles __styles_parentStackLocal_0 = __styles_parentStack;
            var __styles_resources_parentStack = (global::Avalonia.Styling.Styles)__styles_parentStack;
            // The cast to double matters: the value is later assigned to Layoutable.Height, which
            // holds a double, and a boxed int would not match that property type. The key must be
            // in place before the StaticResource lookup further down runs, because that lookup
            // happens during this method.
            __styles_resources_parentStack.Resources.Add((object)"MenuBarHeight", (object)(double)40);
            // The keys these styles look up that the theme does not hold, in their light form.
            __styles_resources_parentStack.Resources.Add("MenuBarBackground", global::Avalonia.Media.Brushes.Transparent);
            // The Style is created before it is pushed. Its selector and setters are all filled
            // while it sits on top of the parent stack, and it is added to the Styles only after
            // they are complete.
            global::Avalonia.Styling.Style __style = new global::Avalonia.Styling.Style();
            var __style_parentStack = (__style);
            {
                // Every PushParent in this method is paired with a PopParent at the end of its
                // block. The stack therefore always mirrors the current nesting: Styles, then
                // Style, then Setter.
                context.PushParent(__style_parentStack);
                // OfType matches by exact style key, unlike Is. Only controls whose style key is
                // Menu pick up these setters.
                __style_parentStack.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Menu));
                var __style_setters_parentStack = (global::Avalonia.Styling.Style)__style_parentStack;
                global::Avalonia.Styling.Setter __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack);
                    __styleSetter_parentStack.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_0 = __styleSetter_parentStack;
                    // A DynamicResource does not look the key up now. ProvideValue returns a
                    // binding, so the background follows whatever MenuBarBackground resolves to
                    // where the Menu lives, and it updates if that resource changes.
                    var __dynamicResource_0 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"MenuBarBackground");
                    // ProvideTargetProperty tells the extension it is providing Setter.Value.
                    // Without this, the extension could not tell it is producing a setter value
                    // rather than a direct property value.
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_0.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_0.ProvideValue((global::System.IServiceProvider)context));
                    // Cleared straight after use so the next markup extension built on this
                    // context does not see a stale target property.
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
                // Constant values need no markup extension and no parent context, so this setter
                // is built inline without being pushed. IsTabStop false keeps the Menu itself out
                // of Tab-key focus order.
                __styleSetter = new global::Avalonia.Styling.Setter { Property = global::Avalonia.Input.KeyboardNavigation.IsTabStopProperty, Value = false };
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_1 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_1);
                    __styleSetter_parentStack_1.Property = global::Avalonia.Layout.Layoutable.HeightProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_1 = __styleSetter_parentStack_1;
                    // Unlike the dynamic resources, this lookup runs inside ProvideValue and walks
                    // the parents pushed on the context. MenuBarHeight was added to the Styles
                    // above, which is on the stack at this point; moving that Add after this line
                    // would leave the lookup without the value.
                    var __staticResource_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension((object)"MenuBarHeight");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    // Value receives the resolved object itself, 40.0 as a double, not a binding.
                    // A later change to the MenuBarHeight resource does not reach menus already
                    // styled by this setter.
                    __styleSetter_parentStackLocal_1.Value = __staticResource_1.ProvideValue((global::System.IServiceProvider)context);
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
                // The template's control tree is not built here. The factory wraps
                // MenuTemplateClosure.Build together with this context and runs it when the
                // template is instantiated for a Menu, so lookups made inside the template can
                // still reach this context.
                __styleSetter = new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() { Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(MenuTemplateClosure.Build), (global::System.IServiceProvider)context) } };
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
                context.PopParent();
            }
;
            // The Style is attached to the Styles only now, after its selector and all four
            // setters are in place.
            __styles_resources_parentStack.Add((global::Avalonia.Styling.IStyle)__style);
            // Pops the Styles pushed at the start, leaving the context's parent stack empty again.
            context.PopParent();
            global::Avalonia.StyledElement __styles_nameScope_target;
            // The as-cast yields null unless the root is a StyledElement. The name scope is
            // attached only in that case, while Complete below runs either way.
            if ((__styles_nameScope_target = (object)__styles_parentStackLocal_0 as global::Avalonia.StyledElement) != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(__styles_nameScope_target, context.AvaloniaNameScope);
            }
            // Completing the name scope marks registration as finished once the whole tree has
            // been populated. It therefore has to come after every element has been added.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Same Build pattern as above, for the Menu styles filled by PopulateMenuStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildMenuStyles(global::System.IServiceProvider __avalonia_xaml_service_provider) {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            PopulateMenuStyles(__avalonia_xaml_service_provider, __root);
            return __root;
        }

        /// <summary>
        /// Unlike the Styles-based methods, the root here is a single Style. Its selector, resource
        /// and setter are set on the root itself rather than on a nested Style added to a
        /// collection.
        /// </summary>
        public static void PopulateNativeMenuBarStyle(global::System.IServiceProvider __avalonia_xaml_service_provider, global::Avalonia.Styling.Style __root) {
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Style>((global::System.IServiceProvider)__avalonia_xaml_service_provider, new object[] { (object)NativeMenuBarStylesSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/NativeMenuBarStyles.axaml");
            context.RootObject = __root;
            context.IntermediateRoot = __root;
            global::Avalonia.Styling.Style __parentStack = __root;
            var __style_parentStack = (__parentStack);
            context.PushParent(__style_parentStack);
            // The root is already on the parent stack when its selector is set, matching the order
            // used for nested styles.
            __style_parentStack.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.NativeMenuBar));
            global::Avalonia.Styling.Style __style_parentStackLocal_0 = __style_parentStack;
            var __style_resources_parentStack = (global::Avalonia.Styling.Style)__style_parentStack;
            // The converter is stored in this Style's own Resources under the key
            // NativeMenuInverseBoolConverter, with Default set to true at construction.
            __style_resources_parentStack.Resources.Add((object)"NativeMenuInverseBoolConverter", (object)new global::FluentAvalonia.Converters.NativeMenuInverseBoolConverter {Default = true});
            global::Avalonia.Styling.Setter __styleSetter = new global::Avalonia.Styling.Setter();
            var __styleSetter_parentStack = (__styleSetter);
            {
                context.PushParent(__styleSetter_parentStack);
                __styleSetter_parentStack.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_0 = __styleSetter_parentStack;
                // Here the ControlTemplate is built as a named object and pushed as a parent while
                // its Content is set. The deferred factory captures the context with the template
                // on the stack.
                global::Avalonia.Markup.Xaml.Templates.ControlTemplate __ct = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                var __ct_parentStack = (__ct);
                {
                    context.PushParent(__ct_parentStack);
                    __ct_parentStack.Content = (object)global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(NativeMenuBarTemplateClosure.Build), (global::System.IServiceProvider)context);
                    context.PopParent();
                }
;
                // The template is assigned to the setter only after its Content factory is in
                // place, so the setter never holds a template with empty content.
                __styleSetter_parentStackLocal_0.Value = __ct;
                context.PopParent();
            }
;
            __style_parentStackLocal_0.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
            context.PopParent();
            global::Avalonia.StyledElement __style_nameScope_target;
            // __parentStack is the root Style under another name, so this tests the root for
            // StyledElement just as the Styles methods do.
            if ((__style_nameScope_target = (object)__parentStack as global::Avalonia.StyledElement) != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(__style_nameScope_target, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Same Build pattern, returning a fresh Style filled by PopulateNativeMenuBarStyle.
        /// </summary>
        public static global::Avalonia.Styling.Style BuildNativeMenuBarStyle(global::System.IServiceProvider __avalonia_xaml_service_provider) {
            global::Avalonia.Styling.Style __root = new global::Avalonia.Styling.Style();
            PopulateNativeMenuBarStyle(__avalonia_xaml_service_provider, __root);
            return __root;
        }

        /// <summary>
        /// Adds one Style for NumericUpDown with ten setters: nine properties read from dynamic
        /// resources, then the template. No resource is added to the root here, so every key must
        /// resolve from providers in scope where the control is styled.
        /// </summary>
        public static void PopulateNumericUpDownStyles(global::System.IServiceProvider __avalonia_xaml_service_provider, global::Avalonia.Styling.Styles __root) {
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>((global::System.IServiceProvider)__avalonia_xaml_service_provider, new object[] { (object)NumericUpDownStylesSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/NumericUpDownStyles.axaml");
            context.RootObject = __root;
            context.IntermediateRoot = __root;
            global::Avalonia.Styling.Styles __parentStack = __root;
            var __styles_parentStack = (__parentStack);
            context.PushParent(__styles_parentStack);
            global::Avalonia.Styling.Styles __styles_parentStackLocal_0 = __styles_parentStack;
            var __styles_resources_parentStack = (global::Avalonia.Styling.Styles)__styles_parentStack;
            global::Avalonia.Styling.Style __style = new global::Avalonia.Styling.Style();
            var __style_parentStack = (__style);
            {
                context.PushParent(__style_parentStack);
                // The style matches exactly NumericUpDown by style key, as with Menu.
                __style_parentStack.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.NumericUpDown));
                var __style_setters_parentStack = (global::Avalonia.Styling.Style)__style_parentStack;
                global::Avalonia.Styling.Setter __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack);
                    __styleSetter_parentStack.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_0 = __styleSetter_parentStack;
                    // This is the first of nine setters with the same shape: push the setter, set
                    // the property, wrap a DynamicResource binding for one key, then clear the
                    // target and pop. Only the property and key change between them.
                    var __dynamicResource_0 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"TextControlForeground");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_0.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_0.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_1 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_1);
                    __styleSetter_parentStack_1.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_1 = __styleSetter_parentStack_1;
                    var __dynamicResource_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"TextControlBackground");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_1.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_1.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_2 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_2);
                    __styleSetter_parentStack_2.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_2 = __styleSetter_parentStack_2;
                    // BorderThickness comes from a resource rather than a literal. It tracks the
                    // theme value the same way as the brushes above.
                    var __dynamicResource_2 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"TextControlBorderThemeThickness");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_2.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_2.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_3 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_3);
                    __styleSetter_parentStack_3.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_3 = __styleSetter_parentStack_3;
                    var __dynamicResource_3 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"TextControlBorderBrush");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_3.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_3.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_4 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_4);
                    __styleSetter_parentStack_4.Property = global::Avalonia.Layout.Layoutable.MinHeightProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_4 = __styleSetter_parentStack_4;
                    // MinHeight and the MinWidth below are bindings too. The size limits follow
                    // the theme values rather than being fixed numbers at style time.
                    var __dynamicResource_4 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"TextControlThemeMinHeight");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_4.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_4.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_5 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_5);
                    __styleSetter_parentStack_5.Property = global::Avalonia.Layout.Layoutable.MinWidthProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_5 = __styleSetter_parentStack_5;
                    var __dynamicResource_5 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"TextControlThemeMinWidth");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_5.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_5.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_6 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_6);
                    __styleSetter_parentStack_6.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_6 = __styleSetter_parentStack_6;
                    // FontSize reads a key shared with other control content. Changing that one
                    // resource resizes the text in this control as well.
                    var __dynamicResource_6 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"ControlContentThemeFontSize");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_6.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_6.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_7 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_7);
                    __styleSetter_parentStack_7.Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_7 = __styleSetter_parentStack_7;
                    var __dynamicResource_7 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"TextControlThemePadding");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_7.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_7.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_8 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_8);
                    __styleSetter_parentStack_8.Property = global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_8 = __styleSetter_parentStack_8;
                    // CornerRadius reads ControlCornerRadius, while the popup styles below read
                    // OverlayCornerRadius. The two can be themed independently.
                    var __dynamicResource_8 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"ControlCornerRadius");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_8.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_8.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
                // The template setter comes last and uses the same explicit ControlTemplate form
                // as the NativeMenuBar style, with its content deferred.
                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_9 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_9);
                    __styleSetter_parentStack_9.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_9 = __styleSetter_parentStack_9;
                    global::Avalonia.Markup.Xaml.Templates.ControlTemplate __ct = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                    var __ct_parentStack = (__ct);
                    {
                        context.PushParent(__ct_parentStack);
                        // NumericUpDownTemplateClosure.Build runs only when the template is
                        // instantiated. This call just stores the factory and the context.
                        __ct_parentStack.Content = (object)global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(NumericUpDownTemplateClosure.Build), (global::System.IServiceProvider)context);
                        context.PopParent();
                    }
;
                    __styleSetter_parentStackLocal_9.Value = __ct;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
                context.PopParent();
            }
;
            // The completed Style is attached to the Styles, and the pop that follows returns the
            // stack to empty.
            __styles_resources_parentStack.Add((global::Avalonia.Styling.IStyle)__style);
            context.PopParent();
            global::Avalonia.StyledElement __styles_nameScope_target;
            if ((__styles_nameScope_target = (object)__styles_parentStackLocal_0 as global::Avalonia.StyledElement) != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(__styles_nameScope_target, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Same Build pattern, returning a new Styles filled by PopulateNumericUpDownStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildNumericUpDownStyles(global::System.IServiceProvider __avalonia_xaml_service_provider) {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            PopulateNumericUpDownStyles(__avalonia_xaml_service_provider, __root);
            return __root;
        }

        /// <summary>
        /// Styles OverlayPopupHost with a transparent background, a corner radius bound to
        /// OverlayCornerRadius, and a deferred template. The root is a single Style, as for
        /// NativeMenuBar.
        /// </summary>
        public static void PopulateOverlayPopupHostStyle(global::System.IServiceProvider __avalonia_xaml_service_provider, global::Avalonia.Styling.Style __root) {
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Style>((global::System.IServiceProvider)__avalonia_xaml_service_provider, new object[] { (object)OverlayPopupHostStylesSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/OverlayPopupHostStyles.axaml");
            context.RootObject = __root;
            context.IntermediateRoot = __root;
            global::Avalonia.Styling.Style __parentStack = __root;
            var __style_parentStack = (__parentStack);
            context.PushParent(__style_parentStack);
            __style_parentStack.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.OverlayPopupHost));
            global::Avalonia.Styling.Style __style_parentStackLocal_0 = __style_parentStack;
            var __style_setters_parentStack = (global::Avalonia.Styling.Style)__style_parentStack;
            global::Avalonia.Styling.Setter __styleSetter = new global::Avalonia.Styling.Setter();
            var __styleSetter_parentStack = (__styleSetter);
            {
                context.PushParent(__styleSetter_parentStack);
                __styleSetter_parentStack.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                // The string is parsed by BrushConverter with the invariant culture once, during
                // population, so the setter holds a fixed brush. The Menu background instead uses
                // a resource that can be replaced.
                __styleSetter_parentStack.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                context.PopParent();
            }
;
            __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
            __styleSetter = new global::Avalonia.Styling.Setter();
            var __styleSetter_parentStack_1 = (__styleSetter);
            {
                context.PushParent(__styleSetter_parentStack_1);
                __styleSetter_parentStack_1.Property = global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty;
                global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_1 = __styleSetter_parentStack_1;
                // PopupRoot below reads the same key. One OverlayCornerRadius resource therefore
                // rounds both popup hosts alike.
                var __dynamicResource_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"OverlayCornerRadius");
                context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                __styleSetter_parentStackLocal_1.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_1.ProvideValue((global::System.IServiceProvider)context));
                context.ProvideTargetProperty = null;
                context.PopParent();
            }
;
            __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
            // The template setter is built inline with its content deferred to
            // OverlayPopupHostTemplateClosure.Build. It needs no push because the factory receives
            // the context directly.
            __styleSetter = new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() { Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(OverlayPopupHostTemplateClosure.Build), (global::System.IServiceProvider)context) } };
            // __style_parentStackLocal_0 and __style_setters_parentStack are the same root Style,
            // so this setter joins the other two in the same collection.
            __style_parentStackLocal_0.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
            context.PopParent();
            global::Avalonia.StyledElement __style_nameScope_target;
            if ((__style_nameScope_target = (object)__parentStack as global::Avalonia.StyledElement) != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(__style_nameScope_target, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Same Build pattern, returning a fresh Style filled by PopulateOverlayPopupHostStyle.
        /// </summary>
        public static global::Avalonia.Styling.Style BuildOverlayPopupHostStyle(global::System.IServiceProvider __avalonia_xaml_service_provider) {
            global::Avalonia.Styling.Style __root = new global::Avalonia.Styling.Style();
            PopulateOverlayPopupHostStyle(__avalonia_xaml_service_provider, __root);
            return __root;
        }

        /// <summary>
        /// Adds one Style for PopupRoot that asks for a transparent window, clears its Background,
        /// binds its corner radius and sets its template.
        /// </summary>
        public static void PopulatePopupRootStyles(global::System.IServiceProvider __avalonia_xaml_service_provider, global::Avalonia.Styling.Styles __root) {
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>((global::System.IServiceProvider)__avalonia_xaml_service_provider, new object[] { (object)PopupRootStylesSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/PopupRootStyles.axaml");
            context.RootObject = __root;
            context.IntermediateRoot = __root;
            global::Avalonia.Styling.Styles __parentStack = __root;
            var __styles_parentStack = (__parentStack);
            context.PushParent(__styles_parentStack);
            global::Avalonia.Styling.Styles __styles_parentStackLocal_0 = __styles_parentStack;
            var __styles_resources_parentStack = (global::Avalonia.Styling.Styles)__styles_parentStack;
            global::Avalonia.Styling.Style __style = new global::Avalonia.Styling.Style();
            var __style_parentStack = (__style);
            {
                context.PushParent(__style_parentStack);
                __style_parentStack.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.PopupRoot));
                var __style_setters_parentStack = (global::Avalonia.Styling.Style)__style_parentStack;
                // TransparencyLevelHint takes a list of levels. This one-element array makes
                // Transparent the only level requested.
                global::Avalonia.Styling.Setter __styleSetter = new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.TopLevel.TransparencyLevelHintProperty, Value = new[] { global::Avalonia.Controls.WindowTransparencyLevel.Transparent } };
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
                // Background is set to null rather than to a transparent brush, so the style
                // assigns no brush to the PopupRoot's background at all.
                __styleSetter = new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty, Value = null };
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);

                __styleSetter = new global::Avalonia.Styling.Setter();
                var __styleSetter_parentStack_2 = (__styleSetter);
                {
                    context.PushParent(__styleSetter_parentStack_2);
                    __styleSetter_parentStack_2.Property = global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty;
                    global::Avalonia.Styling.Setter __styleSetter_parentStackLocal_2 = __styleSetter_parentStack_2;
                    // Shares OverlayCornerRadius with OverlayPopupHost, so popups hosted either
                    // way get the same rounding.
                    var __dynamicResource_2 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"OverlayCornerRadius");
                    context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                    __styleSetter_parentStackLocal_2.Value = ((global::Avalonia.Data.IBinding)__dynamicResource_2.ProvideValue((global::System.IServiceProvider)context));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                }
;
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
                // As in the other styles, the control tree for the template is deferred and built
                // from PopupRootTemplateClosure.Build only when the template is applied.
                __styleSetter = new global::Avalonia.Styling.Setter { Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() { Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(PopupRootTemplateClosure.Build), (global::System.IServiceProvider)context) } };
                __style_setters_parentStack.Setters.Add((global::Avalonia.Styling.SetterBase)__styleSetter);
                context.PopParent();
            }
;
            // The Style is added to the root only after all four setters are in place.
            __styles_resources_parentStack.Add((global::Avalonia.Styling.IStyle)__style);
            context.PopParent();
            global::Avalonia.StyledElement __styles_nameScope_target;
            if ((__styles_nameScope_target = (object)__styles_parentStackLocal_0 as global::Avalonia.StyledElement) != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(__styles_nameScope_target, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Same Build pattern, returning a new Styles filled by PopulatePopupRootStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildPopupRootStyles(global::System.IServiceProvider __avalonia_xaml_service_provider) {
            global::Avalonia.Styling.Styles __root = new global::Avalonia.Styling.Styles();
            PopulatePopupRootStyles(__avalonia_xaml_service_provider, __root);
            return __root;
        }
    }
}
