/*
 * Builds an Avalonia style set for CommandBarElementContainer controls that gives them a
 * transparent background and a template made of only a ContentPresenter showing the control's
 * Content. Both public builders create a new Styles collection and fill it through the shared
 * populate method, which can also add to an existing collection.
 */
#nullable disable
namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        public static global::Avalonia.Styling.Styles CreateCommandBarElementContainerStyles(global::System.IServiceProvider sp)
        {
            var rv = new global::Avalonia.Styling.Styles();
            PopulateCommandBarElementContainerStyles(sp, rv);
            return rv;
        }
        public static void PopulateCommandBarElementContainerStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles styles)
        {
            // OfType matches only the exact control type, not subclasses.
            var style = new global::Avalonia.Styling.Style(x => global::Avalonia.Styling.Selectors.OfType<global::FluentAvalonia.UI.Controls.CommandBarElementContainer>(x));
            style.Setters.Add(new global::Avalonia.Styling.Setter(
                global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty,
                global::Avalonia.Media.Brush.Parse("Transparent")));
            // The template ignores the templated control and name scope arguments.
            style.Setters.Add(new global::Avalonia.Styling.Setter(
                global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                new global::Avalonia.Controls.Templates.FuncControlTemplate<global::FluentAvalonia.UI.Controls.CommandBarElementContainer>((_, scope) =>
                    new global::Avalonia.Controls.Presenters.ContentPresenter
                    {
                        // The binding is one-way from the templated parent's Content, so the
                        // presenter follows later changes to Content.
                        [~global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty] = new global::Avalonia.Data.Binding { Path = @"Content", Mode = global::Avalonia.Data.BindingMode.OneWay, RelativeSource = new global::Avalonia.Data.RelativeSource(global::Avalonia.Data.RelativeSourceMode.TemplatedParent) }
                    })));
            // The style is appended after any styles already in the collection.
            styles.Add(style);
        }
        public static global::Avalonia.Styling.Styles BuildCommandBarElementContainerStyles(global::System.IServiceProvider sp)
        {
            var rv = new global::Avalonia.Styling.Styles();
            PopulateCommandBarElementContainerStyles(sp, rv);
            return rv;
        }
    }
}
