/*
 * Builds the caption-button and carousel style objects that Avalonia applies to window chrome and
 * carousels. Each Create method makes an empty Styles or Style and hands it to the matching
 * Populate method. That method fills the object through a XAML context tied to a host singleton
 * and a resource URI. The caption buttons get a fixed 32-unit height, a deferred control template,
 * and selector-based overrides of icon glyphs and panel visibility for the :maximized and
 * :fullscreen pseudo-classes. The carousel gets only a type selector and a deferred template, and
 * each Populate run ends by completing the context's name scope.
 */
#pragma warning disable 1584,1711,1572,1581,1580
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Avalonia.Styling;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Returns a fresh, filled collection on each call; a caller that already owns a Styles
        /// instance can pass it to PopulateCaptionButtonsStyles so the rules land in that instance
        /// instead.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateCaptionButtonsStyles(global::System.IServiceProvider sp)
        {
            var rv = new global::Avalonia.Styling.Styles();
            PopulateCaptionButtonsStyles(sp, rv);
            return rv;
        }
        
        /// <summary>
        /// Fills rootInstance in place by appending seven rules in a fixed order. Avalonia lets a
        /// later matching style win over an earlier one, so each :maximized glyph rule must stay
        /// after the plain glyph rule it overrides.
        /// </summary>
        public static void PopulateCaptionButtonsStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles rootInstance)
        {
            // The context bundles the service provider, the host singleton and the resource URI.
            // The deferred template factory below captures this context, so it has to be set up
            // before the template is created.
            var __context = new XamlIlContext.
                            Context<global::Avalonia.Styling.Styles>
                            (sp, new object[] { StylesBuilder.CaptionButtonsStyleHost.Singleton }
                            , "avares://FluentAvalonia/Styling/BasicControls/CaptionButtonsStyles.axaml");
            __context.RootObject = rootInstance;
            __context.IntermediateRoot = rootInstance;
            // Every PushParent in this method is matched by a PopParent. The last pop, just before
            // the name scope step, removes this root again and leaves the parent stack as it
            // started.
            __context.PushParent(rootInstance);
            var __obj7 = rootInstance;
            
            var __obj8 = rootInstance;
            var __obj9 = new global::Avalonia.Styling.Style();
            __context.PushParent(__obj9);
            // This first rule matches every CaptionButtons control. Setting both MaxHeight and
            // MinHeight to 32 pins the layout height to exactly 32 units, whatever the content
            // asks for.
            __obj9.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Chrome.CaptionButtons));
            var __obj10 = __obj9;
            var __obj12 = __obj9;
            global::Avalonia.Styling.SetterBase __obj13 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Layout.Layoutable.MaxHeightProperty, Value = 32d};
            __obj12.Setters.Add(__obj13);
            var __obj15 = __obj10;
            __obj13 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Layout.Layoutable.MinHeightProperty, Value = 32d};
            __obj15.Setters.Add(__obj13);
            var __obj17 = new global::Avalonia.Styling.Setter();
            __context.PushParent(__obj17);
            __obj17.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            var __obj18 = __obj17;
            var __obj19 = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            __context.PushParent(__obj19);
            // The template body is not built here. The factory wraps the closure's Build method,
            // so a new control tree is created each time the template is applied, using the
            // captured context.
            __obj19.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(global::CompiledAvaloniaXaml.StylesBuilder.CaptionButtonsTemplateClosure.Build, __context);
            // Pops the template and then the setter, in reverse order of pushing, so the style is
            // the current parent again when the setter is added to it.
            __context.PopParent();
            __obj18.Value = __obj19;
            __context.PopParent();
            __obj13 = __obj17;
            __obj15.Setters.Add(__obj13);
            __context.PopParent();
            __obj7.Add(__obj10);
            var __obj20 = rootInstance;
            // Read inside out: a FontIcon that is a descendant of the Panel named
            // PART_RestoreButton, which is itself a descendant of any CaptionButtons. This rule
            // sets the restore panel's default glyph.
            var __obj21 = new global::Avalonia.Styling.Style(){Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Chrome.CaptionButtons))), typeof(global::Avalonia.Controls.Panel)), "PART_RestoreButton")), typeof(global::FluentAvalonia.UI.Controls.FontIcon))};
            var __obj22 = __obj21;
            __obj13 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::FluentAvalonia.UI.Controls.FontIcon.GlyphProperty, Value = "\uE15B"};
            __obj22.Setters.Add(__obj13);
            __obj20.Add(__obj21);
            var __obj23 = rootInstance;
            // Same path as the previous rule, but it matches only while the CaptionButtons carries
            // :maximized. Because it is added later, its glyph replaces the default one in that
            // state.
            var __obj24 = new global::Avalonia.Styling.Style(){Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Chrome.CaptionButtons)), ":maximized")), typeof(global::Avalonia.Controls.Panel)), "PART_RestoreButton")), typeof(global::FluentAvalonia.UI.Controls.FontIcon))};
            var __obj25 = __obj24;
            __obj13 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::FluentAvalonia.UI.Controls.FontIcon.GlyphProperty, Value = "\uDBA0\uDCB9"};
            __obj25.Setters.Add(__obj13);
            __obj23.Add(__obj24);
            var __obj26 = rootInstance;
            // Forces the full-screen panel visible. The :fullscreen hiding rule added last names
            // only the restore and minimise panels, so this panel stays visible in every state.
            var __obj27 = new global::Avalonia.Styling.Style(){Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Chrome.CaptionButtons))), typeof(global::Avalonia.Controls.Panel)), "PART_FullScreenButton")};
            var __obj28 = __obj27;
            __obj13 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Visual.IsVisibleProperty, Value = true};
            __obj28.Setters.Add(__obj13);
            __obj26.Add(__obj27);
            var __obj29 = rootInstance;
            var __obj30 = new global::Avalonia.Styling.Style(){Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Chrome.CaptionButtons))), typeof(global::Avalonia.Controls.Panel)), "PART_FullScreenButton")), typeof(global::FluentAvalonia.UI.Controls.FontIcon))};
            var __obj31 = __obj30;
            __obj13 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::FluentAvalonia.UI.Controls.FontIcon.GlyphProperty, Value = "\uDBA0\uDC73"};
            __obj31.Setters.Add(__obj13);
            __obj29.Add(__obj30);
            var __obj32 = rootInstance;
            // Swaps the full-screen glyph while the CaptionButtons is :maximized. It works the
            // same way the restore glyph is swapped, and its order after the default glyph rule
            // lets it win.
            var __obj33 = new global::Avalonia.Styling.Style(){Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Chrome.CaptionButtons)), ":maximized")), typeof(global::Avalonia.Controls.Panel)), "PART_FullScreenButton")), typeof(global::FluentAvalonia.UI.Controls.FontIcon))};
            var __obj34 = __obj33;
            __obj13 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::FluentAvalonia.UI.Controls.FontIcon.GlyphProperty, Value = "\uDBA0\uDC75"};
            __obj34.Setters.Add(__obj13);
            __obj32.Add(__obj33);
            var __obj35 = rootInstance;
            var __obj36 = new global::Avalonia.Styling.Style();
            var __obj37 = __obj36;
            // Or matches either branch, so one IsVisible=false setter hides both the restore panel
            // and the minimise panel whenever the CaptionButtons has :fullscreen.
            __obj37.Selector = global::Avalonia.Styling.Selectors.Or(new global::System.Collections.Generic.List<global::Avalonia.Styling.Selector>(){global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Chrome.CaptionButtons)), ":fullscreen")), typeof(global::Avalonia.Controls.Panel)), "PART_RestoreButton"), global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Chrome.CaptionButtons)), ":fullscreen")), typeof(global::Avalonia.Controls.Panel)), "PART_MinimiseButton")});
            var __obj38 = __obj37;
            __obj13 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Visual.IsVisibleProperty, Value = false};
            __obj38.Setters.Add(__obj13);
            __obj35.Add(__obj36);
            __context.PopParent();
            // The name scope is attached only when the root is a StyledElement. In either case it
            // is then marked complete.
            if ((object)__obj8 is global::Avalonia.StyledElement __parentElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(__parentElement, __context.AvaloniaNameScope);
            }
            __context.AvaloniaNameScope.Complete();
            return;
        }
        
        /// <summary>
        /// Builds the collection exactly as CreateCaptionButtonsStyles does, so each call yields a
        /// separate, fully populated Styles instance.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateCaptionButtonsStylesFromScope(global::System.IServiceProvider sp)
        {
            var rv = new global::Avalonia.Styling.Styles();
            PopulateCaptionButtonsStyles(sp, rv);
            return rv;
        }
        
        /// <summary>
        /// Unlike the caption-button method, the root here is a single Style, and the context never
        /// pushes or pops parents. The method sets a Carousel type selector and adds one template
        /// setter.
        /// </summary>
        public static void PopulateCarouselStyle(global::System.IServiceProvider sp, global::Avalonia.Styling.Style rootInstance)
        {
            var __context = new XamlIlContext.
                            Context<global::Avalonia.Styling.Style>
                            (sp, new object[] { StylesBuilder.CarouselStyleHost.Singleton }
                            , "avares://FluentAvalonia/Styling/BasicControls/CarouselStyles.axaml");
            __context.RootObject = rootInstance;
            __context.IntermediateRoot = rootInstance;
            var __obj = rootInstance;
            rootInstance.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Carousel));
            var __obj1 = rootInstance;
            // The carousel template is deferred in the same way: the Carousel closure's Build
            // method creates a fresh control tree each time the template is applied.
            var __obj5 = new global::Avalonia.Styling.Setter(){Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(global::CompiledAvaloniaXaml.StylesBuilder.CarouselTemplateClosure.Build, __context)}};
            __obj1.Setters.Add(__obj5);
            if ((object)__obj is global::Avalonia.StyledElement __parentElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(__parentElement, __context.AvaloniaNameScope);
            }
            __context.AvaloniaNameScope.Complete();
            return;
        }
        
        /// <summary>
        /// Allocates a new Style and fills it through PopulateCarouselStyle, so every call returns
        /// an independent Carousel rule.
        /// </summary>
        public static global::Avalonia.Styling.Style CreateCarouselStyle(global::System.IServiceProvider sp)
        {
            var rv = new global::Avalonia.Styling.Style();
            PopulateCarouselStyle(sp, rv);
            return rv;
        }
    }
}
