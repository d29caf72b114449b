using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using FluentAvalonia.UI.Controls;
using Button = FluentAvalonia.UI.Controls.Button;
using SplitButton = FluentAvalonia.UI.Controls.SplitButton;

namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Passed to the context as this style file's URI.
        /// </summary>
        private const string SplitButtonStylesUri = "avares://FluentAvalonia/Styling/Controls/SplitButtonStyles.axaml";

        public static void PopulateSplitButtonStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { SplitButtonStylesNamespaceInfo.Singleton }, SplitButtonStylesUri);
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Bottom of the parent stack for this method. It is popped at the end, after every
            // nested push has been popped.
            context.PushParent(styles);

            // Added to this Styles' own resources, so the border thickness setter below resolves
            // even when no theme defines the key. Add throws on a duplicate key, so populating one
            // Styles twice fails here.
            styles.Resources.Add("SplitButtonBorderThemeThickness", new Thickness(1d, 1d, 1d, 1d));
            // Holds 32 as a GridLength, usable as a column width. The next key holds the same 32
            // as a plain double.
            styles.Resources.Add("SplitButtonSecondaryButtonSize", new GridLength(32d, GridUnitType.Pixel));
            styles.Resources.Add("SplitButtonPrimaryButtonSize", 32d);

            var splitButtonStyle = new Style
            {
                Selector = Selectors.OfType(null, typeof(SplitButton))
            };
            // Pushed while its setters are made, so they see it as their parent. It is popped
            // after the template setter.
            context.PushParent(splitButtonStyle);
            splitButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BackgroundProperty, "SplitButtonBackground"));
            splitButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.ForegroundProperty, "SplitButtonForeground"));
            splitButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BorderBrushProperty, "SplitButtonBorderBrush"));
            splitButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BorderThicknessProperty, "SplitButtonBorderThemeThickness"));
            splitButtonStyle.Setters.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left));
            splitButtonStyle.Setters.Add(new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center));
            splitButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.FontFamilyProperty, "ContentControlThemeFontFamily"));
            splitButtonStyle.Setters.Add(new Setter(TemplatedControl.FontWeightProperty, FontWeight.Normal));
            splitButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.FontSizeProperty, "ControlContentThemeFontSize"));
            splitButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.PaddingProperty, "ButtonPadding"));
            splitButtonStyle.Setters.Add(new Setter(KeyboardNavigation.IsTabStopProperty, true));
            splitButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.CornerRadiusProperty, "ControlCornerRadius"));

            // The setter and then the template are pushed, so both sit on the stack when the
            // deferred factory is made. The pops below undo them in reverse order.
            var templateSetter = new Setter { Property = TemplatedControl.TemplateProperty };
            context.PushParent(templateSetter);
            var template = new ControlTemplate();
            context.PushParent(template);
            // Runs on each template application, building a separate tree for every SplitButton.
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(SplitButtonTemplateClosure.Build, context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            splitButtonStyle.Setters.Add(templateSetter);
            context.PopParent();
            styles.Add(splitButtonStyle);

            // Short names for the properties the part styles below set.
            var fill = Shape.FillProperty;
            var borderBrush = Border.BorderBrushProperty;
            var foreground = TemplatedControl.ForegroundProperty;
            var buttonBorderBrush = TemplatedControl.BorderBrushProperty;

            // Each group sets the parts for one pseudo-class. Among these equal-specificity styles
            // a later one wins. The order of the groups therefore decides which resource a part
            // takes when several pseudo-classes hold at once.
            styles.Add(CreatePartStyle(context, ":flyoutopen", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundPressed")));
            styles.Add(CreatePartStyle(context, ":flyoutopen", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundPressed")));
            styles.Add(CreatePartStyle(context, ":flyoutopen", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushPressed")));
            styles.Add(CreatePartStyle(context, ":flyoutopen", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundPressed")));
            styles.Add(CreatePartStyle(context, ":flyoutopen", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundPressed")));

            styles.Add(CreatePartStyle(context, ":touchpressed", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundPressed")));
            styles.Add(CreatePartStyle(context, ":touchpressed", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundPressed")));
            styles.Add(CreatePartStyle(context, ":touchpressed", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushPressed")));
            styles.Add(CreatePartStyle(context, ":touchpressed", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundPressed")));
            styles.Add(CreatePartStyle(context, ":touchpressed", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundPressed")));

            // The secondary half is reset to the plain background, so hovering the primary half
            // highlights only that half.
            styles.Add(CreatePartStyle(context, ":primarypointerover", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundPointerOver")));
            styles.Add(CreatePartStyle(context, ":primarypointerover", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundPointerOver"), (buttonBorderBrush, "SplitButtonBorderBrushPointerOver")));
            styles.Add(CreatePartStyle(context, ":primarypointerover", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackground")));

            styles.Add(CreatePartStyle(context, ":primarypressed", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundPressed")));
            styles.Add(CreatePartStyle(context, ":primarypressed", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundPressed"), (buttonBorderBrush, "SplitButtonBorderBrushPressed")));
            styles.Add(CreatePartStyle(context, ":primarypressed", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackground")));

            styles.Add(CreatePartStyle(context, ":secondarypointerover", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackground")));
            styles.Add(CreatePartStyle(context, ":secondarypointerover", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundPointerOver")));
            styles.Add(CreatePartStyle(context, ":secondarypointerover", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundPointerOver"), (buttonBorderBrush, "SplitButtonBorderBrushPointerOver")));

            styles.Add(CreatePartStyle(context, ":secondarypressed", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackground")));
            styles.Add(CreatePartStyle(context, ":secondarypressed", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundPressed")));
            styles.Add(CreatePartStyle(context, ":secondarypressed", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundPressed"), (buttonBorderBrush, "SplitButtonBorderBrushPressed")));

            // A checked button hovered on its primary half matches this group and the
            // checked-pointer-over group below. The later group wins, so its primary fill is
            // SplitButtonBackgroundCheckedPointerOver.
            styles.Add(CreatePartStyle(context, ":checked", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundChecked")));
            styles.Add(CreatePartStyle(context, ":checked", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundChecked")));
            styles.Add(CreatePartStyle(context, ":checked", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushChecked")));
            styles.Add(CreatePartStyle(context, ":checked", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundChecked")));
            styles.Add(CreatePartStyle(context, ":checked", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundChecked")));

            styles.Add(CreatePartStyle(context, ":checkedflyoutopen", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedflyoutopen", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedflyoutopen", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedflyoutopen", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedflyoutopen", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundCheckedPressed")));

            styles.Add(CreatePartStyle(context, ":checkedtouchpressed", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedtouchpressed", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedtouchpressed", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedtouchpressed", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedtouchpressed", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundCheckedPressed")));

            // The border is set back to the checked brush while either half is hovered or pressed.
            styles.Add(CreatePartStyle(context, ":checkedprimarypointerover", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushChecked")));
            styles.Add(CreatePartStyle(context, ":checkedprimarypointerover", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundCheckedPointerOver")));
            styles.Add(CreatePartStyle(context, ":checkedprimarypointerover", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundCheckedPointerOver"), (buttonBorderBrush, "SplitButtonBorderBrushCheckedPointerOver")));
            styles.Add(CreatePartStyle(context, ":checkedprimarypointerover", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundChecked")));
            styles.Add(CreatePartStyle(context, ":checkedprimarypointerover", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundChecked")));

            styles.Add(CreatePartStyle(context, ":checkedprimarypressed", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushChecked")));
            styles.Add(CreatePartStyle(context, ":checkedprimarypressed", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedprimarypressed", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundCheckedPressed"), (buttonBorderBrush, "SplitButtonBorderBrushCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedprimarypressed", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundChecked")));
            styles.Add(CreatePartStyle(context, ":checkedprimarypressed", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundChecked")));

            styles.Add(CreatePartStyle(context, ":checkedsecondarypointerover", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushChecked")));
            styles.Add(CreatePartStyle(context, ":checkedsecondarypointerover", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundChecked")));
            styles.Add(CreatePartStyle(context, ":checkedsecondarypointerover", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundChecked")));
            styles.Add(CreatePartStyle(context, ":checkedsecondarypointerover", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundCheckedPointerOver")));
            styles.Add(CreatePartStyle(context, ":checkedsecondarypointerover", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundCheckedPointerOver"), (buttonBorderBrush, "SplitButtonBorderBrushCheckedPointerOver")));

            styles.Add(CreatePartStyle(context, ":checkedsecondarypressed", typeof(Border), "Border", (borderBrush, "SplitButtonBorderBrushChecked")));
            styles.Add(CreatePartStyle(context, ":checkedsecondarypressed", typeof(Rectangle), "PrimaryBackgroundGrid", (fill, "SplitButtonBackgroundChecked")));
            styles.Add(CreatePartStyle(context, ":checkedsecondarypressed", typeof(Button), "PrimaryButton", (foreground, "SplitButtonForegroundChecked")));
            styles.Add(CreatePartStyle(context, ":checkedsecondarypressed", typeof(Rectangle), "SecondaryBackgroundGrid", (fill, "SplitButtonBackgroundCheckedPressed")));
            styles.Add(CreatePartStyle(context, ":checkedsecondarypressed", typeof(Button), "SecondaryButton", (foreground, "SplitButtonForegroundCheckedPressed"), (buttonBorderBrush, "SplitButtonBorderBrushCheckedPressed")));

            var secondaryRightStyle = new Style
            {
                Selector = CreatePartSelector(":secondarybuttonright", typeof(Button), "SecondaryButton")
            };
            // Moves the secondary button to column 2 of its grid.
            secondaryRightStyle.Setters.Add(new Setter(Grid.ColumnProperty, 2));
            styles.Add(secondaryRightStyle);

            var secondarySpanStyle = new Style
            {
                Selector = CreatePartSelector(":secondarybuttonspan", typeof(Button), "SecondaryButton")
            };
            // Column 0 with span 3 places the secondary button across columns 0 through 2.
            secondarySpanStyle.Setters.Add(new Setter(Grid.ColumnProperty, 0));
            secondarySpanStyle.Setters.Add(new Setter(Grid.ColumnSpanProperty, 3));
            styles.Add(secondarySpanStyle);

            context.PopParent();
            // Marks the name scope complete once every style is built. After this no further names
            // can be registered in it.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// For (":checked", Rectangle, "PrimaryBackgroundGrid") this selects SplitButton:checked
        /// /template/ Rectangle#PrimaryBackgroundGrid. That is a part inside the template, matched
        /// by exact type and name.
        /// </summary>
        private static Selector CreatePartSelector(string pseudoClass, Type partType, string partName)
        {
            return Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(SplitButton)), pseudoClass)), partType), partName);
        }

        /// <summary>
        /// Each tuple becomes one dynamic-resource setter. With no tuples the style is returned
        /// with no setters.
        /// </summary>
        private static Style CreatePartStyle(XamlIlContext.Context<Styles> context, string pseudoClass, Type partType, string partName, params (AvaloniaProperty Property, string ResourceKey)[] setters)
        {
            var style = new Style
            {
                Selector = CreatePartSelector(pseudoClass, partType, partName)
            };
            // Pushed so the setters see the style as their parent. It is popped before return, so
            // the caller's stack is unchanged.
            context.PushParent(style);
            foreach (var (property, resourceKey) in setters)
            {
                style.Setters.Add(CreateDynamicResourceSetter(context, property, resourceKey));
            }
            context.PopParent();
            return style;
        }
    }
}
