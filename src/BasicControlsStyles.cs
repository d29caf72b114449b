/*
 * Builds Avalonia style sets for several basic controls: data validation errors, the embeddable
 * control root, focus adorners, grid splitters, items controls and labels. Each Populate method
 * takes an existing Styles or Style, creates a context from the service provider and sets the
 * target as that context's root. It then adds resources, a selector and setters to the target in a
 * fixed order. Each Build or Load method makes a new empty target and passes it to the matching
 * Populate. Template contents are not created here; each template gets a factory that calls a
 * separate Build method later with the same context, so PushParent and PopParent calls must stay
 * paired and in order.
 */
namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Fills the new Styles through PopulateDataValidationErrorsStyles, as
        /// LoadDataValidationErrorsStyles does.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildDataValidationErrorsStyles(global::System.IServiceProvider sp)
        {
            // Each call makes a new Styles and passes it to Populate, so the objects built are new
            // on every call and no two callers share a setter or template instance.
            var target = new global::Avalonia.Styling.Styles();
            PopulateDataValidationErrorsStyles(sp, target);
            return target;
        }

        /// <summary>
        /// Appends one Style to the given target rather than replacing its contents. That Style
        /// stores four templates as resources under string keys, and its two setters pick the
        /// inline pair by key.
        /// </summary>
        public static void PopulateDataValidationErrorsStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles target)
        {
            // The context carries the service provider, the object array and a resource URI. Every
            // resource lookup and deferred template factory in this method receives this one
            // context instance.
            var __avalonia_xaml_factory_context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { DataValidationErrorsSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/DataValidationErrorsStyles.axaml");
            // Both roots point at the target, so lookups that start from the context treat the
            // caller's Styles as the top of the document.
            __avalonia_xaml_factory_context.RootObject = target;
            __avalonia_xaml_factory_context.IntermediateRoot = target;
            // The target stays on the parent stack for the whole method and is popped only as the
            // last step before the name scope is completed.
            __avalonia_xaml_factory_context.PushParent(target);

            var style = new global::Avalonia.Styling.Style();
            __avalonia_xaml_factory_context.PushParent(style);
            // OfType matches only controls whose style key is exactly DataValidationErrors, not
            // types derived from it, unlike the Is selector used for focus adorners.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.DataValidationErrors));

            // This DataTemplate is stored as a resource, not assigned directly; the error template
            // setter later reaches it through a static lookup by key.
            var inlineErrorTemplate = new global::Avalonia.Markup.Xaml.Templates.DataTemplate();
            // The template is pushed while its factory is made, so the context's parent stack
            // holds target, style and template at that moment; it is popped again before the
            // resource is stored.
            __avalonia_xaml_factory_context.PushParent(inlineErrorTemplate);
            // Content is a factory rather than built controls:
            // InlineDataValidationErrorTemplateContent.Build runs each time the template is
            // instantiated, not during this method.
            inlineErrorTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(InlineDataValidationErrorTemplateContent.Build), __avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.PopParent();
            // This key string must match the one given to the static lookup for the error template
            // setter; if they differ, that lookup cannot find this template.
            style.Resources.Add("InlineDataValidationErrorTemplate", inlineErrorTemplate);

            var inlineContentTemplate = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            __avalonia_xaml_factory_context.PushParent(inlineContentTemplate);
            // TargetType ties the template to DataValidationErrors, the same type the style's
            // selector matches.
            inlineContentTemplate.TargetType = typeof(global::Avalonia.Controls.DataValidationErrors);
            inlineContentTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(InlineDataValidationContentTemplateContent.Build), __avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.PopParent();
            style.Resources.Add("InlineDataValidationContentTemplate", inlineContentTemplate);

            // The two tooltip templates are stored under their own keys in the same way; the
            // setters in this method reference only the two inline keys.
            var tooltipErrorTemplate = new global::Avalonia.Markup.Xaml.Templates.DataTemplate();
            __avalonia_xaml_factory_context.PushParent(tooltipErrorTemplate);
            tooltipErrorTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(TooltipDataValidationErrorTemplateContent.Build), __avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.PopParent();
            style.Resources.Add("TooltipDataValidationErrorTemplate", tooltipErrorTemplate);

            var tooltipContentTemplate = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            __avalonia_xaml_factory_context.PushParent(tooltipContentTemplate);
            tooltipContentTemplate.TargetType = typeof(global::Avalonia.Controls.DataValidationErrors);
            tooltipContentTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(TooltipDataValidationContentTemplateContent.Build), __avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.PopParent();
            style.Resources.Add("TooltipDataValidationContentTemplate", tooltipContentTemplate);

            var templateSetter = new global::Avalonia.Styling.Setter();
            __avalonia_xaml_factory_context.PushParent(templateSetter);
            // The Template setter gets the inline content template through a static lookup, so the
            // ControlTemplate object itself becomes the setter value.
            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            // Unlike a dynamic lookup, this one is resolved once, right here, while the style and
            // its freshly added resources are on the parent stack. This is why all four resources
            // are added before any setter is built.
            var templateResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("InlineDataValidationContentTemplate");
            // Marks the value being provided as a Setter's Value for the extension, and is reset
            // to null straight after so the next extension call does not see a stale target.
            __avalonia_xaml_factory_context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            // The lookup can see the setter, the style whose Resources now hold the key, and the
            // target, because all three are on the parent stack at this point.
            var templateValue = templateResource.ProvideValue(__avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.ProvideTargetProperty = null;
            templateSetter.Value = templateValue;
            __avalonia_xaml_factory_context.PopParent();
            // The setter is popped before it joins the style, keeping the stack at target and
            // style for the next setter.
            style.Setters.Add(templateSetter);

            var errorTemplateSetter = new global::Avalonia.Styling.Setter();
            __avalonia_xaml_factory_context.PushParent(errorTemplateSetter);
            // ErrorTemplate takes the inline error DataTemplate, found the same way as the control
            // template above.
            errorTemplateSetter.Property = global::Avalonia.Controls.DataValidationErrors.ErrorTemplateProperty;
            var errorTemplateResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("InlineDataValidationErrorTemplate");
            __avalonia_xaml_factory_context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            var errorTemplateValue = errorTemplateResource.ProvideValue(__avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.ProvideTargetProperty = null;
            errorTemplateSetter.Value = errorTemplateValue;
            __avalonia_xaml_factory_context.PopParent();
            style.Setters.Add(errorTemplateSetter);

            // The style is popped before it is added to the target; the final pop then empties the
            // parent stack.
            __avalonia_xaml_factory_context.PopParent();
            target.Add(style);
            __avalonia_xaml_factory_context.PopParent();
            // Completing the name scope comes last, after every object this method builds has been
            // created.
            __avalonia_xaml_factory_context.AvaloniaNameScope.Complete();
        }

        public static global::Avalonia.Styling.Styles LoadDataValidationErrorsStyles(global::System.IServiceProvider sp)
        {
            // Same body as BuildDataValidationErrorsStyles: a new Styles filled by the same
            // Populate call.
            var target = new global::Avalonia.Styling.Styles();
            PopulateDataValidationErrorsStyles(sp, target);
            return target;
        }

        /// <summary>
        /// Here the target is a single Style, not a Styles collection, so the selector, resources
        /// and setters go directly onto the caller's object.
        /// </summary>
        public static void PopulateEmbeddableControlRootStyle(global::System.IServiceProvider sp, global::Avalonia.Styling.Style target)
        {
            var __avalonia_xaml_factory_context = new XamlIlContext.Context<global::Avalonia.Styling.Style>(sp, new object[] { EmbeddableControlRootSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/EmbeddableControlRootStyles.axaml");
            __avalonia_xaml_factory_context.RootObject = target;
            __avalonia_xaml_factory_context.IntermediateRoot = target;
            __avalonia_xaml_factory_context.PushParent(target);
            // OfType matches EmbeddableControlRoot exactly, not its subclasses.
            target.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Embedding.EmbeddableControlRoot));
            // The keys these styles look up that the theme does not hold, in their light form.
            target.Resources.Add("SolidBackgroundFillColorBaseBrush", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#FFF2F2F2")));

            var backgroundSetter = new global::Avalonia.Styling.Setter();
            __avalonia_xaml_factory_context.PushParent(backgroundSetter);
            backgroundSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // A dynamic lookup does not return the brush now. Its value resolves the key when the
            // setter applies to a control and follows later changes. The brush added above is
            // therefore one candidate source, not a fixed value.
            var backgroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SolidBackgroundFillColorBaseBrush");
            __avalonia_xaml_factory_context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            // ProvideValue runs while the target and the setter are on the parent stack, and the
            // Setter's Value is marked as its target property.
            var backgroundBinding = backgroundResource.ProvideValue(__avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.ProvideTargetProperty = null;
            backgroundSetter.Value = backgroundBinding;
            __avalonia_xaml_factory_context.PopParent();
            target.Setters.Add(backgroundSetter);

            var fontSizeSetter = new global::Avalonia.Styling.Setter();
            __avalonia_xaml_factory_context.PushParent(fontSizeSetter);
            fontSizeSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
            // This key is not defined in this method; the font size comes from whatever resources
            // are in scope when the setter applies.
            var fontSizeResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlContentThemeFontSize");
            __avalonia_xaml_factory_context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            var fontSizeBinding = fontSizeResource.ProvideValue(__avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.ProvideTargetProperty = null;
            fontSizeSetter.Value = fontSizeBinding;
            __avalonia_xaml_factory_context.PopParent();
            target.Setters.Add(fontSizeSetter);

            // The Template setter is built inline, with no push or pop. When the factory is
            // created, only the target is on the parent stack.
            target.Setters.Add(new global::Avalonia.Styling.Setter()
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                {
                    // EmbeddableControlRootTemplateContent.Build runs only when the template is
                    // applied, using the context captured here.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(EmbeddableControlRootTemplateContent.Build), __avalonia_xaml_factory_context)
                }
            }
            );
            // Pops the target pushed at the start, leaving the parent stack empty before the name
            // scope is completed.
            __avalonia_xaml_factory_context.PopParent();
            __avalonia_xaml_factory_context.AvaloniaNameScope.Complete();
        }

        public static global::Avalonia.Styling.Style BuildEmbeddableControlRootStyle(global::System.IServiceProvider sp)
        {
            // Each call makes a new Style; Populate sets its selector, so no selector needs to be
            // set here.
            var target = new global::Avalonia.Styling.Style();
            PopulateEmbeddableControlRootStyle(sp, target);
            return target;
        }

        /// <summary>
        /// Returns a new Styles holding the Style that BuildEmbeddableControlRootStyle makes.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildEmbeddableControlRootStyles(global::System.IServiceProvider sp)
        {
            var target = new global::Avalonia.Styling.Styles();
            target.Add(BuildEmbeddableControlRootStyle(sp));
            return target;
        }

        /// <summary>
        /// Adds three Thickness resources to the Styles itself, then one Style whose only setter
        /// gives each matched control the same focus adorner template instance.
        /// </summary>
        public static void PopulateFocusAdornerStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles target)
        {
            var __avalonia_xaml_factory_context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { FocusAdornerSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/FocusAdornerStyles.axaml");
            __avalonia_xaml_factory_context.RootObject = target;
            __avalonia_xaml_factory_context.IntermediateRoot = target;
            __avalonia_xaml_factory_context.PushParent(target);
            // Thickness arguments are left, top, right and bottom; this margin is zero on all four
            // sides. The primary thickness below is 2 and the secondary is 1 on every side.
            target.Resources.Add("SystemControlFocusVisualMargin", new global::Avalonia.Thickness(0d, 0d, 0d, 0d));
            target.Resources.Add("SystemControlFocusVisualPrimaryThickness", new global::Avalonia.Thickness(2d, 2d, 2d, 2d));
            target.Resources.Add("SystemControlFocusVisualSecondaryThickness", new global::Avalonia.Thickness(1d, 1d, 1d, 1d));

            var style = new global::Avalonia.Styling.Style();
            __avalonia_xaml_factory_context.PushParent(style);
            // Is matches Control and every type derived from it, so this style reaches every
            // control, not only controls of exactly this type.
            style.Selector = global::Avalonia.Styling.Selectors.Is(null, typeof(global::Avalonia.Controls.Control));

            var focusAdornerSetter = new global::Avalonia.Styling.Setter();
            __avalonia_xaml_factory_context.PushParent(focusAdornerSetter);
            focusAdornerSetter.Property = global::Avalonia.Controls.Control.FocusAdornerProperty;
            // The FocusAdornerTemplate is assigned directly as the setter value instead of being
            // stored as a resource, so no lookup step is involved.
            var focusAdornerTemplate = new global::Avalonia.Markup.Xaml.Templates.FocusAdornerTemplate();
            __avalonia_xaml_factory_context.PushParent(focusAdornerTemplate);
            // FocusAdornerTemplateContent.Build creates the adorner's controls each time the
            // template is used, not while these styles are built.
            focusAdornerTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(FocusAdornerTemplateContent.Build), __avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.PopParent();
            focusAdornerSetter.Value = focusAdornerTemplate;
            // Pops the setter after its value is set, so the template and setter pushes are both
            // undone before the setter joins the style.
            __avalonia_xaml_factory_context.PopParent();
            style.Setters.Add(focusAdornerSetter);

            __avalonia_xaml_factory_context.PopParent();
            target.Add(style);
            __avalonia_xaml_factory_context.PopParent();
            __avalonia_xaml_factory_context.AvaloniaNameScope.Complete();
        }

        public static global::Avalonia.Styling.Styles BuildFocusAdornerStyles(global::System.IServiceProvider sp)
        {
            var target = new global::Avalonia.Styling.Styles();
            PopulateFocusAdornerStyles(sp, target);
            return target;
        }

        /// <summary>
        /// Adds one brush resource to the Styles, then one Style for GridSplitter with three
        /// literal setters, a dynamic background, a preview template and a control template.
        /// </summary>
        public static void PopulateGridSplitterStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles target)
        {
            var __avalonia_xaml_factory_context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { GridSplitterSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/GridSplitterStyles.axaml");
            __avalonia_xaml_factory_context.RootObject = target;
            __avalonia_xaml_factory_context.IntermediateRoot = target;
            __avalonia_xaml_factory_context.PushParent(target);
            // The keys these styles look up that the theme does not hold, in their light form.
            target.Resources.Add("DividerStrokeColorDefaultBrush", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#FFCCCCCC")));

            var style = new global::Avalonia.Styling.Style();
            __avalonia_xaml_factory_context.PushParent(style);
            // OfType matches GridSplitter exactly, not derived types.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.GridSplitter));
            // Literal setters like these need no context or parent stack, so they are added
            // without any push or pop.
            style.Setters.Add(new global::Avalonia.Styling.Setter()
            {
                Property = global::Avalonia.Input.InputElement.FocusableProperty,
                Value = true
            }
            );
            style.Setters.Add(new global::Avalonia.Styling.Setter()
            {
                // MinWidth and MinHeight are both 6, so the splitter keeps at least 6 units in
                // each direction even when its layout would give it less.
                Property = global::Avalonia.Layout.Layoutable.MinWidthProperty,
                Value = 6d
            }
            );
            style.Setters.Add(new global::Avalonia.Styling.Setter()
            {
                Property = global::Avalonia.Layout.Layoutable.MinHeightProperty,
                Value = 6d
            }
            );

            var backgroundSetter = new global::Avalonia.Styling.Setter();
            __avalonia_xaml_factory_context.PushParent(backgroundSetter);
            backgroundSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // Resolved when the setter applies, like the embeddable root's background; the brush
            // added to this Styles is one candidate for the key.
            var backgroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("DividerStrokeColorDefaultBrush");
            __avalonia_xaml_factory_context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            var backgroundBinding = backgroundResource.ProvideValue(__avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.ProvideTargetProperty = null;
            backgroundSetter.Value = backgroundBinding;
            __avalonia_xaml_factory_context.PopParent();
            style.Setters.Add(backgroundSetter);

            var previewContentSetter = new global::Avalonia.Styling.Setter();
            __avalonia_xaml_factory_context.PushParent(previewContentSetter);
            previewContentSetter.Property = global::Avalonia.Controls.GridSplitter.PreviewContentProperty;
            // PreviewContent takes a plain Template, not a ControlTemplate.
            // GridSplitterPreviewContentTemplateContent.Build creates its control on demand.
            var previewContentTemplate = new global::Avalonia.Markup.Xaml.Templates.Template();
            __avalonia_xaml_factory_context.PushParent(previewContentTemplate);
            previewContentTemplate.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(GridSplitterPreviewContentTemplateContent.Build), __avalonia_xaml_factory_context);
            __avalonia_xaml_factory_context.PopParent();
            previewContentSetter.Value = previewContentTemplate;
            __avalonia_xaml_factory_context.PopParent();
            style.Setters.Add(previewContentSetter);

            // This Template setter is built inline and adds nothing to the parent stack; its
            // factory gets the context while the target and style are still pushed.
            style.Setters.Add(new global::Avalonia.Styling.Setter()
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                {
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(GridSplitterTemplateContent.Build), __avalonia_xaml_factory_context)
                }
            }
            );
            // The style is popped before it is added to the target, then the target is popped,
            // emptying the stack.
            __avalonia_xaml_factory_context.PopParent();
            target.Add(style);
            __avalonia_xaml_factory_context.PopParent();
            __avalonia_xaml_factory_context.AvaloniaNameScope.Complete();
        }

        public static global::Avalonia.Styling.Styles BuildGridSplitterStyles(global::System.IServiceProvider sp)
        {
            var target = new global::Avalonia.Styling.Styles();
            PopulateGridSplitterStyles(sp, target);
            return target;
        }

        /// <summary>
        /// Unlike the other Populate methods, this one pushes no parent, so the matching pops are
        /// also absent. The template factory receives the context with an empty parent stack.
        /// </summary>
        public static void PopulateItemsControlStyle(global::System.IServiceProvider sp, global::Avalonia.Styling.Style target)
        {
            var __avalonia_xaml_factory_context = new XamlIlContext.Context<global::Avalonia.Styling.Style>(sp, new object[] { ItemsControlSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/ItemsControlStyles.axaml");
            __avalonia_xaml_factory_context.RootObject = target;
            __avalonia_xaml_factory_context.IntermediateRoot = target;
            // OfType matches ItemsControl exactly, so types derived from it are not matched by
            // this selector.
            target.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ItemsControl));
            target.Setters.Add(new global::Avalonia.Styling.Setter()
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                {
                    // ItemsControlTemplateContent.Build runs each time the template is applied.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(ItemsControlTemplateContent.Build), __avalonia_xaml_factory_context)
                }
            }
            );
            // With nothing pushed, completing the name scope is the only cleanup needed.
            __avalonia_xaml_factory_context.AvaloniaNameScope.Complete();
        }

        public static global::Avalonia.Styling.Style BuildItemsControlStyle(global::System.IServiceProvider sp)
        {
            // Each call makes a new Style that Populate fills in place.
            var target = new global::Avalonia.Styling.Style();
            PopulateItemsControlStyle(sp, target);
            return target;
        }

        /// <summary>
        /// Like the items control style, this pushes no parents. It sets a selector and two literal
        /// setters on the caller's Style.
        /// </summary>
        public static void PopulateLabelStyle(global::System.IServiceProvider sp, global::Avalonia.Styling.Style target)
        {
            var __avalonia_xaml_factory_context = new XamlIlContext.Context<global::Avalonia.Styling.Style>(sp, new object[] { LabelSingleton.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/LabelStyles.axaml");
            __avalonia_xaml_factory_context.RootObject = target;
            __avalonia_xaml_factory_context.IntermediateRoot = target;
            target.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Label));
            target.Setters.Add(new global::Avalonia.Styling.Setter()
            {
                // Padding is 3 on each of the four sides.
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = new global::Avalonia.Thickness(3d, 3d, 3d, 3d)
            }
            );
            target.Setters.Add(new global::Avalonia.Styling.Setter()
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                {
                    // LabelTemplateContent.Build runs each time the template is applied, with the
                    // context captured here.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>((global::System.Func<global::System.IServiceProvider, object>)(LabelTemplateContent.Build), __avalonia_xaml_factory_context)
                }
            }
            );
            // No parents were pushed, so there is no pop before completing the name scope.
            __avalonia_xaml_factory_context.AvaloniaNameScope.Complete();
        }

        public static global::Avalonia.Styling.Style BuildLabelStyle(global::System.IServiceProvider sp)
        {
            // Each call makes a new Style filled by PopulateLabelStyle.
            var target = new global::Avalonia.Styling.Style();
            PopulateLabelStyle(sp, target);
            return target;
        }

        /// <summary>
        /// Returns a new Styles holding the Style that BuildLabelStyle makes.
        /// </summary>
        public static global::Avalonia.Styling.Styles BuildLabelStyles(global::System.IServiceProvider sp)
        {
            var target = new global::Avalonia.Styling.Styles();
            // BuildLabelStyle makes a new Style on every call, so each returned Styles holds its
            // own instance.
            target.Add(BuildLabelStyle(sp));
            return target;
        }
    }
}
