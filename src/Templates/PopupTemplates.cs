/*
 * Builds the templates for the two popup hosts and for NumericUpDown. The two hosts share
 * PopupHost: a layout transform around a popup layer manager and the content presenter. They
 * differ only in the host property that supplies the transform. NumericUpDown puts a borderless,
 * transparent text box inside a ButtonSpinner. The spinner takes the owner's surface and spin
 * settings, so only one box is drawn.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;
    using Avalonia.Media;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// A popup host's template: the presenter of the popup's child, drawing the host's
        /// background and corners, in the layer manager a popup needs, transformed as the host is.
        /// </summary>
        private static Control PopupHost(IServiceProvider sp, AvaloniaProperty transform) => new LayoutTransformControl
        {
            Child = new VisualLayerManager { IsPopup = true, Child = ContentPresenterPart(sp) },
        }.Bound(LayoutTransformControl.LayoutTransformProperty, transform);

        internal static class OverlayPopupHostTemplateClosure
        {
            /// <summary>
            /// The transform follows OverlayPopupHost.TransformProperty.
            /// </summary>
            public static object Build(IServiceProvider sp) => PopupHost(sp, OverlayPopupHost.TransformProperty);
        }

        internal static class PopupRootTemplateClosure
        {
            /// <summary>
            /// The transform follows PopupRoot.TransformProperty.
            /// </summary>
            public static object Build(IServiceProvider sp) => PopupHost(sp, PopupRoot.TransformProperty);
        }

        /// <summary>
        /// NumericUpDown: <c>ButtonSpinner#PART_Spinner</c> drawing the box, with
        /// <c>TextBox#PART_TextBox</c> as its content so that the arrow keys reach the spinner.
        /// </summary>
        internal static class NumericUpDownTemplateClosure
        {
            /// <summary>
            /// The spinner draws the owner's background, border and corners. The text box sets a
            /// transparent background and zero border thickness, so it adds no second frame. The
            /// stretch content alignments make the text box fill the spinner apart from its
            /// buttons.
            /// </summary>
            public static object Build(IServiceProvider sp) => new ButtonSpinner
            {
                Content = new TextBox().Named(sp, "PART_TextBox")
                    .Bound(TextBox.TextProperty, NumericUpDown.TextProperty)
                    .Bound(TemplatedControl.PaddingProperty, TemplatedControl.PaddingProperty)
                    .Set(TemplatedControl.BackgroundProperty, Brushes.Transparent)
                    .Set(TemplatedControl.BorderThicknessProperty, new Thickness(0)),
            }.Named(sp, "PART_Spinner")
                .Bound(TemplatedControl.BackgroundProperty, TemplatedControl.BackgroundProperty)
                .Bound(TemplatedControl.BorderBrushProperty, TemplatedControl.BorderBrushProperty)
                .Bound(TemplatedControl.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
                .Bound(TemplatedControl.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty)
                .Bound(ButtonSpinner.AllowSpinProperty, NumericUpDown.AllowSpinProperty)
                .Bound(ButtonSpinner.ShowButtonSpinnerProperty, NumericUpDown.ShowButtonSpinnerProperty)
                .Bound(ButtonSpinner.ButtonSpinnerLocationProperty, NumericUpDown.ButtonSpinnerLocationProperty)
                .Set(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch)
                .Set(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Stretch);
        }
    }
}
