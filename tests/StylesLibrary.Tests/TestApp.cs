using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;
using Avalonia.Themes.Fluent;
using Avalonia.Threading;
using Avalonia.VisualTree;
using StylesLibrary.Tests;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(TestApp))]
// The tests add styles to the one application in turn: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StylesLibrary.Tests
{
    /// <summary>The host the styles need: Avalonia's Fluent theme first, as an app holds it.</summary>
    public class TestApp : Application
    {
        public override void Initialize() => Styles.Add(new FluentTheme());

        public static AppBuilder BuildAvaloniaApp() =>
            AppBuilder.Configure<TestApp>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
    }

    /// <summary>Hosts built styles in the application and shows controls in a window.</summary>
    public static class Host
    {
        /// <summary>The service provider Avalonia's own loader hands compiled XAML.</summary>
        public static IServiceProvider Services => XamlIlRuntimeHelpers.CreateRootServiceProviderV2();

        /// <summary>Adds the styles after the theme; disposing removes them again.</summary>
        public static IDisposable AddStyles(params IStyle[] styles)
        {
            var appStyles = Application.Current.Styles;
            foreach (var style in styles)
                appStyles.Add(style);
            return new Removal(() => { foreach (var style in styles) appStyles.Remove(style); });
        }

        public static Window Show(Control content, double width = 400, double height = 300)
        {
            var window = new Window { Content = content, Width = width, Height = height };
            window.Show();
            Settle();
            return window;
        }

        public static void Settle()
        {
            Dispatcher.UIThread.RunJobs();
            AvaloniaHeadlessPlatform.ForceRenderTimerTick();
            Dispatcher.UIThread.RunJobs();
        }

        /// <summary>The template part of <paramref name="owner"/> with this name.</summary>
        public static T Part<T>(this TemplatedControl owner, string name) where T : Control =>
            owner.TemplateChildren<T>().Single(c => c.Name == name);

        public static IEnumerable<T> TemplateChildren<T>(this TemplatedControl owner) where T : Control =>
            owner.GetVisualDescendants().OfType<T>().Where(c => c.TemplatedParent == owner);

        private sealed class Removal : IDisposable
        {
            private readonly Action _action;
            public Removal(Action action) => _action = action;
            public void Dispose() => _action();
        }
    }
}
