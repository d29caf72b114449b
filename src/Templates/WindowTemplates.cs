namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia.Controls;
    using Avalonia.Controls.Notifications;
    using Avalonia.Controls.Primitives;
    using Avalonia.Controls.Templates;
    using Avalonia.Input;

    internal partial class StylesBuilder
    {
        /// <summary>UserControl: one presenter.</summary>
        internal static class UserControlTemplateContent
        {
            public static object Build(IServiceProvider sp) => ContentPresenterPart(sp);
        }

        /// <summary>
        /// WindowNotificationManager: the panel the manager puts its cards in, placed by the
        /// position styles, which also shows a notification's title and message.
        /// </summary>
        internal static class WindowNotificationManagerTemplateContent
        {
            public static object Build(IServiceProvider sp) => new ReversibleStackPanel
            {
                DataTemplates =
                {
                    new FuncDataTemplate<INotification>((_, _) => new StackPanel
                    {
                        Children =
                        {
                            new TextBlock().BoundToData(TextBlock.TextProperty, nameof(INotification.Title)),
                            new TextBlock().BoundToData(TextBlock.TextProperty, nameof(INotification.Message)),
                        },
                    }),
                },
            }.Named(sp, "PART_Items");
        }

        /// <summary>
        /// Window: the fallback shown where transparency is unavailable, and the layer manager
        /// that overlay popups, adorners and notifications need round the presenter.
        /// </summary>
        internal static class WindowTemplateContent
        {
            public static object Build(IServiceProvider sp) => new Panel
            {
                Children =
                {
                    new Border().Named(sp, "PART_TransparencyFallback").Set(InputElement.IsHitTestVisibleProperty, false),
                    new VisualLayerManager { Child = ContentPresenterPart(sp) },
                },
            };
        }
    }
}
