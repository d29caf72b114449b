/*
 * Fills a Styles root with the look of the DropDownButton control. It first adds one brush
 * resource, then a base style that sets brushes, padding, alignment, fonts, corner radius and a
 * control template. After that come styles aimed at named template parts: the Border
 * "BorderElement", the Border "Root", the ContentPresenter "ContentPresenter" and the TextBlock
 * "ChevronTextBlock". These part styles cover the chevron at rest and the :pointerover, :pressed
 * and :disabled states. All local helpers share one XAML runtime context, whose parent stack must
 * hold whatever object is being built while a markup extension resolves, so every push needs a
 * matching pop. Styles land in root in the order they are created.
 */
using System;
using System.ComponentModel;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using DropDownButton = FluentAvalonia.UI.Controls.DropDownButton;

namespace CompiledAvaloniaXaml
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal partial class StylesBuilder
    {
        /// <summary>
        /// The serviceProvider is handed to the context, which serves resource lookups and is later
        /// captured for building the template. The root collection receives the brush resource and
        /// all of the styles.
        /// </summary>
        public static void PopulateDropDownButtonStyles(IServiceProvider serviceProvider, Styles root)
        {
            // The context carries the avares URI as its base location and the singleton namespace
            // info used for resolving types inside the template.
            var context = new XamlIlContext.Context<Styles>(
                serviceProvider, new object[] { DropDownButtonStylesNamespaceInfo.Singleton },
                "avares://FluentAvalonia/Styling/Controls/DropDownButtonStyles.axaml");
            // Root is both the root and the intermediate root, and it is pushed as the first
            // parent, so resource lookups can climb to root.Resources; it is popped again near the
            // end.
            context.RootObject = root;
            context.IntermediateRoot = root;
            context.PushParent(root);
            // The keys these styles look up that the theme does not hold, in their light form.
            root.Resources.Add("DropDownButtonForegroundSecondaryPressed", new SolidColorBrush(Color.Parse("#99000000")));

            // The style is pushed before its selector is set and stays on the parent stack until
            // EndStyle, so setters added in between resolve with this style as their parent.
            Style BeginStyle(Selector selector)
            {
                var style = new Style();
                context.PushParent(style);
                style.Selector = selector;
                return style;
            }

            // EndStyle pops the style before adding it to root, which keeps the stack balanced
            // with BeginStyle; each BeginStyle needs exactly one EndStyle.
            void EndStyle(Style style)
            {
                context.PopParent();
                root.Add(style);
            }

            // For example, (":pressed", typeof(Border), "Root") yields DropDownButton:pressed
            // /template/ Border#Root; a null pseudoClass skips the class step and yields
            // DropDownButton /template/ Border#Root.
            Selector TemplatePart(string pseudoClass, Type partType, string partName)
            {
                Selector owner = Selectors.OfType(null, typeof(DropDownButton));
                if (pseudoClass != null)
                    owner = Selectors.Class(owner, pseudoClass);
                return Selectors.Name(Selectors.OfType(Selectors.Template(owner), partType), partName);
            }

            // Pointing ProvideTargetProperty at Setter.Value makes the extension produce a binding
            // that tracks the resource key instead of a fixed value. The property is cleared
            // straight after, so later ProvideValue calls see no leftover target.
            void AddDynamicResourceSetter(Style style, AvaloniaProperty property, string resourceKey)
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = property;
                var resource = new DynamicResourceExtension(resourceKey);
                context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
                IBinding value = resource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                setter.Value = value;
                context.PopParent();
                style.Setters.Add(setter);
            }

            Style buttonStyle = BeginStyle(Selectors.OfType(null, typeof(DropDownButton)));
            AddDynamicResourceSetter(buttonStyle, TemplatedControl.BackgroundProperty, "ButtonBackground");
            AddDynamicResourceSetter(buttonStyle, TemplatedControl.ForegroundProperty, "ButtonForeground");
            AddDynamicResourceSetter(buttonStyle, TemplatedControl.BorderBrushProperty, "ButtonBorderBrush");
            AddDynamicResourceSetter(buttonStyle, TemplatedControl.BorderThicknessProperty, "ButtonBorderThemeThickness");

            // Padding is resolved as a static resource: "ButtonPadding" is looked up once, here,
            // through the parents on the stack, and later changes to that resource are not
            // followed.
            var paddingSetter = new Setter();
            context.PushParent(paddingSetter);
            paddingSetter.Property = TemplatedControl.PaddingProperty;
            var paddingResource = new StaticResourceExtension("ButtonPadding");
            context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            object padding = paddingResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            paddingSetter.Value = padding;
            context.PopParent();
            buttonStyle.Setters.Add(paddingSetter);

            // Plain values need no markup extension, so these setters skip the context entirely.
            buttonStyle.Setters.Add(new Setter { Property = Layoutable.HorizontalAlignmentProperty, Value = HorizontalAlignment.Left });
            buttonStyle.Setters.Add(new Setter { Property = Layoutable.VerticalAlignmentProperty, Value = VerticalAlignment.Center });
            AddDynamicResourceSetter(buttonStyle, TemplatedControl.FontFamilyProperty, "ContentControlThemeFontFamily");
            buttonStyle.Setters.Add(new Setter { Property = TemplatedControl.FontWeightProperty, Value = FontWeight.Normal });
            AddDynamicResourceSetter(buttonStyle, TemplatedControl.FontSizeProperty, "ControlContentThemeFontSize");
            AddDynamicResourceSetter(buttonStyle, TemplatedControl.CornerRadiusProperty, "ControlCornerRadius");

            // The template's content is built lazily through DropDownButtonTemplateClosure.Build
            // each time the template is applied, with the captured context, rather than here.
            var templateSetter = new Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = TemplatedControl.TemplateProperty;
            var template = new ControlTemplate();
            context.PushParent(template);
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(
                new Func<IServiceProvider, object>(DropDownButtonTemplateClosure.Build), context);
            // The template and then its setter are popped in the reverse order of their pushes.
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            buttonStyle.Setters.Add(templateSetter);
            EndStyle(buttonStyle);

            // At rest the chevron takes the pressed foreground key, not the normal one.
            Style chevronStyle = BeginStyle(TemplatePart(null, typeof(TextBlock), "ChevronTextBlock"));
            AddDynamicResourceSetter(chevronStyle, TextBlock.ForegroundProperty, "ButtonForegroundPressed");
            EndStyle(chevronStyle);

            // BorderElement gets only a border brush here; Root gets both background and border
            // brush, and the same split repeats for the pressed and disabled states.
            Style pointerOverBorderStyle = BeginStyle(TemplatePart(":pointerover", typeof(Border), "BorderElement"));
            AddDynamicResourceSetter(pointerOverBorderStyle, Border.BorderBrushProperty, "ButtonBorderBrushPointerOver");
            EndStyle(pointerOverBorderStyle);

            Style pointerOverRootStyle = BeginStyle(TemplatePart(":pointerover", typeof(Border), "Root"));
            AddDynamicResourceSetter(pointerOverRootStyle, Border.BackgroundProperty, "ButtonBackgroundPointerOver");
            AddDynamicResourceSetter(pointerOverRootStyle, Border.BorderBrushProperty, "ButtonBorderBrushPointerOver");
            EndStyle(pointerOverRootStyle);

            Style pointerOverContentStyle = BeginStyle(TemplatePart(":pointerover", typeof(ContentPresenter), "ContentPresenter"));
            AddDynamicResourceSetter(pointerOverContentStyle, TextBlock.ForegroundProperty, "ButtonForegroundPointerOver");
            EndStyle(pointerOverContentStyle);

            Style pressedBorderStyle = BeginStyle(TemplatePart(":pressed", typeof(Border), "BorderElement"));
            AddDynamicResourceSetter(pressedBorderStyle, Border.BorderBrushProperty, "ButtonBorderBrushPressed");
            EndStyle(pressedBorderStyle);

            Style pressedRootStyle = BeginStyle(TemplatePart(":pressed", typeof(Border), "Root"));
            AddDynamicResourceSetter(pressedRootStyle, Border.BackgroundProperty, "ButtonBackgroundPressed");
            AddDynamicResourceSetter(pressedRootStyle, Border.BorderBrushProperty, "ButtonBorderBrushPressed");
            EndStyle(pressedRootStyle);

            Style pressedContentStyle = BeginStyle(TemplatePart(":pressed", typeof(ContentPresenter), "ContentPresenter"));
            AddDynamicResourceSetter(pressedContentStyle, TextBlock.ForegroundProperty, "ButtonForegroundPressed");
            EndStyle(pressedContentStyle);

            Style pressedChevronStyle = BeginStyle(TemplatePart(":pressed", typeof(TextBlock), "ChevronTextBlock"));
            // This key resolves to the brush added to root.Resources at the top, so it is found
            // even when the theme does not define it.
            AddDynamicResourceSetter(pressedChevronStyle, TextBlock.ForegroundProperty, "DropDownButtonForegroundSecondaryPressed");
            EndStyle(pressedChevronStyle);

            Style disabledBorderStyle = BeginStyle(TemplatePart(":disabled", typeof(Border), "BorderElement"));
            AddDynamicResourceSetter(disabledBorderStyle, Border.BorderBrushProperty, "ButtonBorderBrushDisabled");
            EndStyle(disabledBorderStyle);

            Style disabledRootStyle = BeginStyle(TemplatePart(":disabled", typeof(Border), "Root"));
            AddDynamicResourceSetter(disabledRootStyle, Border.BackgroundProperty, "ButtonBackgroundDisabled");
            AddDynamicResourceSetter(disabledRootStyle, Border.BorderBrushProperty, "ButtonBorderBrushDisabled");
            EndStyle(disabledRootStyle);

            Style disabledContentStyle = BeginStyle(TemplatePart(":disabled", typeof(ContentPresenter), "ContentPresenter"));
            AddDynamicResourceSetter(disabledContentStyle, TextBlock.ForegroundProperty, "ButtonForegroundDisabled");
            EndStyle(disabledContentStyle);

            // The disabled chevron shares the content presenter's disabled foreground key rather
            // than having its own.
            Style disabledChevronStyle = BeginStyle(TemplatePart(":disabled", typeof(TextBlock), "ChevronTextBlock"));
            AddDynamicResourceSetter(disabledChevronStyle, TextBlock.ForegroundProperty, "ButtonForegroundDisabled");
            EndStyle(disabledChevronStyle);

            // This pop balances the push of root, leaving the parent stack as it was before the
            // method began.
            context.PopParent();
            // The name scope is attached only when root is also a StyledElement; otherwise this
            // step is skipped, and the scope is completed either way.
            if ((object)root is StyledElement styledRoot)
                NameScope.SetNameScope(styledRoot, context.AvaloniaNameScope);
            context.AvaloniaNameScope.Complete();
        }
    }
}
