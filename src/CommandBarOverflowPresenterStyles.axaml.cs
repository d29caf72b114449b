/*
 * Builds Avalonia style sets in code for the command bar's overflow presenter and its separators.
 * Each Build or Create method makes an empty Styles and hands it to the matching Populate method,
 * which fills it in place. Populate first adds default values under fixed resource keys, then adds
 * styles whose setters either hold constants or look those keys up through
 * CreateDynamicResourceSetter. Each Populate call has one XamlIlContext holding a stack of parent
 * objects. Every PushParent is matched by a PopParent before the name scope is completed, and the
 * shared helper relies on that stack.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using FluentAvalonia.UI.Controls;

namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Does the same steps as CreateCommandBarOverflowPresenterStyles, so both entry points
        /// give an equal set.
        /// </summary>
        public static Styles BuildCommandBarOverflowPresenterStyles(IServiceProvider serviceProvider)
        {
            Styles styles = new Styles();
            PopulateCommandBarOverflowPresenterStyles(serviceProvider, styles);
            return styles;
        }

        public static void PopulateCommandBarOverflowPresenterStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // The context gets the caller's service provider, a singleton object as an extra
            // parent, and a resource URI as its base.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { OverflowPresenterStyleProvider.Singleton }, "avares://FluentAvalonia/Styling/Controls/CommandBar/CommandBarOverflowPresenterStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // The root goes on the parent stack first and comes off last, just before the name
            // scope is completed.
            context.PushParent(styles);
            // The keys these styles look up that the theme does not hold, in their light form.
            styles.Resources.Add("CommandBarOverflowPresenterBackground", new SolidColorBrush(Color.Parse("#FFF2F2F2")));
            styles.Resources.Add("CommandBarOverflowPresenterBorderBrush", new SolidColorBrush(Color.Parse("#24000000")));
            styles.Resources.Add("CommandBarOverflowPresenterBorderPadding", new Thickness(0));
            styles.Resources.Add("CommandBarOverflowMaxWidth", 456d);

            var presenterStyle = new Style();
            context.PushParent(presenterStyle);
            presenterStyle.Selector = Selectors.OfType(null, typeof(CommandBarOverflowPresenter));
            // These setters resolve their values by key when the style applies to a presenter.
            // Because they are dynamic, they keep tracking the resource, so a later change to a
            // key updates the presenter.
            presenterStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BackgroundProperty, "CommandBarOverflowPresenterBackground"));
            presenterStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BorderBrushProperty, "CommandBarOverflowPresenterBorderBrush"));
            presenterStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.PaddingProperty, "CommandBarOverflowPresenterBorderPadding"));
            presenterStyle.Setters.Add(CreateDynamicResourceSetter(context, Layoutable.MaxWidthProperty, "CommandBarOverflowMaxWidth"));
            // These are attached ScrollViewer properties. When a ScrollViewer reads them, Disabled
            // stops horizontal scrolling and Auto shows a vertical bar only when content is taller
            // than the space. MaxWidth is 456 by default.
            presenterStyle.Setters.Add(new Setter { Property = ScrollViewer.HorizontalScrollBarVisibilityProperty, Value = ScrollBarVisibility.Disabled });
            presenterStyle.Setters.Add(new Setter { Property = ScrollViewer.VerticalScrollBarVisibilityProperty, Value = ScrollBarVisibility.Auto });
            // OverlayCornerRadius is not among the defaults added above, so it has to resolve from
            // a resource further up the tree.
            presenterStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.CornerRadiusProperty, "OverlayCornerRadius"));

            var templateSetter = new Setter();
            // The setter and then the template are pushed so both are in the parent chain when the
            // deferred content is set up.
            context.PushParent(templateSetter);
            templateSetter.Property = TemplatedControl.TemplateProperty;
            var template = new ControlTemplate();
            context.PushParent(template);
            // Content is not built here. CommandBarOverflowPresenterTemplateClosure.Build creates
            // it, with this context, when the template is applied.
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(new Func<IServiceProvider, object>(CommandBarOverflowPresenterTemplateClosure.Build), context);
            // Pops run in reverse order of pushes: template, setter, style, then root.
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            presenterStyle.Setters.Add(templateSetter);

            context.PopParent();
            styles.Add(presenterStyle);
            context.PopParent();
            // Runs once the parent stack is back to empty.
            context.AvaloniaNameScope.Complete();
        }

        public static Styles CreateCommandBarOverflowPresenterStyles(IServiceProvider serviceProvider)
        {
            Styles styles = new Styles();
            PopulateCommandBarOverflowPresenterStyles(serviceProvider, styles);
            return styles;
        }

        public static void PopulateCommandBarSeparatorStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { SeparatorStyleProvider.Singleton }, "avares://FluentAvalonia/Styling/Controls/CommandBar/CommandBarSeparatorStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            styles.Resources.Add("AppBarSeparatorMargin", new Thickness(2d, 8d, 2d, 8d));
            styles.Resources.Add("AppBarOverflowSeparatorMargin", new Thickness(0d, 4d, 0d, 4d));
            styles.Resources.Add("AppBarSeparatorWidth", 1d);
            styles.Resources.Add("AppBarOverflowSeparatorHeight", 1d);
            styles.Resources.Add("AppBarSeparatorCornerRadius", new CornerRadius(0.5, 0.5, 0.5, 0.5));
            styles.Resources.Add("AppBarSeparatorForeground", new SolidColorBrush(Color.Parse("#66000000")));

            var separatorStyle = new Style();
            context.PushParent(separatorStyle);
            separatorStyle.Selector = Selectors.OfType(null, typeof(CommandBarSeparator));
            separatorStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.ForegroundProperty, "AppBarSeparatorForeground"));
            separatorStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.PaddingProperty, "AppBarSeparatorMargin"));
            // Template content is created by CommandBarSeparatorTemplateClosure.Build when the
            // template is applied, not here.
            separatorStyle.Setters.Add(new Setter
            {
                Property = TemplatedControl.TemplateProperty,
                Value = new ControlTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(new Func<IServiceProvider, object>(CommandBarSeparatorTemplateClosure.Build), context)
                }
            });
            context.PopParent();
            styles.Add(separatorStyle);

            var borderStyle = new Style();
            context.PushParent(borderStyle);
            // Matches the Border inside a CommandBarSeparator's template, which is the drawn line.
            // It gets a width of 1 and stretches vertically to the bar's height.
            borderStyle.Selector = Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(CommandBarSeparator))), typeof(Border));
            borderStyle.Setters.Add(CreateDynamicResourceSetter(context, Border.CornerRadiusProperty, "AppBarSeparatorCornerRadius"));
            borderStyle.Setters.Add(CreateDynamicResourceSetter(context, Layoutable.WidthProperty, "AppBarSeparatorWidth"));
            borderStyle.Setters.Add(new Setter { Property = Layoutable.VerticalAlignmentProperty, Value = VerticalAlignment.Stretch });
            context.PopParent();
            styles.Add(borderStyle);

            // This style is added after the plain border style, so its setters take precedence
            // when a separator has the :overflow pseudo-class. Width NaN drops the fixed width of
            // 1 so the line stretches across the menu, and Height 1 lays it horizontally.
            var overflowBorderStyle = new Style();
            context.PushParent(overflowBorderStyle);
            overflowBorderStyle.Selector = Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(CommandBarSeparator)), ":overflow")), typeof(Border));
            overflowBorderStyle.Setters.Add(new Setter { Property = Layoutable.WidthProperty, Value = double.NaN });
            overflowBorderStyle.Setters.Add(new Setter { Property = Layoutable.HorizontalAlignmentProperty, Value = HorizontalAlignment.Stretch });
            overflowBorderStyle.Setters.Add(CreateDynamicResourceSetter(context, Layoutable.HeightProperty, "AppBarOverflowSeparatorHeight"));
            overflowBorderStyle.Setters.Add(CreateDynamicResourceSetter(context, Layoutable.MarginProperty, "AppBarOverflowSeparatorMargin"));
            context.PopParent();
            styles.Add(overflowBorderStyle);

            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }

        public static Styles BuildCommandBarSeparatorStyles(IServiceProvider serviceProvider)
        {
            Styles styles = new Styles();
            PopulateCommandBarSeparatorStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Creates a Setter whose value is a dynamic resource reference for resourceKey. It leaves
        /// the context's parent stack and target property as they were on entry.
        /// </summary>
        private static Setter CreateDynamicResourceSetter(XamlIlContext.Context<Styles> context, AvaloniaProperty property, string resourceKey)
        {
            var setter = new Setter();
            // The setter is pushed so the extension sees it as the direct parent. Naming
            // Setter.Value as the target property tells ProvideValue it is filling a setter.
            context.PushParent(setter);
            setter.Property = property;
            var resource = new DynamicResourceExtension(resourceKey);
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            setter.Value = resource.ProvideValue(context);
            // The target is cleared so a later ProvideValue call on this shared context does not
            // see a stale target.
            context.ProvideTargetProperty = null;
            context.PopParent();
            // The stack is back to its state on entry, so the callers' push and pop pairs stay
            // balanced.
            return setter;
        }
    }
}
