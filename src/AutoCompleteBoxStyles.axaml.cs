/*
 * Builds the styling for AutoCompleteBox controls. It first adds six layout resources, then adds
 * one style that matches AutoCompleteBox and sets its alignment, brushes, font size, padding,
 * drop-down height, corner radius and control template. Populate fills a Styles object that the
 * caller passes in, using a context whose parent stack tracks the object being built. Create wraps
 * Populate and returns a new collection.
 */
namespace CompiledAvaloniaXaml {
    using System;
    using System.ComponentModel;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;
    using Avalonia.Markup.Xaml.MarkupExtensions;
    using Avalonia.Markup.Xaml.Templates;
    using Avalonia.Markup.Xaml.XamlIl.Runtime;
    using Avalonia.Styling;

    internal partial class StylesBuilder {

        private const string SourceUri = "avares://FluentAvalonia/Styling/BasicControls/AutoCompleteBoxStyles.axaml";

        public static void PopulateAutoCompleteBoxStyles(IServiceProvider serviceProvider, Styles styles) {
            // The context carries the service provider, namespace info and source URI, so that
            // markup extensions and the deferred template can resolve against it.
            global::XamlIlContext.Context<Styles> context = new global::XamlIlContext.Context<Styles>(serviceProvider, new object[] {
                        AutoCompleteBoxStylesNamespaceInfo.Singleton}, SourceUri);
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            styles.Resources.Add("AutoSuggestBoxTopHeaderMargin", new Thickness(0, 0, 0, 8));
            styles.Resources.Add("AutoSuggestBoxInnerButtonMargin", new Thickness(1, 3, 1, 3));
            styles.Resources.Add("AutoSuggestBoxDeleteButtonMargin", new Thickness(0, 4, 0, 4));
            styles.Resources.Add("AutoSuggestListMargin", new Thickness(0, 2, 0, 2));
            // The literal is a double so the resource matches the double-typed MaxDropDownHeight
            // property it feeds.
            styles.Resources.Add("AutoSuggestListMaxHeight", 374d);
            // The -1 on the left and right lets the list extend one unit past each side.
            styles.Resources.Add("AutoSuggestListPadding", new Thickness(-1, 0, -1, 0));

            Style autoCompleteBoxStyle = new Style();
            context.PushParent(autoCompleteBoxStyle);
            // OfType matches controls whose type is exactly AutoCompleteBox, not subclasses.
            autoCompleteBoxStyle.Selector = Selectors.OfType(null, typeof(AutoCompleteBox));

            autoCompleteBoxStyle.Setters.Add(new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center));
            // Dynamic resources are looked up at runtime, so these values follow resource changes
            // such as a theme switch.
            autoCompleteBoxStyle.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("TextControlForeground")));
            autoCompleteBoxStyle.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("TextControlBackground")));
            autoCompleteBoxStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("TextControlBorderBrush")));
            autoCompleteBoxStyle.Setters.Add(new Setter(TemplatedControl.BorderThicknessProperty, new DynamicResourceExtension("TextControlBorderThemeThickness")));
            autoCompleteBoxStyle.Setters.Add(new Setter(TemplatedControl.FontSizeProperty, new DynamicResourceExtension("ControlContentThemeFontSize")));
            autoCompleteBoxStyle.Setters.Add(new Setter(TemplatedControl.PaddingProperty, new DynamicResourceExtension("TextControlThemePadding")));
            autoCompleteBoxStyle.Setters.Add(new Setter(AutoCompleteBox.MaxDropDownHeightProperty, new DynamicResourceExtension("AutoSuggestListMaxHeight")));
            autoCompleteBoxStyle.Setters.Add(new Setter(TemplatedControl.CornerRadiusProperty, new DynamicResourceExtension("ControlCornerRadius")));

            Setter templateSetter = new Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = TemplatedControl.TemplateProperty;
            ControlTemplate template = new ControlTemplate();
            context.PushParent(template);
            // The template content is built later by the closure, each time the template is
            // applied, with the captured context.
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(AutoCompleteBoxTemplateClosure.Build, context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            autoCompleteBoxStyle.Setters.Add(templateSetter);

            // These pops balance the pushes of the style and the root, so the stack returns to
            // where it started.
            context.PopParent();
            styles.Add(autoCompleteBoxStyle);
            context.PopParent();
        }

        public static Styles CreateAutoCompleteBoxStyles(IServiceProvider serviceProvider) {
            Styles styles = new Styles();
            PopulateAutoCompleteBoxStyles(serviceProvider, styles);
            return styles;
        }
    }
}
