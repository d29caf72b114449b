/*
 * Builds the templates for data validation errors, the focus adorner and the grid splitter. Both
 * validation variants go through DataValidationErrorsHost, which docks an errors view beside the
 * wrapped content and differs only in which edge the errors take. The inline variant shows
 * ErrorList directly. The tooltip variant shows a mark whose tool tip holds an ErrorList. Literal
 * values go in through Set at template priority. Brushes are dynamic resources, so they follow
 * theme changes. Thicknesses and margins are static resources, looked up once when the template is
 * built.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Controls.Shapes;
    using Avalonia.Layout;
    using Avalonia.Media;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// A DataValidationErrors template: the owner's errors, shown through the error template
        /// while the owner has any, docked beside the presenter of the wrapped content.
        /// </summary>
        private static Control DataValidationErrorsHost(IServiceProvider sp, Dock errorsDock)
        {
            // The DataContext is the owner, so the two data paths read the Errors and HasErrors
            // attached properties from the owner rather than from the DataValidationErrors
            // control. Without errors the whole view is hidden, so it takes no room at its edge.
            var errors = new ContentControl()
                .Set(DockPanel.DockProperty, errorsDock)
                .Bound(ContentControl.ContentTemplateProperty, DataValidationErrors.ErrorTemplateProperty)
                .Bound(StyledElement.DataContextProperty, DataValidationErrors.OwnerProperty)
                .BoundToData(ContentControl.ContentProperty, "(DataValidationErrors.Errors)")
                .BoundToData(Visual.IsVisibleProperty, "(DataValidationErrors.HasErrors)");
            // The presenter is added after the errors view, so with LastChildFill it is the child
            // that fills the rest of the panel. For example, Dock.Bottom puts the errors under the
            // content, and Dock.Right puts them to its right.
            return new DockPanel
            {
                LastChildFill = true,
                Children = { errors, ContentPresenterPart(sp) },
            };
        }

        /// <summary>The errors as a list of texts in the error brush.</summary>
        private static ItemsControl ErrorList(IServiceProvider sp) =>
            new ItemsControl()
                .BoundToData(ItemsControl.ItemsSourceProperty, ".")
                .Dynamic(TemplatedControl.ForegroundProperty, "SystemControlErrorTextForegroundBrush", sp);

        internal static class InlineDataValidationErrorTemplateContent
        {
            /// <summary>
            /// The list binds ItemsSource to ".", which is the errors collection the host's
            /// ContentControl passes in as content.
            /// </summary>
            public static object Build(IServiceProvider sp) => ErrorList(sp);
        }

        internal static class InlineDataValidationContentTemplateContent
        {
            /// <summary>
            /// Errors go under the wrapped content.
            /// </summary>
            public static object Build(IServiceProvider sp) => DataValidationErrorsHost(sp, Dock.Bottom);
        }

        /// <summary>An error mark whose tool tip lists the errors.</summary>
        internal static class TooltipDataValidationErrorTemplateContent
        {
            public static object Build(IServiceProvider sp)
            {
                // The ellipse is 14 by 14 and has 4 of margin on each side, so it takes 22 units
                // across beside the content. Its fill uses the same error brush as the list.
                var mark = new Ellipse()
                    .Set(Layoutable.WidthProperty, 14d).Set(Layoutable.HeightProperty, 14d)
                    .Set(Layoutable.MarginProperty, new Thickness(4, 0))
                    .Dynamic(Shape.FillProperty, "SystemControlErrorTextForegroundBrush", sp)
                    .Set(ToolTip.TipProperty, ErrorList(sp));
                return mark;
            }
        }

        internal static class TooltipDataValidationContentTemplateContent
        {
            /// <summary>
            /// The mark goes to the right of the wrapped content.
            /// </summary>
            public static object Build(IServiceProvider sp) => DataValidationErrorsHost(sp, Dock.Right);
        }

        /// <summary>Two strokes round the focused control, the secondary inside the primary.</summary>
        internal static class FocusAdornerTemplateContent
        {
            /// <summary>
            /// The outer border takes the primary stroke and the margin around the control. The
            /// inner border draws the secondary stroke inside it.
            /// </summary>
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new Border()
                    .Static(Border.BorderThicknessProperty, "SystemControlFocusVisualSecondaryThickness", sp)
                    .Dynamic(Border.BorderBrushProperty, "SystemControlFocusVisualSecondaryBrush", sp),
            }.Static(Layoutable.MarginProperty, "SystemControlFocusVisualMargin", sp)
                .Static(Border.BorderThicknessProperty, "SystemControlFocusVisualPrimaryThickness", sp)
                .Dynamic(Border.BorderBrushProperty, "SystemControlFocusVisualPrimaryBrush", sp);
        }

        /// <summary>The shape shown where the splitter would go while it is dragged.</summary>
        internal static class GridSplitterPreviewContentTemplateContent
        {
            /// <summary>
            /// The key names an accent colour rather than a brush.
            /// </summary>
            public static object Build(IServiceProvider sp) =>
                new Rectangle().Dynamic(Shape.FillProperty, "SystemAccentColor", sp);
        }

        internal static class GridSplitterTemplateContent
        {
            /// <summary>
            /// The splitter draws nothing but its own surface, taken from the templated control.
            /// </summary>
            public static object Build(IServiceProvider sp) => new Border()
                .BoundSurface();
        }
    }
}
