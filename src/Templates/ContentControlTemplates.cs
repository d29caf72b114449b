/*
 * Holds the shared content-presenter builders and the simple templates built from them.
 * ContentOnlyPresenter binds content, content template, alignments and padding.
 * ContentPresenterPart adds the surface bindings on top of it: background, border brush, border
 * thickness and corner radius. The ContentControl and Label templates here, and the hyperlink and
 * split-button part templates, all reuse ContentPresenterPart. The drop-down button uses only
 * ContentOnlyPresenter, because its Root border draws the surface. ItemsControl wraps an items
 * presenter in a border, and EmbeddableControlRoot places a presenter under a visual layer
 * manager.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Layout;

    internal partial class StylesBuilder
    {
        /// <summary>A presenter of the templated control's content, its padding and alignments.</summary>
        internal static ContentPresenter ContentOnlyPresenter(IServiceProvider sp, string name) =>
            new ContentPresenter().Named(sp, name)
                .Bound(ContentPresenter.ContentProperty, ContentControl.ContentProperty)
                .Bound(ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty)
                .Bound(ContentPresenter.HorizontalContentAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty)
                .Bound(ContentPresenter.VerticalContentAlignmentProperty, ContentControl.VerticalContentAlignmentProperty)
                .Bound(ContentPresenter.PaddingProperty, TemplatedControl.PaddingProperty);

        /// <summary>The presenter of a content control's template, bound to the templated control.</summary>
        internal static ContentPresenter ContentPresenterPart(IServiceProvider sp, string name = "PART_ContentPresenter")
        {
            // Starting from ContentOnlyPresenter keeps the content bindings identical in both
            // builders, so this one adds only the surface bindings. The name defaults to
            // PART_ContentPresenter, and the hyperlink button passes ContentPresenter instead.
            return ContentOnlyPresenter(sp, name)
                .Bound(ContentPresenter.BackgroundProperty, TemplatedControl.BackgroundProperty)
                .Bound(ContentPresenter.BorderBrushProperty, TemplatedControl.BorderBrushProperty)
                .Bound(ContentPresenter.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
                .Bound(ContentPresenter.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty);
        }

        /// <summary>ContentControl: one presenter.</summary>
        internal static class ContentTemplateClosure
        {
            /// <summary>
            /// With no name passed, the presenter carries the default PART_ContentPresenter.
            /// </summary>
            public static object Build(IServiceProvider sp) => ContentPresenterPart(sp);
        }

        /// <summary>Label: one presenter that underlines the access key of its text.</summary>
        internal static class LabelTemplateContent
        {
            /// <summary>
            /// This is the same presenter as ContentControl's, plus access-key recognition, set
            /// after the bindings ContentPresenterPart applied.
            /// </summary>
            public static object Build(IServiceProvider sp) =>
                ContentPresenterPart(sp).Set(ContentPresenter.RecognizesAccessKeyProperty, true);
        }

        /// <summary>ItemsControl: a border round the items presenter and the owner's panel.</summary>
        internal static class ItemsControlTemplateContent
        {
            /// <summary>
            /// Padding goes on the border, not the presenter, so the owner's items panel is inset
            /// inside the drawn surface.
            /// </summary>
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new ItemsPresenter().Named(sp, "PART_ItemsPresenter").Bound(ItemsPresenter.ItemsPanelProperty, ItemsControl.ItemsPanelProperty),
            }.BoundSurface()
                .Bound(Decorator.PaddingProperty, TemplatedControl.PaddingProperty);
        }

        /// <summary>
        /// EmbeddableControlRoot: its background, and the layer manager that popups, adorners and
        /// focus visuals need round the presenter.
        /// </summary>
        internal static class EmbeddableControlRootTemplateContent
        {
            /// <summary>
            /// Both borders share the panel's one cell. The fallback border comes first, so it lies
            /// underneath, and it is kept out of hit testing so it never takes input meant for the
            /// content. The second border draws the root's Background round the layer manager.
            /// </summary>
            public static object Build(IServiceProvider sp) => new Panel
            {
                Children =
                {
                    new Border().Named(sp, "PART_TransparencyFallback").Set(Avalonia.Input.InputElement.IsHitTestVisibleProperty, false),
                    new Border
                    {
                        Child = new VisualLayerManager
                        {
                            Child = new ContentPresenter().Named(sp, "PART_ContentPresenter")
                                .Bound(ContentPresenter.ContentProperty, ContentControl.ContentProperty)
                                .Bound(ContentPresenter.ContentTemplateProperty, ContentControl.ContentTemplateProperty),
                        },
                    }.Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty),
                },
            };
        }
    }
}
