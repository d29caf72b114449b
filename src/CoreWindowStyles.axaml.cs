/*
 * Fills a Styles collection with the resources and styles for window chrome. It covers caption
 * buttons marked with the SystemCaption class, the MinMaxCloseControl and its three named buttons,
 * and windows carrying the :windows pseudo-class, with variants for inactive, maximized,
 * :windows10, :windows11, :extended and :customtitlebar. PopulateCoreWindowStyles wraps the
 * caller's service provider and target collection in a single context, adds resources, then
 * appends each Style in turn. When a setter value comes from a resource lookup, the style and
 * setter are pushed onto the context's parent stack for that lookup and popped afterwards.
 * Resources come first because the static font lookup reads them at once, and style order matters
 * because a later style that sets the same property takes precedence over an earlier one.
 */
using System;
using Avalonia;
using Avalonia.Styling;
using System.ComponentModel;
using System.Globalization;
namespace CompiledAvaloniaXaml {
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Only appends to the given collection and its resources; nothing is cleared first. The
        /// provider goes into the context, and every markup extension and converter call below
        /// receives that context as its service provider.
        /// </summary>
        public static void PopulateCoreWindowStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            // A single context serves the whole method. It holds the parent stack, the
            // target-property slot and the name scope that each ProvideValue and ConvertFrom call
            // below reads. The namespace info object and the resource URI travel with it to those
            // calls.
            XamlIlContext.Context<global::Avalonia.Styling.Styles> xamlIlContext = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[]{CoreWindowStylesNamespaceInfo.Singleton}, "avares://FluentAvalonia/Styling/Controls/CoreWindowStyles.axaml");
            // Root and intermediate root both name the collection being filled, so lookups that
            // walk to the root end at this Styles object.
            xamlIlContext.RootObject = styles;
            xamlIlContext.IntermediateRoot = styles;
            // This outermost push is balanced by the pop just before the name-scope step at the
            // end. Every push inside a style block is popped before that block adds its style, so
            // between blocks the stack holds only the collection.
            xamlIlContext.PushParent(styles);
            // The symbol font of the caption buttons, where their static lookup below finds it.
            styles.Resources["SymbolThemeFontFamily"] = new global::Avalonia.Media.FontFamily("Segoe Fluent Icons,Segoe MDL2 Assets");
            // The keys these styles look up that the theme does not hold, in their light form.
            styles.Resources.Add("FATitle_SysCaptionBackground", global::Avalonia.Media.Brushes.Transparent);
            // Unlike the indexer above, Add rejects a key that is already present instead of
            // replacing it. The method therefore expects a collection whose own resources do not
            // yet hold any of these keys, and calling it twice on the same Styles would fail here.
            // The colour strings are ARGB: this hover brush and the pressed brush on the next line
            // share the same colour bytes and differ only in the leading alpha byte, 19 against 33
            // hex, so the pressed state paints more opaquely than the hover state.
            styles.Resources.Add("FATitle_SysCaptionBackgroundHover", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#19000000")));
            styles.Resources.Add("FATitle_SysCaptionBackgroundPressed", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#33000000")));
            // The inactive caption background uses the same colour string as the inactive title
            // bar background further down, so the caption buttons and the title bar read as one
            // strip when the window loses activation.
            styles.Resources.Add("FATitle_SysCaptionBackgroundInactive", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#FFF2F2F2")));
            styles.Resources.Add("FATitle_SysCaptionForeground", global::Avalonia.Media.Brushes.Black);
            // The hover and pressed foregrounds keep black and lower only the alpha byte, CC then
            // 99. Pressed and inactive end up with identical strings.
            styles.Resources.Add("FATitle_SysCaptionForegroundHover", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#CC000000")));
            styles.Resources.Add("FATitle_SysCaptionForegroundPressed", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#99000000")));
            styles.Resources.Add("FATitle_SysCaptionForegroundInactive", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#99000000")));
            // The title bar background is transparent while the window is active, so whatever the
            // window background paints shows through. The inactive key on the next line swaps in a
            // solid brush.
            styles.Resources.Add("FATitle_TitleBarBackground", global::Avalonia.Media.Brushes.Transparent);
            styles.Resources.Add("FATitle_TitleBarBackgroundInactive", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#FFF2F2F2")));
            styles.Resources.Add("FATitle_TitleBarForeground", global::Avalonia.Media.Brushes.Black);
            styles.Resources.Add("FATitle_TitleBarForegroundInactive", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#99000000")));
            // Both keys are read by the :windows style: the first as the transparency fallback and
            // as the :windows10 background, the second as the window foreground.
            styles.Resources.Add("ApplicationPageBackgroundThemeBrush", global::Avalonia.Media.Brushes.White);
            styles.Resources.Add("TextFillColorPrimaryBrush", global::Avalonia.Media.Brushes.Black);
            // This entry is stored as a Color, not a brush. The :windows11 style binds it to
            // SolidColorBrush.ColorProperty, and a brush value there would not fit the Color-typed
            // property.
            styles.Resources.Add("SolidBackgroundFillColorTertiary", global::Avalonia.Media.Color.Parse("#FFF2F2F2"));
            // Stored as a brush because the inactive :windows10 style sets it straight onto
            // Border.BorderBrush.
            styles.Resources.Add("CardStrokeColorDefaultSolid", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#FFE6E6E6")));

            // These four locals are reused by every block that follows. Each block assigns them
            // again before use, so no value carries from one style into the next.
            global::Avalonia.Styling.Style style;
            global::Avalonia.Styling.Setter setter;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension resource;
            global::Avalonia.Data.IBinding binding;

            // Button.SystemCaption
            style = new global::Avalonia.Styling.Style();
            // The style is pushed before any of its setters so a resource lookup inside can find
            // it as an ancestor. The matching pop comes after the last setter and before the style
            // is added to the collection.
            xamlIlContext.PushParent(style);
            // Selectors are built from the inside out: OfType(null, Button) matches any Button,
            // and wrapping it in Class adds the SystemCaption class requirement.
            style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            // This setter targets the button itself. The state styles below target the Border
            // inside its template instead, so those override what the template draws rather than
            // this property.
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // A dynamic resource yields a binding rather than a fixed brush. The setter therefore
            // keeps following the key if a dictionary later supplies a different value for it.
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_SysCaptionBackground");
            // The target slot is set so the extension knows it is producing a Setter value. It is
            // cleared straight after ProvideValue so the next provide call does not see a stale
            // target; every resource-backed setter below repeats this set, provide, clear order.
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            // The setter is popped before it is added to the style, which restores the stack to
            // just the style and the collection.
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            // A null border brush together with the zero thickness on the next line leaves the
            // buttons with no drawn border.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty, Value = null});
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty, Value = new global::Avalonia.Thickness(0, 0, 0, 0)});
            // A fixed width of 46 device-independent units. The height is not set here; vertical
            // stretch lets the button take its height from whatever contains it.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Layout.Layoutable.WidthProperty, Value = 46.0});
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_SysCaptionForeground");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, Value = global::Avalonia.Layout.VerticalAlignment.Stretch});
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty;
            // A static resource resolves once, during ProvideValue on the next lines. It does not
            // track later changes to the font key. If the key were not yet in any dictionary the
            // lookup can reach, that call would find nothing, which is why the font is stored
            // before any style is built.
            var staticResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SymbolThemeFontFamily");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            object fontFamily = staticResource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = fontFamily;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            // The base symbol size is 14. The :maximized restore-button style further down sets 16
            // on that one button.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty, Value = 14.0});
            // The caption buttons are not focusable, so keyboard focus does not stop on them.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Input.InputElement.FocusableProperty, Value = false});
            // The template content is not built here. A deferred factory wraps the Build delegate
            // together with the context, and it runs each time a button applies the template, so
            // every button gets its own tree of controls.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate{Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(SystemCaptionButtonTemplateClosure.Build), xamlIlContext)}});
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption:pointerover /template/ Border
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // The selector is read from the inside out: Button, then the SystemCaption class, then
            // the :pointerover pseudo-class, then Template, which crosses into the button's
            // template, then OfType Border. So it matches Borders inside the template of a hovered
            // caption button, not the button itself.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), ":pointerover")), typeof(global::Avalonia.Controls.Border));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BackgroundProperty;
            // Hover paints the template Border, not the button's own Background. The base style's
            // Background binding therefore stays in place and is only visually covered while the
            // pointer is over the button.
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_SysCaptionBackgroundHover");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption:pointerover /template/ TextBlock
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // The same hover path, ending at TextBlock, recolours the text inside the template.
            // That text is what shows the glyph content.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), ":pointerover")), typeof(global::Avalonia.Controls.TextBlock));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_SysCaptionForegroundHover");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption:pressed /template/ Border
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // A pressed button is usually hovered as well, so both the hover and pressed styles
            // match. The pressed style is added after the hover one, so its background is the one
            // that takes effect.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), ":pressed")), typeof(global::Avalonia.Controls.Border));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BackgroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_SysCaptionBackgroundPressed");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption:pressed /template/ TextBlock
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), ":pressed")), typeof(global::Avalonia.Controls.TextBlock));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_SysCaptionForegroundPressed");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption:disabled /template/ Border
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), ":disabled")), typeof(global::Avalonia.Controls.Border))};
            // Opacity set on the template Border applies to that Border and everything drawn
            // inside it. A disabled caption button therefore renders at half opacity, 0.5,
            // including its glyph.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Visual.OpacityProperty, Value = 0.5});
            styles.Add(style);

            // Window[IsActive=false] Button.SystemCaption /template/ Border
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // Descendant places a space between Window[IsActive=false] and Button.SystemCaption,
            // so any caption button anywhere under an inactive window matches, however deep it is
            // nested. The tail then crosses into the button template and picks its Border.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), global::Avalonia.Controls.WindowBase.IsActiveProperty, false)), typeof(global::Avalonia.Controls.Button)), "SystemCaption")), typeof(global::Avalonia.Controls.Border));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BackgroundProperty;
            // Because this style comes after the hover and pressed styles, an inactive window's
            // caption buttons show the inactive background even while hovered.
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_SysCaptionBackgroundInactive");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window[IsActive=false] Button.SystemCaption /template/ TextBlock
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // Inactive text uses its own key. In the resources above it carries the same colour
            // string as the pressed foreground.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), global::Avalonia.Controls.WindowBase.IsActiveProperty, false)), typeof(global::Avalonia.Controls.Button)), "SystemCaption")), typeof(global::Avalonia.Controls.TextBlock));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_SysCaptionForegroundInactive");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption.Close:pointerover /template/ Border
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // Adding the Close class gives a longer chain: Button, SystemCaption, Close,
            // :pointerover. A Close button that is hovered also matches the generic hover style,
            // and this style is added later, so its background is the one that takes effect.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), "Close"), ":pointerover")), typeof(global::Avalonia.Controls.Border));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BackgroundProperty;
            // The colour comes from a literal string instead of a resource key. BrushConverter
            // turns it into an IBrush using the context and the invariant culture, so the result
            // does not follow theme changes the way the resource-backed setters do.
            setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)xamlIlContext, global::System.Globalization.CultureInfo.InvariantCulture, "#e81123");
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption.Close:pointerover /template/ TextBlock
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), "Close"), ":pointerover")), typeof(global::Avalonia.Controls.TextBlock));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            // A named colour string goes through the same converter. The converter accepts colour
            // names as well as hex strings.
            setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)xamlIlContext, global::System.Globalization.CultureInfo.InvariantCulture, "White");
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption.Close:pressed /template/ Border
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), "Close"), ":pressed")), typeof(global::Avalonia.Controls.Border));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BackgroundProperty;
            // The pressed colour for Close is again a literal string. It is added after the Close
            // hover style, so pressing the Close button shows this value.
            setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)xamlIlContext, global::System.Globalization.CultureInfo.InvariantCulture, "#f1707a");
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Button.SystemCaption.Close:pressed /template/ TextBlock
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), "SystemCaption"), "Close"), ":pressed")), typeof(global::Avalonia.Controls.TextBlock));
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            // Pressed text on the Close button stays white, the same as on hover.
            setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom((global::System.ComponentModel.ITypeDescriptorContext)xamlIlContext, global::System.Globalization.CultureInfo.InvariantCulture, "White");
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // MinMaxCloseControl
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Primitives.MinMaxCloseControl))};
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Layout.Layoutable.HeightProperty, Value = 32.0});
            // The template, like the caption button template, is built through a deferred factory
            // each time the control applies it.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate{Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(MinMaxCloseControlTemplateClosure.Build), xamlIlContext)}});
            styles.Add(style);

            // MinMaxCloseControl /template/ Button#MinimizeButton
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Primitives.MinMaxCloseControl))), typeof(global::Avalonia.Controls.Button)), "MinimizeButton")};
            // The content is a single-character string. It shows up as an icon only when the
            // button's font family is a symbol font, such as the SystemCaption style sets.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.ContentControl.ContentProperty, Value = "\uE921"});
            styles.Add(style);

            // MinMaxCloseControl /template/ Button#MaxRestoreButton
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Primitives.MinMaxCloseControl))), typeof(global::Avalonia.Controls.Button)), "MaxRestoreButton")};
            // This content is what MaxRestoreButton shows by default, when the control lacks the
            // :maximized pseudo-class.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.ContentControl.ContentProperty, Value = "\uE922"});
            styles.Add(style);

            // MinMaxCloseControl:maximized /template/ Button#MaxRestoreButton
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Primitives.MinMaxCloseControl)), ":maximized")), typeof(global::Avalonia.Controls.Button)), "MaxRestoreButton")};
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.ContentControl.ContentProperty, Value = "\uE923"});
            // This 16 overrides the caption button base size of 14 only while the control is
            // :maximized; the base applies again once the pseudo-class is removed.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty, Value = 16.0});
            styles.Add(style);

            // MinMaxCloseControl /template/ Button#CloseButton
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Primitives.MinMaxCloseControl))), typeof(global::Avalonia.Controls.Button)), "CloseButton")};
            // The close glyph gets its own character string, also drawn in the symbol font.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.ContentControl.ContentProperty, Value = "\uE8BB"});
            styles.Add(style);

            // Window:windows[CanResize=false] MinMaxCloseControl /template/ Button#MaxRestoreButton
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), global::Avalonia.Controls.Window.CanResizeProperty, false)), typeof(global::FluentAvalonia.UI.Controls.Primitives.MinMaxCloseControl))), typeof(global::Avalonia.Controls.Button)), "MaxRestoreButton")};
            // The button is disabled rather than hidden. It keeps its layout slot and, if it also
            // carries the SystemCaption class, picks up the disabled style's half opacity.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Input.InputElement.IsEnabledProperty, Value = false});
            styles.Add(style);

            // Window:windows:dialog MinMaxCloseControl /template/ Button#MaxRestoreButton
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), ":dialog")), typeof(global::FluentAvalonia.UI.Controls.Primitives.MinMaxCloseControl))), typeof(global::Avalonia.Controls.Button)), "MaxRestoreButton")};
            // Setting IsVisible to false also takes the button out of layout, so the remaining
            // buttons close up the space.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Visual.IsVisibleProperty, Value = false});
            styles.Add(style);

            // Window:windows:dialog MinMaxCloseControl /template/ Button#MinimizeButton
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), ":dialog")), typeof(global::FluentAvalonia.UI.Controls.Primitives.MinMaxCloseControl))), typeof(global::Avalonia.Controls.Button)), "MinimizeButton")};
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Visual.IsVisibleProperty, Value = false});
            styles.Add(style);

            // Window:windows
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // The main window style applies only to windows carrying the :windows pseudo-class.
            // Windows without that pseudo-class keep whatever template and fonts they already
            // have.
            style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            // The transparency fallback is the brush used when transparent backgrounds cannot be
            // shown. It binds to the page background key defined above.
            setter.Property = global::Avalonia.Controls.TopLevel.TransparencyBackgroundFallbackProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ApplicationPageBackgroundThemeBrush");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("TextFillColorPrimaryBrush");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
            // ControlContentThemeFontSize and ContentControlThemeFontFamily are not added in this
            // method. As dynamic lookups they resolve from whatever dictionaries in scope hold
            // those keys.
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlContentThemeFontSize");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ContentControlThemeFontFamily");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            // The window template is also deferred and built through the same factory, once for
            // each window that applies it.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate{Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(new global::System.Func<global::System.IServiceProvider, object>(CoreWindowTemplateClosure.Build), xamlIlContext)}});
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window:windows /template/ Panel#DefaultTitleBar
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // The chain ends in Name(OfType(Template(...), Panel), "DefaultTitleBar"), so only the
            // Panel with that name inside the window template matches.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows")), typeof(global::Avalonia.Controls.Panel)), "DefaultTitleBar");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Panel.BackgroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_TitleBarBackground");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window:windows /template/ TextBlock#TitleText
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // The title text gets its colour by name from inside the template. The inactive style
            // below swaps the key.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows")), typeof(global::Avalonia.Controls.TextBlock)), "TitleText");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_TitleBarForeground");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window:windows[IsActive=false] /template/ Panel#DefaultTitleBar
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // The inactive selector adds PropertyEquals on IsActive equal to false. This style is
            // added after the active title bar style, so it wins whenever the window is not
            // active.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), global::Avalonia.Controls.WindowBase.IsActiveProperty, false)), typeof(global::Avalonia.Controls.Panel)), "DefaultTitleBar");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Panel.BackgroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_TitleBarBackgroundInactive");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window:windows[IsActive=false] /template/ TextBlock#TitleText
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // The title text follows the same inactive pattern as the title bar, using its own
            // inactive key.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), global::Avalonia.Controls.WindowBase.IsActiveProperty, false)), typeof(global::Avalonia.Controls.TextBlock)), "TitleText");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FATitle_TitleBarForegroundInactive");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window:windows:windows11
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // Two pseudo-classes chained with Class mean the window needs both :windows and
            // :windows11 to match.
            style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), ":windows11");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // The background is a new SolidColorBrush whose Color is bound rather than fixed. It
            // is pushed onto the stack so the resource lookup sees the brush as its parent.
            var brush = new global::Avalonia.Media.SolidColorBrush();
            xamlIlContext.PushParent(brush);
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SolidBackgroundFillColorTertiary");
            // Here the target slot is SolidColorBrush.ColorProperty itself, not the setter value
            // property. The lookup therefore produces a binding aimed at a Color, which the Bind
            // call on the next lines attaches to the brush.
            xamlIlContext.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            global::Avalonia.AvaloniaObjectExtensions.Bind(brush, (global::Avalonia.AvaloniaProperty)global::Avalonia.Media.SolidColorBrush.ColorProperty, binding, null);
            // The brush is drawn at 0.945 opacity. Whatever lies behind the window contributes
            // about 5.5 percent of the visible colour: 1 minus 0.945 gives 0.055.
            brush.Opacity = 0.945;
            xamlIlContext.PopParent();
            // The brush is popped off the stack before it becomes the setter's value, and then the
            // setter is popped, restoring the stack to the style.
            setter.Value = brush;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window:windows:windows10
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // Under :windows10 the background is the page background brush, fully opaque, instead
            // of the partly transparent :windows11 brush.
            style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), ":windows10");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ApplicationPageBackgroundThemeBrush");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window:windows:windows10 /template/ Border#RootBorder
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // RootBorder in the window template gets a border brush bound to SystemAccentColor.
            // That key is not added in this method and resolves from elsewhere in scope.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), ":windows10")), typeof(global::Avalonia.Controls.Border)), "RootBorder");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColor");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            // Thickness takes left, top, right and bottom, so (0, 0.5, 0, 0) draws only a
            // half-unit line along the top edge.
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Border.BorderThicknessProperty, Value = new global::Avalonia.Thickness(0, 0.5, 0, 0)});
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window[IsActive=false]:windows:windows10 /template/ Border#RootBorder
            style = new global::Avalonia.Styling.Style();
            xamlIlContext.PushParent(style);
            // The inactive variant matches the same RootBorder, and because it is added later its
            // border brush replaces the accent binding while the window is not active. The
            // thickness stays the same.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), global::Avalonia.Controls.WindowBase.IsActiveProperty, false), ":windows"), ":windows10")), typeof(global::Avalonia.Controls.Border)), "RootBorder");
            setter = new global::Avalonia.Styling.Setter();
            xamlIlContext.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
            resource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("CardStrokeColorDefaultSolid");
            xamlIlContext.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
            binding = resource.ProvideValue(xamlIlContext);
            xamlIlContext.ProvideTargetProperty = null;
            setter.Value = binding;
            xamlIlContext.PopParent();
            style.Setters.Add(setter);
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Border.BorderThicknessProperty, Value = new global::Avalonia.Thickness(0, 0.5, 0, 0)});
            xamlIlContext.PopParent();
            styles.Add(style);

            // Window[WindowState=Maximized]:windows:windows10 /template/ Border#RootBorder
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), global::Avalonia.Controls.Window.WindowStateProperty, global::Avalonia.Controls.WindowState.Maximized), ":windows"), ":windows10")), typeof(global::Avalonia.Controls.Border)), "RootBorder")};
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Controls.Border.BorderThicknessProperty, Value = new global::Avalonia.Thickness(0, 0, 0, 0)});
            styles.Add(style);

            // Window:windows:extended /template/ TextBlock#TitleText
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), ":extended")), typeof(global::Avalonia.Controls.TextBlock)), "TitleText")};
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Visual.IsVisibleProperty, Value = false});
            styles.Add(style);

            // Window:windows:extended:customtitlebar /template/ Panel#DefaultTitleBar
            style = new global::Avalonia.Styling.Style{Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Window)), ":windows"), ":extended"), ":customtitlebar")), typeof(global::Avalonia.Controls.Panel)), "DefaultTitleBar")};
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Right});
            style.Setters.Add(new global::Avalonia.Styling.Setter{Property = global::Avalonia.Layout.Layoutable.WidthProperty, Value = 10.0});
            styles.Add(style);

            // This pop balances the first push of the styles collection, leaving the parent stack
            // empty.
            xamlIlContext.PopParent();
            global::Avalonia.StyledElement styledRoot;
            // The collection is attached to the context's name scope only when it is itself a
            // StyledElement. Otherwise this step is skipped and only the completion below runs.
            if ((styledRoot = (object)styles as global::Avalonia.StyledElement) != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledRoot, xamlIlContext.AvaloniaNameScope);
            }
            // Completing the name scope is the last step, after every style and setter has been
            // built.
            xamlIlContext.AvaloniaNameScope.Complete();
        }
    }
}
