/*
 * Builds the calendar control styles in code by filling a Styles collection with fallback brush
 * resources, a Calendar style, day-button and month/year-button styles, and a CalendarItem style.
 * Every style is created through BeginStyle and EndStyle, which push the style onto the shared
 * XamlIlContext parent stack and pop it again before adding it. This way the setters built between
 * the two calls see the right parent when their markup extensions run. Resource-backed setters
 * hold DynamicResource bindings rather than fixed brushes, and templates are stored as deferred
 * factories that are built only when a control uses them. The order of Add calls matters, because
 * in Avalonia a later matching style overrides an earlier one for the same property.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using System.ComponentModel;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Controls.Shapes;
    using Avalonia.Layout;
    using Avalonia.Markup.Xaml.MarkupExtensions;
    using Avalonia.Markup.Xaml.Templates;
    using Avalonia.Markup.Xaml.XamlIl.Runtime;
    using Avalonia.Media;
    using Avalonia.Styling;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// Fills the given Styles in place, first its Resources and then its style list. The
        /// serviceProvider becomes the parent provider of the context that every helper below
        /// shares, so it must be the one the surrounding markup loader supplies.
        /// </summary>
        public static void PopulateCalendarStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // The context carries the namespace info and the source URI, so resource lookups and
            // relative paths inside these styles resolve against the calendar styles file.
            XamlIlContext.Context<Styles> context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { CalendarStylesNamespaceInfo.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/CalendarStyles.axaml");
            // Both roots point at the collection being filled, so extensions that ask for the root
            // object get this Styles instance and not a style or setter.
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Puts the collection at the bottom of the parent stack. The PopParent after the last
            // style must balance this push.
            context.PushParent(styles);
            // The keys these styles look up that the theme does not hold, in their light form.
            styles.Resources.Add("CalendarViewCalendarItemBackground", Brushes.Transparent);
            styles.Resources.Add("CalendarViewCalendarItemBorderBrush", Brushes.Transparent);
            styles.Resources.Add("CalendarViewCalendarItemHoverBackground", new SolidColorBrush(Color.Parse("#19000000")));
            styles.Resources.Add("CalendarViewCalendarItemPressedBackground", new SolidColorBrush(Color.Parse("#33000000")));
            styles.Resources.Add("CalendarViewCalendarItemDisabledBackground", new SolidColorBrush(Color.Parse("#FFF2F2F2")));
            styles.Resources.Add("CalendarViewPressedForeground", new SolidColorBrush(Color.Parse("#99000000")));
            styles.Resources.Add("CalendarViewOutOfScopeHoverForeground", new SolidColorBrush(Color.Parse("#CC000000")));
            styles.Resources.Add("CalendarViewOutOfScopePressedForeground", new SolidColorBrush(Color.Parse("#99000000")));
            styles.Resources.Add("CalendarViewBlackoutBackground", new SolidColorBrush(Color.Parse("#FFF2F2F2")));
            styles.Resources.Add("CalendarViewSelectedDisabledBorderBrush", new SolidColorBrush(Color.Parse("#66000000")));
            styles.Resources.Add("CalendarViewTodayBackground", new SolidColorBrush(Color.Parse("#FF0078D7")));
            styles.Resources.Add("CalendarViewTodayHoverBackground", new SolidColorBrush(Color.Parse("#FF269FFF")));
            styles.Resources.Add("CalendarViewTodayPressedBackground", new SolidColorBrush(Color.Parse("#FF00589E")));
            styles.Resources.Add("CalendarViewTodayDisabledBackground", new SolidColorBrush(Color.Parse("#33000000")));
            styles.Resources.Add("CalendarViewTodaySelectedInnerBorderBrush", Brushes.White);

            // Calendar base style: a 1-unit border on every side, left and vertical-center
            // alignment, colors and corner radius from theme keys, and a control template built
            // from CalendarTemplateContent.Build.
            Style calendarStyle = BeginStyle(context, Selectors.OfType(null, typeof(Calendar)));
            AddResourceSetter(context, calendarStyle, TemplatedControl.ForegroundProperty, "CalendarViewForeground");
            AddResourceSetter(context, calendarStyle, TemplatedControl.BackgroundProperty, "CalendarViewBackground");
            AddResourceSetter(context, calendarStyle, TemplatedControl.BorderBrushProperty, "CalendarViewBorderBrush");
            AddValueSetter(calendarStyle, TemplatedControl.BorderThicknessProperty, new Thickness(1.0, 1.0, 1.0, 1.0));
            AddValueSetter(calendarStyle, Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left);
            AddValueSetter(calendarStyle, Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center);
            AddResourceSetter(context, calendarStyle, TemplatedControl.CornerRadiusProperty, "ControlCornerRadius");
            AddControlTemplateSetter(context, calendarStyle, CalendarTemplateContent.Build);
            EndStyle(context, styles, calendarStyle);

            // Shared base look for day cells: size, margins, colors, focus adorner and template.
            // The styles that follow reach into that template by part name and pseudo-class.
            AddCalendarButtonStyles(context, styles, typeof(CalendarDayButton), CalendarDayFocusAdornerContent.Build, CalendarDayButtonTemplateContent.Build);

            Type dayButton = typeof(CalendarDayButton);
            // These three hide the FocusVisual, InnerBorder and Border parts by default. They are
            // added before the state styles, so any later matching style that sets IsVisible to
            // true wins.
            AddVisibilityStyle(styles, Part(dayButton, typeof(Border), "FocusVisual"), false);
            AddVisibilityStyle(styles, Part(dayButton, typeof(Border), "InnerBorder"), false);
            AddVisibilityStyle(styles, Part(dayButton, typeof(Border), "Border"), false);
            // Hover and press each recolor two parts. Because the pressed styles come after the
            // hover ones, a cell that is both hovered and pressed takes the pressed brushes.
            AddResourceStyle(context, styles, Part(dayButton, typeof(Ellipse), "Background", ":pointerover"), Shape.FillProperty, "CalendarViewCalendarItemHoverBackground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Border), "Border", ":pointerover"), Border.BorderBrushProperty, "CalendarViewHoverBorderBrush");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Ellipse), "Background", ":pressed"), Shape.FillProperty, "CalendarViewCalendarItemPressedBackground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Border), "Border", ":pressed"), Border.BorderBrushProperty, "CalendarViewPressedBorderBrush");
            AddResourceStyle(context, styles, Part(dayButton, typeof(ContentControl), "Content", ":pressed"), TemplatedControl.ForegroundProperty, "CalendarViewPressedForeground");

            // Gives the selected cell its border brush and makes the Border visible again, undoing
            // the default hide above.
            Style daySelectedBorderStyle = BeginStyle(context, Part(dayButton, typeof(Border), "Border", ":selected"));
            AddResourceSetter(context, daySelectedBorderStyle, Border.BorderBrushProperty, "CalendarViewSelectedBorderBrush");
            AddValueSetter(daySelectedBorderStyle, Visual.IsVisibleProperty, true);
            EndStyle(context, styles, daySelectedBorderStyle);

            // These combined-state styles come after the plain selected style, so for a selected
            // cell that is also hovered, pressed or disabled, their brush replaces the plain
            // selected one.
            AddResourceStyle(context, styles, Part(dayButton, typeof(Border), "Border", ":selected", ":pointerover"), Border.BorderBrushProperty, "CalendarViewSelectedHoverBorderBrush");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Border), "Border", ":selected", ":pressed"), Border.BorderBrushProperty, "CalendarViewSelectedPressedBorderBrush");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Border), "Border", ":selected", ":disabled"), Border.BorderBrushProperty, "CalendarViewSelectedDisabledBorderBrush");
            // This is added after the selected style, so on today's cell the Border stays hidden
            // even when the cell is selected. Today is shown by the filled Ellipse instead.
            AddVisibilityStyle(styles, Part(dayButton, typeof(Border), "Border", ":today"), false);
            AddResourceStyle(context, styles, Part(dayButton, typeof(Ellipse), "Background", ":today"), Shape.FillProperty, "CalendarViewTodayBackground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Ellipse), "Background", ":today", ":pointerover"), Shape.FillProperty, "CalendarViewTodayHoverBackground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Ellipse), "Background", ":today", ":pressed"), Shape.FillProperty, "CalendarViewTodayPressedBackground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Ellipse), "Background", ":today", ":disabled"), Shape.FillProperty, "CalendarViewTodayDisabledBackground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(Border), "Border", ":today", ":selected"), Border.BorderBrushProperty, "CalendarViewTodaySelectedInnerBorderBrush");

            // For a cell that is both today and selected, shows the InnerBorder that is hidden by
            // default and gives it its own brush.
            Style dayTodaySelectedInnerStyle = BeginStyle(context, Part(dayButton, typeof(Border), "InnerBorder", ":today", ":selected"));
            AddValueSetter(dayTodaySelectedInnerStyle, Visual.IsVisibleProperty, true);
            AddResourceSetter(context, dayTodaySelectedInnerStyle, Border.BorderBrushProperty, "CalendarViewTodaySelectedInnerBorderBrush");
            EndStyle(context, styles, dayTodaySelectedInnerStyle);

            // Today's number gets its own foreground and font weight, both taken from theme keys.
            Style dayTodayContentStyle = BeginStyle(context, Part(dayButton, typeof(ContentControl), "Content", ":today"));
            AddResourceSetter(context, dayTodayContentStyle, TemplatedControl.ForegroundProperty, "CalendarViewTodayForeground");
            AddResourceSetter(context, dayTodayContentStyle, TemplatedControl.FontWeightProperty, "CalendarViewTodayFontWeight");
            EndStyle(context, styles, dayTodayContentStyle);

            // Cells with the inactive pseudo-class get the out-of-scope background and text
            // colors, with their own hover and press text colors added after the plain one.
            AddResourceStyle(context, styles, Part(dayButton, typeof(Border), "Root", ":inactive"), Border.BackgroundProperty, "CalendarViewOutOfScopeBackground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(ContentControl), "Content", ":inactive"), TemplatedControl.ForegroundProperty, "CalendarViewOutOfScopeForeground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(ContentControl), "Content", ":inactive", ":pointerover"), TemplatedControl.ForegroundProperty, "CalendarViewOutOfScopeHoverForeground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(ContentControl), "Content", ":inactive", ":pressed"), TemplatedControl.ForegroundProperty, "CalendarViewOutOfScopePressedForeground");
            // Blackout cells use the fallback brush added at the top for their fill, plus a theme
            // key for their text.
            AddResourceStyle(context, styles, Part(dayButton, typeof(Ellipse), "Background", ":blackout"), Shape.FillProperty, "CalendarViewBlackoutBackground");
            AddResourceStyle(context, styles, Part(dayButton, typeof(ContentControl), "Content", ":blackout"), TemplatedControl.ForegroundProperty, "CalendarViewBlackoutForeground");
            // Comes after the default hide of FocusVisual, so the focus rectangle reappears
            // whenever the FocusVisualPart selector matches.
            AddVisibilityStyle(styles, FocusVisualPart(dayButton), true);
            AddResourceStyle(context, styles, Part(dayButton, typeof(Ellipse), "Background", ":disabled"), Shape.FillProperty, "CalendarViewCalendarItemDisabledBackground");

            // Month and year cells repeat the same pattern as the day cells, but the selected
            // state takes the look that day cells use for today.
            AddCalendarButtonStyles(context, styles, typeof(CalendarButton), CalendarButtonFocusAdornerContent.Build, CalendarButtonTemplateContent.Build);

            Type button = typeof(CalendarButton);
            AddVisibilityStyle(styles, Part(button, typeof(Border), "FocusVisual"), false);
            AddVisibilityStyle(styles, Part(button, typeof(Border), "InnerBorder"), false);
            AddVisibilityStyle(styles, Part(button, typeof(Border), "Border"), false);
            AddResourceStyle(context, styles, Part(button, typeof(Ellipse), "Background", ":pointerover"), Shape.FillProperty, "CalendarViewCalendarItemHoverBackground");
            AddResourceStyle(context, styles, Part(button, typeof(Border), "Border", ":pointerover"), Border.BorderBrushProperty, "CalendarViewHoverBorderBrush");
            AddResourceStyle(context, styles, Part(button, typeof(Ellipse), "Background", ":pressed"), Shape.FillProperty, "CalendarViewCalendarItemPressedBackground");
            AddResourceStyle(context, styles, Part(button, typeof(Border), "Border", ":pressed"), Border.BorderBrushProperty, "CalendarViewPressedBorderBrush");
            AddResourceStyle(context, styles, Part(button, typeof(ContentControl), "Content", ":pressed"), TemplatedControl.ForegroundProperty, "CalendarViewPressedForeground");
            // A selected month or year cell keeps its Border hidden and is shown by filling the
            // Ellipse with the today brushes instead.
            AddVisibilityStyle(styles, Part(button, typeof(Border), "Border", ":selected"), false);
            AddResourceStyle(context, styles, Part(button, typeof(Ellipse), "Background", ":selected"), Shape.FillProperty, "CalendarViewTodayBackground");
            AddResourceStyle(context, styles, Part(button, typeof(Ellipse), "Background", ":selected", ":pointerover"), Shape.FillProperty, "CalendarViewTodayHoverBackground");
            AddResourceStyle(context, styles, Part(button, typeof(Ellipse), "Background", ":selected", ":pressed"), Shape.FillProperty, "CalendarViewTodayPressedBackground");
            AddResourceStyle(context, styles, Part(button, typeof(Ellipse), "Background", ":selected", ":disabled"), Shape.FillProperty, "CalendarViewTodayDisabledBackground");
            AddResourceStyle(context, styles, Part(button, typeof(Border), "Border", ":selected", ":selected"), Border.BorderBrushProperty, "CalendarViewTodaySelectedInnerBorderBrush");

            // Shows the InnerBorder of a selected month or year cell and gives it the inner-border
            // brush.
            Style buttonSelectedInnerStyle = BeginStyle(context, Part(button, typeof(Border), "InnerBorder", ":selected", ":selected"));
            AddValueSetter(buttonSelectedInnerStyle, Visual.IsVisibleProperty, true);
            AddResourceSetter(context, buttonSelectedInnerStyle, Border.BorderBrushProperty, "CalendarViewTodaySelectedInnerBorderBrush");
            EndStyle(context, styles, buttonSelectedInnerStyle);

            Style buttonSelectedContentStyle = BeginStyle(context, Part(button, typeof(ContentControl), "Content", ":selected"));
            AddResourceSetter(context, buttonSelectedContentStyle, TemplatedControl.ForegroundProperty, "CalendarViewTodayForeground");
            AddResourceSetter(context, buttonSelectedContentStyle, TemplatedControl.FontWeightProperty, "CalendarViewTodayFontWeight");
            EndStyle(context, styles, buttonSelectedContentStyle);

            // The inactive and blackout rules mirror the day-cell ones, so both kinds of cell look
            // the same outside the shown range.
            AddResourceStyle(context, styles, Part(button, typeof(Border), "Root", ":inactive"), Border.BackgroundProperty, "CalendarViewOutOfScopeBackground");
            AddResourceStyle(context, styles, Part(button, typeof(ContentControl), "Content", ":inactive"), TemplatedControl.ForegroundProperty, "CalendarViewOutOfScopeForeground");
            AddResourceStyle(context, styles, Part(button, typeof(ContentControl), "Content", ":inactive", ":pointerover"), TemplatedControl.ForegroundProperty, "CalendarViewOutOfScopeHoverForeground");
            AddResourceStyle(context, styles, Part(button, typeof(ContentControl), "Content", ":inactive", ":pressed"), TemplatedControl.ForegroundProperty, "CalendarViewOutOfScopePressedForeground");
            AddResourceStyle(context, styles, Part(button, typeof(Ellipse), "Background", ":blackout"), Shape.FillProperty, "CalendarViewBlackoutBackground");
            AddResourceStyle(context, styles, Part(button, typeof(ContentControl), "Content", ":blackout"), TemplatedControl.ForegroundProperty, "CalendarViewBlackoutForeground");
            AddVisibilityStyle(styles, FocusVisualPart(button), true);
            AddResourceStyle(context, styles, Part(button, typeof(Ellipse), "Background", ":disabled"), Shape.FillProperty, "CalendarViewCalendarItemDisabledBackground");

            // CalendarItem gets two deferred templates: one for the day-of-week titles and one for
            // the control itself.
            Style calendarItemStyle = BeginStyle(context, Selectors.OfType(null, typeof(CalendarItem)));
            AddTemplateSetter(context, calendarItemStyle, CalendarItem.DayTitleTemplateProperty, new Template(), CalendarItemDayTitleContent.Build);
            AddTemplateSetter(context, calendarItemStyle, TemplatedControl.TemplateProperty, new ControlTemplate(), CalendarItemTemplateContent.Build);
            EndStyle(context, styles, calendarItemStyle);

            // Pops the collection pushed at the start, leaving the parent stack as it was before
            // this method ran.
            context.PopParent();
            object root = styles;
            // The name scope is only attached when the root is a StyledElement. Completing the
            // scope afterwards marks it as finished either way.
            StyledElement element = root as StyledElement;
            if (element != null)
                NameScope.SetNameScope(element, context.AvaloniaNameScope);
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Builds the base style shared by CalendarDayButton and CalendarButton. Only the focus
        /// adorner and template factories differ between the two. ClickMode.Release fires the click
        /// when the pointer is released, and the 40 by 40 minimum plus a 1-unit margin on each side
        /// leaves a 2-unit gap between neighboring cells (1 + 1).
        /// </summary>
        private static void AddCalendarButtonStyles(XamlIlContext.Context<Styles> context, Styles styles, Type buttonType, Func<IServiceProvider, object> focusAdornerBuild, Func<IServiceProvider, object> templateBuild)
        {
            Style style = BeginStyle(context, Selectors.OfType(null, buttonType));
            AddValueSetter(style, Button.ClickModeProperty, ClickMode.Release);
            AddValueSetter(style, Layoutable.MinWidthProperty, 40.0);
            AddValueSetter(style, Layoutable.MinHeightProperty, 40.0);
            AddValueSetter(style, Layoutable.MarginProperty, new Thickness(1.0, 1.0, 1.0, 1.0));
            AddValueSetter(style, TemplatedControl.PaddingProperty, new Thickness(0.0, 0.0, 0.0, 0.0));
            AddResourceSetter(context, style, TemplatedControl.ForegroundProperty, "CalendarViewCalendarItemForeground");
            AddResourceSetter(context, style, TemplatedControl.BackgroundProperty, "CalendarViewCalendarItemBackground");
            AddResourceSetter(context, style, TemplatedControl.BorderBrushProperty, "CalendarViewCalendarItemBorderBrush");
            AddValueSetter(style, TemplatedControl.BorderThicknessProperty, new Thickness(1.0, 1.0, 1.0, 1.0));
            AddResourceSetter(context, style, TemplatedControl.FontSizeProperty, "ControlContentThemeFontSize");
            AddValueSetter(style, Visual.ClipToBoundsProperty, false);
            AddValueSetter(style, ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Center);
            AddValueSetter(style, ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center);
            // The focus adorner is a template too, so it is deferred like the control template and
            // built per control when focus is shown.
            AddTemplateSetter(context, style, Control.FocusAdornerProperty, new FocusAdornerTemplate(), focusAdornerBuild);
            AddControlTemplateSetter(context, style, templateBuild);
            EndStyle(context, styles, style);
        }

        /// <summary>
        /// Builds "Owner:c1:c2 /template/ PartType#name", where each class narrows the owner
        /// selector. For example, Part(CalendarDayButton, Border, "Border", ":selected",
        /// ":pressed") matches the Border named Border inside a day button that is both selected
        /// and pressed. With no classes, any owner of that type matches.
        /// </summary>
        private static Selector Part(Type ownerType, Type partType, string name, params string[] classes)
        {
            Selector owner = Selectors.OfType(null, ownerType);
            foreach (string className in classes)
                owner = Selectors.Class(owner, className);
            return Selectors.Name(Selectors.OfType(Selectors.Template(owner), partType), name);
        }

        /// <summary>
        /// This matches "Owner:dayfocused:not(:focus) /template/ Border#FocusVisual", or
        /// ":btnfocused" for a month or year button. The visual shows for the cell marked as
        /// focused while the button itself lacks keyboard focus.
        /// </summary>
        private static Selector FocusVisualPart(Type ownerType)
        {
            // Any owner type other than CalendarButton, such as CalendarDayButton, gets the
            // day-focus class.
            string focusedClass = ownerType == typeof(CalendarButton) ? ":btnfocused" : ":dayfocused";
            // The not-clause applies to the same owner element, so it excludes buttons that have
            // keyboard focus. Those buttons show the focus adorner instead.
            Selector owner = Selectors.Not(Selectors.Class(Selectors.OfType(null, ownerType), focusedClass), Selectors.Class(null, ":focus"));
            return Selectors.Name(Selectors.OfType(Selectors.Template(owner), typeof(Border)), "FocusVisual");
        }

        /// <summary>
        /// Pushes the new style before anything else is built for it, so setters created until the
        /// matching EndStyle call get this style as their parent. Every BeginStyle call needs
        /// exactly one EndStyle call, or the parent stack is left unbalanced.
        /// </summary>
        private static Style BeginStyle(XamlIlContext.Context<Styles> context, Selector selector)
        {
            Style style = new Style();
            context.PushParent(style);
            style.Selector = selector;
            return style;
        }

        /// <summary>
        /// Pops first and then appends, so the stack returns to the Styles collection. The position
        /// of the Add call fixes this style's precedence against the ones before it.
        /// </summary>
        private static void EndStyle(XamlIlContext.Context<Styles> context, Styles styles, Style style)
        {
            context.PopParent();
            styles.Add(style);
        }

        /// <summary>
        /// Shorthand for a style with a single theme-bound setter. Most state styles in this file
        /// are built this way.
        /// </summary>
        private static void AddResourceStyle(XamlIlContext.Context<Styles> context, Styles styles, Selector selector, AvaloniaProperty property, string resourceKey)
        {
            Style style = BeginStyle(context, selector);
            AddResourceSetter(context, style, property, resourceKey);
            EndStyle(context, styles, style);
        }

        /// <summary>
        /// Skips the parent stack because a plain value setter runs no markup extension that would
        /// need it.
        /// </summary>
        private static void AddVisibilityStyle(Styles styles, Selector selector, bool isVisible)
        {
            Style style = new Style();
            style.Selector = selector;
            AddValueSetter(style, Visual.IsVisibleProperty, isVisible);
            styles.Add(style);
        }

        /// <summary>
        /// Stores the value as given. Thickness and alignment values here are fixed for every
        /// theme, unlike the resource setters.
        /// </summary>
        private static void AddValueSetter(Style style, AvaloniaProperty property, object value)
        {
            Setter setter = new Setter();
            setter.Property = property;
            setter.Value = value;
            style.Setters.Add(setter);
        }

        /// <summary>
        /// Pushes the setter as parent and sets the target property to Setter.Value, so the
        /// DynamicResourceExtension knows what it is providing for. The result is a binding that
        /// looks up the key when the style is applied and follows later changes to that resource.
        /// </summary>
        private static void AddResourceSetter(XamlIlContext.Context<Styles> context, Style style, AvaloniaProperty property, string resourceKey)
        {
            Setter setter = new Setter();
            context.PushParent(setter);
            setter.Property = property;
            DynamicResourceExtension extension = new DynamicResourceExtension(resourceKey);
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            Avalonia.Data.IBinding binding = extension.ProvideValue(context);
            // Cleared right away so a later extension in the same context does not see a target
            // that belongs to this setter.
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
        }

        /// <summary>
        /// Unlike AddTemplateSetter, this pushes neither the setter nor the template, so the
        /// deferred factory gets the context with the style still on top of the stack.
        /// </summary>
        private static void AddControlTemplateSetter(XamlIlContext.Context<Styles> context, Style style, Func<IServiceProvider, object> build)
        {
            Setter setter = new Setter();
            setter.Property = TemplatedControl.TemplateProperty;
            ControlTemplate template = new ControlTemplate();
            // Content holds a factory and not a built tree. The build delegate runs when a control
            // applies the template, so each control gets its own visual tree.
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(build, context);
            setter.Value = template;
            style.Setters.Add(setter);
        }

        /// <summary>
        /// Overload for Template values, used here for the day-title template and the focus
        /// adorner. It pushes the setter and then the template, and pops them in reverse order so
        /// the stack returns to the style before the setter is added.
        /// </summary>
        private static void AddTemplateSetter(XamlIlContext.Context<Styles> context, Style style, AvaloniaProperty property, Template template, Func<IServiceProvider, object> build)
        {
            Setter setter = new Setter();
            context.PushParent(setter);
            setter.Property = property;
            context.PushParent(template);
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(build, context);
            context.PopParent();
            setter.Value = template;
            context.PopParent();
            style.Setters.Add(setter);
        }

        /// <summary>
        /// Same sequence as the Template overload, for ControlTemplate values such as the
        /// CalendarItem template.
        /// </summary>
        private static void AddTemplateSetter(XamlIlContext.Context<Styles> context, Style style, AvaloniaProperty property, ControlTemplate template, Func<IServiceProvider, object> build)
        {
            Setter setter = new Setter();
            context.PushParent(setter);
            setter.Property = property;
            context.PushParent(template);
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(build, context);
            context.PopParent();
            setter.Value = template;
            context.PopParent();
            style.Setters.Add(setter);
        }
    }
}
