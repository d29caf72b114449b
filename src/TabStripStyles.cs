/*
 * Builds the style sets for TabStripItem and TabStrip. Each Populate method fills a Styles
 * supplied by the caller, and each Build method creates an empty one, passes it to Populate and
 * returns it. For items, Populate first adds four light text brushes to the root resources. It
 * then appends styles in a fixed order: the item's base setters and template, then the template's
 * layout-root border and selected pipe, then the pseudo-class states. A context created per call
 * carries the service provider and a parent stack that markup extensions and converters read, so
 * each push onto it is matched by a pop before the enclosing object is added. When several styles
 * in one Styles match, the later one takes precedence, so the order of the blocks decides which
 * state wins.
 */
using System;
namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Adds resources and styles to the given Styles rather than replacing what it holds. The
        /// context lives only for this call, but the deferred template factory created further down
        /// captures it and uses it later, when the template is built for a control.
        /// </summary>
        public static void PopulateTabStripItemStyles(System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            /* Context setup */
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { StylesBuilder.TabStripItemStylesTypeInfo.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/TabStripItemStyles.axaml");
            // RootObject and IntermediateRoot both point at the target collection, so markup
            // extensions that ask the context for the root resolve it to the Styles being filled.
            // The context's base address is the resource URI passed to its constructor.
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            /* Children */
            {
                var p5 = styles;
                // The collection is pushed as the outermost parent and stays on the stack until
                // the pop after the last style. Every markup extension in the nested setters
                // therefore sees it as an ancestor.
                context.PushParent(p5);
                // The keys these styles look up that the theme does not hold, in their light form.
                p5.Resources.Add("TextFillColorPrimaryBrush", global::Avalonia.Media.Brushes.Black);
                // Color.Parse reads #AARRGGBB here. CC is 204 of 255, so this brush is black at
                // about 80% opacity. The tertiary and disabled brushes below use 99 (153, about
                // 60%) and 66 (102, about 40%).
                p5.Resources.Add("TextFillColorSecondaryBrush", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#CC000000")));
                p5.Resources.Add("TextFillColorTertiaryBrush", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#99000000")));
                p5.Resources.Add("TextFillColorDisabledBrush", new global::Avalonia.Media.SolidColorBrush(global::Avalonia.Media.Color.Parse("#66000000")));
                /* Children */
                global::Avalonia.Styling.IStyle p8;
                // p8 holds the style and p11 the setter most recently created by a block that
                // pushes onto the context. They exist to be pushed, and each such block reassigns
                // them.
                global::Avalonia.Styling.SetterBase p11;
                {
                    var p9 = p5;
                    var p10 = new global::Avalonia.Styling.Style();
                    p8 = p10;
                    // The style is pushed before its selector and setters are built and is popped
                    // only after the last setter. Markup extensions inside it therefore find the
                    // style directly above the collection on the parent stack.
                    context.PushParent(p8);
                    // The selector has no class, name or template step, so it matches every
                    // TabStripItem. It supplies the defaults that the state styles below override.
                    p10.Selector = Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem));
                    /* Children */
                    {
                        var p12 = p10;
                        var p13 = new global::Avalonia.Styling.Setter();
                        p11 = p13;
                        // A setter whose value is resolved through the context is pushed while
                        // that happens and popped before it joins the style, which keeps the stack
                        // balanced. A push without its pop would leave every later ProvideValue
                        // call seeing the wrong parent.
                        context.PushParent(p11);
                        p13.Property = Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                        // DynamicResourceExtension gives a value that is looked up by key when the
                        // style is applied and that follows later changes to that resource. The
                        // value is not fixed at this point.
                        p13.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TabItemHeaderFontSize").ProvideValue(context);
                        context.PopParent();
                        p12.Setters.Add(p13);
                    }
                    {
                        var p14 = p10;
                        var p15 = new global::Avalonia.Styling.Setter();
                        p11 = p15;
                        context.PushParent(p11);
                        p15.Property = Avalonia.Controls.Primitives.TemplatedControl.FontWeightProperty;
                        p15.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TabItemHeaderThemeFontWeight").ProvideValue(context);
                        context.PopParent();
                        p14.Setters.Add(p15);
                    }
                    {
                        var p16 = p10;
                        var p17 = new global::Avalonia.Styling.Setter();
                        p11 = p17;
                        context.PushParent(p11);
                        p17.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                        // BrushConverter turns the name Transparent into a brush using the
                        // invariant culture, so the result does not depend on the current thread's
                        // culture.
                        p17.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                        context.PopParent();
                        p16.Setters.Add(p17);
                    }
                    {
                        var p18 = p10;
                        var p19 = new global::Avalonia.Styling.Setter();
                        p11 = p19;
                        context.PushParent(p11);
                        p19.Property = Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                        // Unselected items default to the tertiary brush (about 60% black), which
                        // is dimmer than the primary brush used for the selected state below.
                        p19.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TextFillColorTertiaryBrush").ProvideValue(context);
                        context.PopParent();
                        p18.Setters.Add(p19);
                    }
                    {
                        var p20 = p10;
                        var p21 = new global::Avalonia.Styling.Setter();
                        p11 = p21;
                        context.PushParent(p11);
                        p21.Property = Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty;
                        p21.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TabItemHeaderMargin").ProvideValue(context);
                        context.PopParent();
                        p20.Setters.Add(p21);
                    }
                    {
                        var p22 = p10;
                        // Setters whose values are plain constants are built with an initializer
                        // and never pushed, because nothing reads the parent stack while they are
                        // made.
                        var p23 = new global::Avalonia.Styling.Setter
                        {
                            Property = Avalonia.Layout.Layoutable.MarginProperty,
                            Value = new global::Avalonia.Thickness(0, 0, 0, 0),
                        };
                        p22.Setters.Add(p23);
                    }
                    {
                        var p24 = p10;
                        var p25 = new global::Avalonia.Styling.Setter();
                        p11 = p25;
                        context.PushParent(p11);
                        p25.Property = Avalonia.Layout.Layoutable.MinHeightProperty;
                        p25.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TabItemMinHeight").ProvideValue(context);
                        context.PopParent();
                        p24.Setters.Add(p25);
                    }
                    {
                        var p26 = p10;
                        var p27 = new global::Avalonia.Styling.Setter
                        {
                            Property = Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty,
                            Value = global::Avalonia.Layout.VerticalAlignment.Center,
                        };
                        p26.Setters.Add(p27);
                    }
                    {
                        var p28 = p10;
                        var p29 = new global::Avalonia.Styling.Setter();
                        p11 = p29;
                        context.PushParent(p11);
                        p29.Property = Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        var p88 = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                        // The template is pushed above its setter, so its content factory is
                        // created with both on the stack. The two pops that follow unwind them in
                        // reverse order.
                        context.PushParent(p88);
                        // The template's content is not built here.
                        // DeferredTransformationFactoryV2 wraps TabStripItemTemplateContent.Build
                        // together with this context and runs it when the template is applied, so
                        // each item gets its own tree. The later styles select parts of that tree
                        // by name.
                        p88.Content = Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.Control>(StylesBuilder.TabStripItemTemplateContent.Build, context);
                        context.PopParent();
                        p29.Value = p88;
                        context.PopParent();
                        p28.Setters.Add(p29);
                    }
                    context.PopParent();
                    // The cast through object changes only the static type. The style is appended,
                    // so its position among its siblings, and with it its precedence, is fixed by
                    // the order of these blocks.
                    p9.Add((global::Avalonia.Styling.IStyle)(object)p10);
                }
                {
                    var p30 = p5;
                    var p31 = new global::Avalonia.Styling.Style();
                    p8 = p31;
                    context.PushParent(p8);
                    // Reads as TabStripItem /template/ Border#PART_LayoutRoot. The innermost call
                    // matches the item, Template steps into that item's template, OfType keeps
                    // Border elements, and Name keeps the one called PART_LayoutRoot.
                    p31.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem))), typeof(Avalonia.Controls.Border)), "PART_LayoutRoot");
                    /* Children */
                    {
                        var p32 = p31;
                        var p33 = new global::Avalonia.Styling.Setter();
                        p11 = p33;
                        context.PushParent(p11);
                        p33.Property = Avalonia.Controls.Border.BackgroundProperty;
                        // The border's Background is bound to the Background of its nearest
                        // TabStripItem ancestor, so the item-level Transparent setters reach the
                        // border. The state styles further down set the border's Background
                        // directly, and the later one wins while it matches.
                        p33.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("$parent[TabStripItem].Background").ProvideValue(context);
                        context.PopParent();
                        p32.Setters.Add(p33);
                    }
                    context.PopParent();
                    p30.Add((global::Avalonia.Styling.IStyle)(object)p31);
                }
                {
                    var p34 = p5;
                    var p35 = new global::Avalonia.Styling.Style
                    {
                        // Same template path as the layout-root style, but it ends at the border
                        // named PART_SelectedPipe. Its only setter is a constant, so nothing is
                        // pushed.
                        Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem))), typeof(Avalonia.Controls.Border)), "PART_SelectedPipe"),
                    };
                    /* Children */
                    {
                        var p36 = p35;
                        var p37 = new global::Avalonia.Styling.Setter
                        {
                            // Hides the pipe by default. The :selected style further down shows it
                            // again, which works only because that style is added later.
                            Property = Avalonia.Visual.IsVisibleProperty,
                            Value = false,
                        };
                        p36.Setters.Add(p37);
                    }
                    p34.Add((global::Avalonia.Styling.IStyle)(object)p35);
                }
                {
                    var p38 = p5;
                    var p39 = new global::Avalonia.Styling.Style();
                    p8 = p39;
                    context.PushParent(p8);
                    // A second style with the same pipe selector supplies the pipe's geometry. Its
                    // setters touch different properties from the visibility style, so both apply
                    // together.
                    p39.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem))), typeof(Avalonia.Controls.Border)), "PART_SelectedPipe");
                    /* Children */
                    {
                        var p40 = p39;
                        var p41 = new global::Avalonia.Styling.Setter();
                        p11 = p41;
                        context.PushParent(p11);
                        p41.Property = Avalonia.Layout.Layoutable.HeightProperty;
                        // The pipe's height comes from the TabItemPipeThickness resource.
                        p41.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TabItemPipeThickness").ProvideValue(context);
                        context.PopParent();
                        p40.Setters.Add(p41);
                    }
                    {
                        var p42 = p39;
                        var p43 = new global::Avalonia.Styling.Setter
                        {
                            Property = Avalonia.Layout.Layoutable.MarginProperty,
                            Value = new global::Avalonia.Thickness(0, 0, 0, 2),
                        };
                        p42.Setters.Add(p43);
                    }
                    {
                        var p44 = p39;
                        var p45 = new global::Avalonia.Styling.Setter
                        {
                            Property = Avalonia.Layout.Layoutable.HorizontalAlignmentProperty,
                            Value = global::Avalonia.Layout.HorizontalAlignment.Stretch,
                        };
                        p44.Setters.Add(p45);
                    }
                    {
                        var p46 = p39;
                        var p47 = new global::Avalonia.Styling.Setter
                        {
                            Property = Avalonia.Layout.Layoutable.VerticalAlignmentProperty,
                            Value = global::Avalonia.Layout.VerticalAlignment.Bottom,
                        };
                        p46.Setters.Add(p47);
                    }
                    context.PopParent();
                    p38.Add((global::Avalonia.Styling.IStyle)(object)p39);
                }
                {
                    var p48 = p5;
                    var p49 = new global::Avalonia.Styling.Style();
                    p8 = p49;
                    context.PushParent(p8);
                    // Class with a leading colon matches the :selected pseudo-class, so this style
                    // applies only while the item is selected. Unlike the styles around it, it
                    // targets the item itself, not a border inside its template.
                    p49.Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem)), ":selected");
                    /* Children */
                    {
                        var p50 = p49;
                        var p51 = new global::Avalonia.Styling.Setter();
                        p11 = p51;
                        context.PushParent(p11);
                        p51.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                        p51.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                        context.PopParent();
                        p50.Setters.Add(p51);
                    }
                    {
                        var p52 = p49;
                        var p53 = new global::Avalonia.Styling.Setter();
                        p11 = p53;
                        context.PushParent(p11);
                        p53.Property = Avalonia.Controls.TextBlock.ForegroundProperty;
                        // Selected items use primary text (solid black), stronger than the
                        // tertiary default set on every item.
                        p53.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TextFillColorPrimaryBrush").ProvideValue(context);
                        context.PopParent();
                        p52.Setters.Add(p53);
                    }
                    context.PopParent();
                    p48.Add((global::Avalonia.Styling.IStyle)(object)p49);
                }
                {
                    var p54 = p5;
                    var p55 = new global::Avalonia.Styling.Style
                    {
                        // Adds :selected before stepping into the template, so only the pipe of a
                        // selected item matches.
                        Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem)), ":selected")), typeof(Avalonia.Controls.Border)), "PART_SelectedPipe"),
                    };
                    /* Children */
                    {
                        var p56 = p55;
                        var p57 = new global::Avalonia.Styling.Setter
                        {
                            // Because this style comes after the one that sets IsVisible to false
                            // on the same border, a selected item shows its pipe and every other
                            // item hides it.
                            Property = Avalonia.Visual.IsVisibleProperty,
                            Value = true,
                        };
                        p56.Setters.Add(p57);
                    }
                    p54.Add((global::Avalonia.Styling.IStyle)(object)p55);
                }
                {
                    var p58 = p5;
                    var p59 = new global::Avalonia.Styling.Style();
                    p8 = p59;
                    context.PushParent(p8);
                    // While the pointer is over an item, its layout-root border gets a transparent
                    // background and secondary text (about 80% black).
                    p59.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem)), ":pointerover")), typeof(Avalonia.Controls.Border)), "PART_LayoutRoot");
                    /* Children */
                    {
                        var p60 = p59;
                        var p61 = new global::Avalonia.Styling.Setter();
                        p11 = p61;
                        context.PushParent(p11);
                        p61.Property = Avalonia.Controls.Border.BackgroundProperty;
                        p61.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                        context.PopParent();
                        p60.Setters.Add(p61);
                    }
                    {
                        var p62 = p59;
                        var p63 = new global::Avalonia.Styling.Setter();
                        p11 = p63;
                        context.PushParent(p11);
                        p63.Property = Avalonia.Controls.TextBlock.ForegroundProperty;
                        p63.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TextFillColorSecondaryBrush").ProvideValue(context);
                        context.PopParent();
                        p62.Setters.Add(p63);
                    }
                    context.PopParent();
                    p58.Add((global::Avalonia.Styling.IStyle)(object)p59);
                }
                {
                    var p64 = p5;
                    var p65 = new global::Avalonia.Styling.Style();
                    p8 = p65;
                    context.PushParent(p8);
                    // Chaining two Class calls requires both :selected and :pointerover. For a
                    // hovered, selected item, both this style and the plain :pointerover one above
                    // match. This style is added later, so TextFillColorPrimaryBrush wins over the
                    // secondary brush and the text stays primary.
                    p65.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem)), ":selected"), ":pointerover")), typeof(Avalonia.Controls.Border)), "PART_LayoutRoot");
                    /* Children */
                    {
                        var p66 = p65;
                        var p67 = new global::Avalonia.Styling.Setter();
                        p11 = p67;
                        context.PushParent(p11);
                        p67.Property = Avalonia.Controls.Border.BackgroundProperty;
                        p67.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                        context.PopParent();
                        p66.Setters.Add(p67);
                    }
                    {
                        var p68 = p65;
                        var p69 = new global::Avalonia.Styling.Setter();
                        p11 = p69;
                        context.PushParent(p11);
                        p69.Property = Avalonia.Controls.TextBlock.ForegroundProperty;
                        p69.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TextFillColorPrimaryBrush").ProvideValue(context);
                        context.PopParent();
                        p68.Setters.Add(p69);
                    }
                    context.PopParent();
                    p64.Add((global::Avalonia.Styling.IStyle)(object)p65);
                }
                {
                    var p70 = p5;
                    var p71 = new global::Avalonia.Styling.Style();
                    p8 = p71;
                    context.PushParent(p8);
                    // While an item is pressed, its border keeps a transparent background and
                    // primary text.
                    p71.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem)), ":pressed")), typeof(Avalonia.Controls.Border)), "PART_LayoutRoot");
                    /* Children */
                    {
                        var p72 = p71;
                        var p73 = new global::Avalonia.Styling.Setter();
                        p11 = p73;
                        context.PushParent(p11);
                        p73.Property = Avalonia.Controls.Border.BackgroundProperty;
                        p73.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                        context.PopParent();
                        p72.Setters.Add(p73);
                    }
                    {
                        var p74 = p71;
                        var p75 = new global::Avalonia.Styling.Setter();
                        p11 = p75;
                        context.PushParent(p11);
                        p75.Property = Avalonia.Controls.TextBlock.ForegroundProperty;
                        p75.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TextFillColorPrimaryBrush").ProvideValue(context);
                        context.PopParent();
                        p74.Setters.Add(p75);
                    }
                    context.PopParent();
                    p70.Add((global::Avalonia.Styling.IStyle)(object)p71);
                }
                {
                    var p82 = p5;
                    var p83 = new global::Avalonia.Styling.Style();
                    p8 = p83;
                    context.PushParent(p8);
                    p83.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem)), ":pressed")), typeof(Avalonia.Controls.Border)), "PART_LayoutRoot");
                    /* Children */
                    {
                        var p84 = p83;
                        var p85 = new global::Avalonia.Styling.Setter();
                        p11 = p85;
                        context.PushParent(p11);
                        p85.Property = Avalonia.Controls.Border.BackgroundProperty;
                        p85.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                        context.PopParent();
                        p84.Setters.Add(p85);
                    }
                    {
                        var p86 = p83;
                        var p87 = new global::Avalonia.Styling.Setter();
                        p11 = p87;
                        context.PushParent(p11);
                        p87.Property = Avalonia.Controls.TextBlock.ForegroundProperty;
                        p87.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TextFillColorPrimaryBrush").ProvideValue(context);
                        context.PopParent();
                        p86.Setters.Add(p87);
                    }
                    context.PopParent();
                    p82.Add((global::Avalonia.Styling.IStyle)(object)p83);
                }
                {
                    var p76 = p5;
                    var p77 = new global::Avalonia.Styling.Style();
                    p8 = p77;
                    context.PushParent(p8);
                    // Added last, so while an item is disabled its border's text uses the disabled
                    // brush (about 40% black), even when a hover or press style also matches.
                    p77.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStripItem)), ":disabled")), typeof(Avalonia.Controls.Border)), "PART_LayoutRoot");
                    /* Children */
                    {
                        var p78 = p77;
                        var p79 = new global::Avalonia.Styling.Setter();
                        p11 = p79;
                        context.PushParent(p11);
                        p79.Property = Avalonia.Controls.Border.BackgroundProperty;
                        p79.Value = new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                        context.PopParent();
                        p78.Setters.Add(p79);
                    }
                    {
                        var p80 = p77;
                        var p81 = new global::Avalonia.Styling.Setter();
                        p11 = p81;
                        context.PushParent(p11);
                        p81.Property = Avalonia.Controls.TextBlock.ForegroundProperty;
                        p81.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)@"TextFillColorDisabledBrush").ProvideValue(context);
                        context.PopParent();
                        p80.Setters.Add(p81);
                    }
                    context.PopParent();
                    p76.Add((global::Avalonia.Styling.IStyle)(object)p77);
                }
                // Pops the collection, leaving the context's stack as it was before the children
                // were built.
                context.PopParent();
            }
            // The name scope is attached only when the root object is a StyledElement. Complete is
            // called in every case, after all children are built.
            if ((object)styles is global::Avalonia.StyledElement __rootElement) global::Avalonia.Controls.NameScope.SetNameScope(__rootElement, context.AvaloniaNameScope);
            context.AvaloniaNameScope.Complete();
        }

        public static global::Avalonia.Styling.Styles
        BuildTabStripItemStyles(System.IServiceProvider serviceProvider)
        {
            var styles = new global::Avalonia.Styling.Styles();
            // Returns a new collection on each call. A caller that already owns a Styles can call
            // PopulateTabStripItemStyles to fill it in place.
            PopulateTabStripItemStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Follows the same pattern for TabStrip with a single style holding two setters. Nothing
        /// is pushed, because both setter values are template objects whose content factories only
        /// capture the context for later use.
        /// </summary>
        public static void PopulateTabStripStyles(System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            /* Context setup */
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { StylesBuilder.TabStripStylesTypeInfo.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/TabStripStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            /* Children */
            {
                var p9 = styles;
                var p10 = new global::Avalonia.Styling.Style
                {
                    // Matches every TabStrip, with no state or template step.
                    Selector = Avalonia.Styling.Selectors.OfType((Avalonia.Styling.Selector)null, typeof(Avalonia.Controls.Primitives.TabStrip)),
                };
                /* Children */
                global::Avalonia.Styling.SetterBase p11;
                {
                    var p12 = p10;
                    var p13 = new global::Avalonia.Styling.Setter
                    {
                        Property = Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                        Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate
                        {
                            // TabStripTemplateContent.Build runs when a TabStrip applies this
                            // template, not while the style is built.
                            Content = Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.Control>(StylesBuilder.TabStripTemplateContent.Build, context),
                        },
                    };
                    // The setter goes through p11 only to be added to the style. Unlike the item
                    // setters, it is never pushed onto the context.
                    p11 = p13;
                    p12.Setters.Add(p11);
                }
                {
                    var p14 = p10;
                    var p15 = new global::Avalonia.Styling.Setter
                    {
                        Property = Avalonia.Controls.ItemsControl.ItemsPanelProperty,
                        Value = new global::Avalonia.Markup.Xaml.Templates.ItemsPanelTemplate
                        {
                            // ItemsPanelTemplate defers TabStripItemsPanelContent.Build in the
                            // same way, and the panel it returns hosts the strip's items.
                            Content = Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Avalonia.Controls.Control>(StylesBuilder.TabStripItemsPanelContent.Build, context),
                        },
                    };
                    p11 = p15;
                    p14.Setters.Add(p11);
                }
                p9.Add((global::Avalonia.Styling.IStyle)(object)p10);
            }
            if ((object)styles is global::Avalonia.StyledElement __rootElement) global::Avalonia.Controls.NameScope.SetNameScope(__rootElement, context.AvaloniaNameScope);
            context.AvaloniaNameScope.Complete();
        }

        public static global::Avalonia.Styling.Styles
        BuildTabStripStyles(System.IServiceProvider serviceProvider)
        {
            var styles = new global::Avalonia.Styling.Styles();
            // Each call builds a new Styles, so separate callers never share one instance.
            PopulateTabStripStyles(serviceProvider, styles);
            return styles;
        }
    }
}
