/*
 * Fills the given Styles collection with the CheckBox look: shared size, spacing and glyph
 * resources, a base CheckBox style carrying the control template, base styles for the template
 * parts, and then one set of styles per visual state. Every setter value is resolved through one
 * shared XAML context, whose parent stack the local helpers push and pop in matched pairs. Styles
 * are appended in the order they are built. Resources are registered before any static lookup
 * reads them.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;
using System;
using FontIcon = FluentAvalonia.UI.Controls.FontIcon;
using IconElement = FluentAvalonia.UI.Controls.IconElement;

namespace CompiledAvaloniaXaml
{
	internal partial class StylesBuilder
	{
		public static void PopulateCheckBoxStyles(IServiceProvider serviceProvider, Styles styles)
		{
			// The context carries the root namespace info and a base URI, and resource extensions
			// resolve against it. The Styles object is pushed as the outermost parent, so every
			// lookup walks up to it.
			var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { CheckBoxStylesNamespaceInfo.Singleton }, "avares://FluentAvalonia/Styling/BasicControls/CheckBoxStyles.axaml");
			context.RootObject = styles;
			context.IntermediateRoot = styles;
			context.PushParent(styles);

			// With no arguments this yields a plain CheckBox type selector. Each pseudo class is
			// chained on, so (":checked", ":pointerover") matches only a CheckBox that is both
			// checked and hovered.
			Selector CheckBoxSelector(params string[] pseudoClasses)
			{
				Selector selector = Selectors.OfType(null, typeof(CheckBox));
				foreach (var pseudoClass in pseudoClasses)
					selector = Selectors.Class(selector, pseudoClass);
				return selector;
			}

			// Reaches through the owner's template to the child of partType whose name is given,
			// for example the Border named Root.
			Selector Part(Selector owner, Type partType, string name)
			{
				return Selectors.Name(Selectors.OfType(Selectors.Template(owner), partType), name);
			}

			// Pushes the style onto the context's parent stack, so resource lookups made while its
			// setters are built see it. Every call must be matched by EndStyle, or the stack stays
			// unbalanced.
			Style BeginStyle(Selector selector)
			{
				var style = new Style();
				context.PushParent(style);
				style.Selector = selector;
				return style;
			}

			// Popping before adding keeps the stack at Styles level between styles. The style is
			// only attached once it is complete.
			void EndStyle(Style style)
			{
				context.PopParent();
				styles.Add(style);
			}

			// Yields a setter whose value stays bound to the resource key and follows later
			// changes to that resource. ProvideTargetProperty tells the extension that it is
			// filling Setter.Value. It is cleared afterwards so the next extension does not see a
			// stale target.
			Setter Dynamic(AvaloniaProperty property, string key)
			{
				var setter = new Setter();
				context.PushParent(setter);
				setter.Property = property;
				var extension = new DynamicResourceExtension(key);
				context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
				var value = extension.ProvideValue(context);
				context.ProvideTargetProperty = null;
				setter.Value = value;
				context.PopParent();
				return setter;
			}

			// Same shape as Dynamic, but the value is looked up once, now. The key must therefore
			// already be reachable when this runs.
			Setter Static(AvaloniaProperty property, string key)
			{
				var setter = new Setter();
				context.PushParent(setter);
				setter.Property = property;
				var extension = new StaticResourceExtension(key);
				context.ProvideTargetProperty = XamlIlHelpers.SetterValuePropertyInfo();
				var value = extension.ProvideValue(context);
				context.ProvideTargetProperty = null;
				setter.Value = value;
				context.PopParent();
				return setter;
			}

			// Adds three styles for one state: content foreground, the Root border's background
			// and brush, and the NormalRectangle fill and stroke. Keys are the prefix plus state,
			// so "CheckedPressed" gives "CheckBoxBackgroundCheckedPressed".
			void AddStateStyles(string state, params string[] pseudoClasses)
			{
				var presenterStyle = BeginStyle(Part(CheckBoxSelector(pseudoClasses), typeof(ContentPresenter), "ContentPresenter"));
				presenterStyle.Setters.Add(Dynamic(TextBlock.ForegroundProperty, "CheckBoxForeground" + state));
				EndStyle(presenterStyle);

				var rootStyle = BeginStyle(Part(CheckBoxSelector(pseudoClasses), typeof(Border), "Root"));
				rootStyle.Setters.Add(Dynamic(Border.BackgroundProperty, "CheckBoxBackground" + state));
				rootStyle.Setters.Add(Dynamic(Border.BorderBrushProperty, "CheckBoxBorderBrush" + state));
				EndStyle(rootStyle);

				var rectangleStyle = BeginStyle(Part(CheckBoxSelector(pseudoClasses), typeof(Border), "NormalRectangle"));
				rectangleStyle.Setters.Add(Dynamic(Border.BackgroundProperty, "CheckBoxCheckBackgroundFill" + state));
				rectangleStyle.Setters.Add(Dynamic(Border.BorderBrushProperty, "CheckBoxCheckBackgroundStroke" + state));
				EndStyle(rectangleStyle);
			}

			// Returns the style still pushed, so the caller can add more setters. The caller must
			// then call EndStyle.
			Style BeginGlyphStyle(string state, params string[] pseudoClasses)
			{
				var style = BeginStyle(Part(CheckBoxSelector(pseudoClasses), typeof(FontIcon), "CheckGlyph"));
				style.Setters.Add(Dynamic(IconElement.ForegroundProperty, "CheckBoxCheckGlyphForeground" + state));
				return style;
			}

			// Registered here because the Static setters for CheckBoxPadding and
			// CheckBoxBorderThickness below resolve immediately.
			styles.Resources.Add("CheckBoxBorderThickness", new Thickness(1D, 1D, 1D, 1D));
			styles.Resources.Add("CheckBoxSize", 20D);
			styles.Resources.Add("CheckBoxGlyphSize", 12D);
			styles.Resources.Add("CheckBoxHeight", 32D);
			styles.Resources.Add("CheckBoxMinWidth", 120D);
			styles.Resources.Add("CheckBoxPadding", new Thickness(8D, 5D, 0D, 0D));
			styles.Resources.Add("CheckBoxFocusVisualMargin", new Thickness(-7D, -3D, -7D, -3D));
			// The two glyph strings are read by the FontIcon Glyph setters through dynamic
			// resources.
			styles.Resources.Add("CheckBoxCheckedGlyph", "\uE10B");
			styles.Resources.Add("CheckBoxIndeterminateGlyph", "\uE108");

			var checkBoxStyle = BeginStyle(CheckBoxSelector());
			checkBoxStyle.Setters.Add(Dynamic(TemplatedControl.BackgroundProperty, "CheckBoxBackgroundUnchecked"));
			checkBoxStyle.Setters.Add(Dynamic(TemplatedControl.ForegroundProperty, "CheckBoxForegroundUnchecked"));
			checkBoxStyle.Setters.Add(Dynamic(TemplatedControl.BorderBrushProperty, "CheckBoxBorderBrushUnchecked"));
			checkBoxStyle.Setters.Add(Static(TemplatedControl.PaddingProperty, "CheckBoxPadding"));
			checkBoxStyle.Setters.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left));
			checkBoxStyle.Setters.Add(new Setter(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center));
			checkBoxStyle.Setters.Add(new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Left));
			checkBoxStyle.Setters.Add(new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Top));
			checkBoxStyle.Setters.Add(Dynamic(TemplatedControl.FontFamilyProperty, "ContentControlThemeFontFamily"));
			checkBoxStyle.Setters.Add(Dynamic(TemplatedControl.FontSizeProperty, "ControlContentThemeFontSize"));
			checkBoxStyle.Setters.Add(Dynamic(Layoutable.MinWidthProperty, "CheckBoxMinWidth"));
			checkBoxStyle.Setters.Add(Dynamic(Layoutable.MinHeightProperty, "CheckBoxHeight"));
			checkBoxStyle.Setters.Add(Dynamic(TemplatedControl.CornerRadiusProperty, "ControlCornerRadius"));
			// The template setter is assembled by hand with the same push and pop discipline. Its
			// content is a deferred factory over CheckBoxTemplateClosure.Build and this context,
			// not a tree built here.
			var templateSetter = new Setter();
			context.PushParent(templateSetter);
			templateSetter.Property = TemplatedControl.TemplateProperty;
			var template = new ControlTemplate();
			context.PushParent(template);
			template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<Control>(CheckBoxTemplateClosure.Build, context);
			context.PopParent();
			templateSetter.Value = template;
			context.PopParent();
			checkBoxStyle.Setters.Add(templateSetter);
			EndStyle(checkBoxStyle);

			// These base part styles carry the unchecked values that the state styles below
			// replace.
			var rectangleStyle = BeginStyle(Part(CheckBoxSelector(), typeof(Border), "NormalRectangle"));
			rectangleStyle.Setters.Add(Dynamic(Border.BackgroundProperty, "CheckBoxCheckBackgroundFillUnchecked"));
			rectangleStyle.Setters.Add(Dynamic(Border.BorderBrushProperty, "CheckBoxCheckBackgroundStrokeUnchecked"));
			rectangleStyle.Setters.Add(Static(Border.BorderThicknessProperty, "CheckBoxBorderThickness"));
			EndStyle(rectangleStyle);

			var glyphStyle = BeginStyle(Part(CheckBoxSelector(), typeof(FontIcon), "CheckGlyph"));
			glyphStyle.Setters.Add(Dynamic(IconElement.ForegroundProperty, "CheckBoxCheckGlyphForegroundUnchecked"));
			// The glyph starts invisible. Only the checked and indeterminate state styles raise
			// its opacity to 1.
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0D));
			glyphStyle.Setters.Add(Dynamic(FontIcon.GlyphProperty, "CheckBoxCheckedGlyph"));
			EndStyle(glyphStyle);

			var presenterStyle = BeginStyle(Part(CheckBoxSelector(), typeof(ContentPresenter), "ContentPresenter"));
			presenterStyle.Setters.Add(Dynamic(TextBlock.ForegroundProperty, "CheckBoxForegroundUnchecked"));
			EndStyle(presenterStyle);

			// The unchecked hover, pressed and disabled glyph styles change only the foreground,
			// so opacity stays at the base value of 0.
			AddStateStyles("UncheckedPointerOver", ":pointerover");
			EndStyle(BeginGlyphStyle("UncheckedPointerOver", ":pointerover"));

			AddStateStyles("UncheckedPressed", ":pressed");
			EndStyle(BeginGlyphStyle("UncheckedPressed", ":pressed"));

			AddStateStyles("UncheckedDisabled", ":disabled");
			EndStyle(BeginGlyphStyle("UncheckedDisabled", ":disabled"));

			// Checked sets the glyph explicitly, since an indeterminate glyph must not carry over.
			AddStateStyles("Checked", ":checked");
			glyphStyle = BeginGlyphStyle("Checked", ":checked");
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1D));
			glyphStyle.Setters.Add(Dynamic(FontIcon.GlyphProperty, "CheckBoxCheckedGlyph"));
			EndStyle(glyphStyle);

			// The combined checked states do not set Glyph, so the glyph comes from a less
			// specific matching style. They restate opacity 1 along with their own foreground.
			AddStateStyles("CheckedPointerOver", ":checked", ":pointerover");
			glyphStyle = BeginGlyphStyle("CheckedPointerOver", ":checked", ":pointerover");
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1D));
			EndStyle(glyphStyle);

			AddStateStyles("CheckedPressed", ":checked", ":pressed");
			glyphStyle = BeginGlyphStyle("CheckedPressed", ":checked", ":pressed");
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1D));
			EndStyle(glyphStyle);

			AddStateStyles("CheckedDisabled", ":checked", ":disabled");
			glyphStyle = BeginGlyphStyle("CheckedDisabled", ":checked", ":disabled");
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1D));
			EndStyle(glyphStyle);

			// A CheckBox in :indeterminate:pointerover still matches :indeterminate, so the glyph
			// set here carries into the indeterminate sub-states that follow.
			AddStateStyles("Indeterminate", ":indeterminate");
			glyphStyle = BeginGlyphStyle("Indeterminate", ":indeterminate");
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1D));
			glyphStyle.Setters.Add(Dynamic(FontIcon.GlyphProperty, "CheckBoxIndeterminateGlyph"));
			EndStyle(glyphStyle);

			AddStateStyles("IndeterminatePointerOver", ":indeterminate", ":pointerover");
			glyphStyle = BeginGlyphStyle("IndeterminatePointerOver", ":indeterminate", ":pointerover");
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1D));
			EndStyle(glyphStyle);

			AddStateStyles("IndeterminatePressed", ":indeterminate", ":pressed");
			glyphStyle = BeginGlyphStyle("IndeterminatePressed", ":indeterminate", ":pressed");
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1D));
			EndStyle(glyphStyle);

			AddStateStyles("IndeterminateDisabled", ":indeterminate", ":disabled");
			glyphStyle = BeginGlyphStyle("IndeterminateDisabled", ":indeterminate", ":disabled");
			glyphStyle.Setters.Add(new Setter(Visual.OpacityProperty, 1D));
			EndStyle(glyphStyle);

			// Pops the Styles parent pushed at the start, leaving the stack empty, then completes
			// the name scope.
			context.PopParent();
			context.AvaloniaNameScope.Complete();
		}
	}
}
