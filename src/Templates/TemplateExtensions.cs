namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Data;
    using Avalonia.Data.Converters;
    using Avalonia.Markup.Xaml.MarkupExtensions;

    /// <summary>
    /// What the template closures do to the controls they build, as compiled XAML does it: names
    /// registered in the template's name scope, template bindings, and literal values and
    /// resources at template priority, so that the styles can still override them.
    /// </summary>
    internal static class TemplateExtensions
    {
        /// <summary>Sets the name that selectors match and registers it where OnApplyTemplate finds it.</summary>
        public static T Named<T>(this T control, IServiceProvider sp, string name) where T : StyledElement
        {
            control.Name = name;
            ((INameScope)sp.GetService(typeof(INameScope))).Register(name, control);
            return control;
        }

        /// <summary>Binds <paramref name="property"/> to the templated parent's <paramref name="source"/>.</summary>
        public static T Bound<T>(this T target, AvaloniaProperty property, AvaloniaProperty source, BindingMode mode = BindingMode.Default, IValueConverter converter = null) where T : AvaloniaObject
        {
            target.Bind(property, (IBinding)new TemplateBinding(source) { Mode = mode, Converter = converter });
            return target;
        }

        /// <summary>Binds a border's background, border brush, thickness and corners to the templated control's.</summary>
        public static T BoundSurface<T>(this T border) where T : Border => border
            .Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty)
            .Bound(Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty)
            .Bound(Border.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
            .Bound(Border.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty);

        public static T Set<T>(this T target, AvaloniaProperty property, object value) where T : AvaloniaObject
        {
            target.SetValue(property, value, BindingPriority.Template);
            return target;
        }

        /// <summary>A dynamic resource, which also converts a colour resource to a brush.</summary>
        public static T Dynamic<T>(this T target, AvaloniaProperty property, string key, IServiceProvider sp) where T : AvaloniaObject
        {
            target.Bind(property, new DynamicResourceExtension(key).ProvideValue(sp));
            return target;
        }

        /// <summary>A resource of the style file that built the template, looked up once.</summary>
        public static T Static<T>(this T target, AvaloniaProperty property, string key, IServiceProvider sp) where T : AvaloniaObject
        {
            return target.Set(property, new StaticResourceExtension(key).ProvideValue(sp));
        }

        /// <summary>A binding on the data context, whose path may name attached properties.</summary>
        public static T BoundToData<T>(this T target, AvaloniaProperty property, string path) where T : AvaloniaObject
        {
            target.Bind(property, new Binding(path) { TypeResolver = StyleNamespaceInfo.Instance.Resolve });
            return target;
        }
    }
}
