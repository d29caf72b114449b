namespace CompiledAvaloniaXaml
{
    internal partial class StylesBuilder
    {
        /// <summary>
        /// Returns a new Styles on each call, filled by PopulateFlyoutPresenterStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateFlyoutPresenterStyles(global::System.IServiceProvider sp)
        {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateFlyoutPresenterStyles(sp, styles);
            return styles;
        }

        public static void PopulateFrameStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles styles)
        {
            // The context carries the provider, the namespace info for type names and this file's
            // URI. It also serves the deferred template below.
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { FrameStylesNamespaceInfo.Singleton }, "avares://FluentAvalonia/Styling/Controls/FrameStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;

            var frameStyle = new global::Avalonia.Styling.Style
            {
                // OfType matches by exact style key. A control derived from Frame gets this style
                // only if its style key is Frame.
                Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.Frame))
            };
            frameStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                // Stretch on both axes lets the frame's content fill it.
                Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty,
                Value = global::Avalonia.Layout.HorizontalAlignment.Stretch
            });
            frameStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty,
                Value = global::Avalonia.Layout.VerticalAlignment.Stretch
            });
            frameStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate
                {
                    // The factory runs each time the template is applied, so every Frame builds
                    // its own tree from the context captured here.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(FrameTemplateClosure.Build, context)
                }
            });
            styles.Add(frameStyle);
        }

        public static global::Avalonia.Styling.Styles CreateFrameStyles(global::System.IServiceProvider sp)
        {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateFrameStyles(sp, styles);
            return styles;
        }

        /// <summary>
        /// Adds nothing, so CreateGridViewStyles returns an empty Styles.
        /// </summary>
        public static void PopulateGridViewStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles styles)
        {
        }

        public static global::Avalonia.Styling.Styles CreateGridViewStyles(global::System.IServiceProvider sp)
        {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateGridViewStyles(sp, styles);
            return styles;
        }

        public static void PopulateHyperlinkButtonStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles styles)
        {
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { HyperlinkButtonStylesNamespaceInfo.Singleton }, "avares://FluentAvalonia/Styling/Controls/HyperlinkButtonStyles.axaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Each push here is matched by a pop. buttonStyle is popped after its setters, and
            // styles at the end of the method.
            context.PushParent(styles);

            var buttonStyle = new global::Avalonia.Styling.Style
            {
                Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.HyperlinkButton))
            };
            context.PushParent(buttonStyle);
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                // Dynamic resources resolve when applied, searching from the control's scope
                // upward. A theme can supply these keys and swap them at runtime.
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("HyperlinkButtonBackground")
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("HyperlinkButtonForeground")
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("HyperlinkButtonBorderBrush")
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("HyperlinkButtonBorderThemeThickness")
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ButtonPadding")
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty,
                Value = global::Avalonia.Layout.HorizontalAlignment.Left
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty,
                Value = global::Avalonia.Layout.VerticalAlignment.Center
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontFamilyProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ContentControlThemeFontFamily")
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlContentThemeFontSize")
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                // One Cursor is made here and shared by every HyperlinkButton the style applies
                // to.
                Property = global::Avalonia.Input.InputElement.CursorProperty,
                Value = new global::Avalonia.Input.Cursor(global::Avalonia.Input.StandardCursorType.Hand)
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.CornerRadiusProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlCornerRadius")
            });
            buttonStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate
                {
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<global::Avalonia.Controls.Control>(HyperlinkButtonTemplateClosure.Build, context)
                }
            });
            context.PopParent();
            styles.Add(buttonStyle);

            // Among equal-specificity styles a later one wins. So pressed overrides pointer-over,
            // and disabled overrides both, when states overlap.
            styles.Add(CreateContentPresenterStateStyle(":pointerover",
                "HyperlinkButtonForegroundPointerOver",
                "HyperlinkButtonBackgroundPointerOver",
                "HyperlinkButtonBorderBrushPointerOver"));
            styles.Add(CreateContentPresenterStateStyle(":pressed",
                "HyperlinkButtonForegroundPressed",
                "HyperlinkButtonBackgroundPressed",
                "HyperlinkButtonBorderBrushPressed"));
            styles.Add(CreateContentPresenterStateStyle(":disabled",
                "HyperlinkButtonForegroundDisabled",
                "HyperlinkButtonBackgroundDisabled",
                "HyperlinkButtonBorderBrushDisabled"));
            context.PopParent();
        }

        /// <summary>
        /// Targets the template part, not the button: ":pressed" gives HyperlinkButton:pressed
        /// /template/ ContentPresenter#ContentPresenter. A template with no presenter of that type
        /// and name gets no effect.
        /// </summary>
        private static global::Avalonia.Styling.Style CreateContentPresenterStateStyle(string pseudoClass, string foregroundKey, string backgroundKey, string borderBrushKey)
        {
            var stateStyle = new global::Avalonia.Styling.Style
            {
                Selector = global::Avalonia.Styling.Selectors.Name(
                    global::Avalonia.Styling.Selectors.OfType(
                        global::Avalonia.Styling.Selectors.Template(
                            global::Avalonia.Styling.Selectors.Class(
                                global::Avalonia.Styling.Selectors.OfType(null, typeof(global::FluentAvalonia.UI.Controls.HyperlinkButton)),
                                pseudoClass)),
                        typeof(global::Avalonia.Controls.Presenters.ContentPresenter)),
                    "ContentPresenter")
            };
            stateStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.TextBlock.ForegroundProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(foregroundKey)
            });
            stateStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(backgroundKey)
            });
            stateStyle.Setters.Add(new global::Avalonia.Styling.Setter
            {
                Property = global::Avalonia.Controls.Presenters.ContentPresenter.BorderBrushProperty,
                Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(borderBrushKey)
            });
            return stateStyle;
        }

        /// <summary>
        /// Returns a new Styles on each call, so calling it twice builds two independent sets.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateHyperlinkButtonStyles(global::System.IServiceProvider sp)
        {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateHyperlinkButtonStyles(sp, styles);
            return styles;
        }
    }
}
