/*
 * Supplies the XML namespace table that compiled style code uses to resolve type names. The
 * table's single entry is the default namespace. It maps to every CLR namespace that four Avalonia
 * assemblies declare under Avalonia's XML namespace, plus the library's two control namespaces.
 * One shared instance, filled lazily, acts both as the namespace-info provider and as a minimal
 * service provider, and Resolve asks a type resolver built around it. Each singleton class in
 * StylesBuilder returns that same instance, so every style file resolves type names in the same
 * way.
 */
namespace CompiledAvaloniaXaml
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Avalonia.Markup.Xaml;
    using Avalonia.Markup.Xaml.XamlIl.Runtime;
    using Avalonia.Metadata;

    /// <summary>
    /// The XML namespaces a style file's type names resolve in: its default namespace holds
    /// Avalonia's own CLR namespaces and the library's controls, so a binding path such as
    /// <c>$parent[TabStripItem]</c> finds its type.
    /// </summary>
    internal sealed class StyleNamespaceInfo : IAvaloniaXamlIlXmlNamespaceInfoProvider, IServiceProvider
    {
        /// <summary>
        /// Only XmlnsDefinition attributes that declare exactly this XML namespace are taken; the
        /// string comparison is ordinal and case-sensitive.
        /// </summary>
        private const string AvaloniaXmlNamespace = "https://github.com/avaloniaui";
        /// <summary>
        /// Listed by name rather than read from attributes, so a new control namespace in the
        /// library has to be added here before its types can be found by name.
        /// </summary>
        private static readonly string[] LibraryNamespaces = { "FluentAvalonia.UI.Controls", "FluentAvalonia.UI.Controls.Primitives" };
        /// <summary>
        /// Built on the first read of XmlNamespaces and reused after that.
        /// </summary>
        private IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> _namespaces;
        /// <summary>
        /// Created on the first call to Resolve and reused for every later call.
        /// </summary>
        private IXamlTypeResolver _resolver;

        /// <summary>
        /// The one instance that every singleton class below returns; it is created when this type
        /// is first used.
        /// </summary>
        public static StyleNamespaceInfo Instance { get; } = new StyleNamespaceInfo();

        /// <summary>
        /// The only key is the empty prefix, so no prefixed XML namespace has an entry of its own
        /// in this table.
        /// </summary>
        public IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces =>
            _namespaces ??= new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> { [""] = DefaultNamespace() };

        /// <summary>Resolves a type name of the default XML namespace, as a binding's type resolver.</summary>
        public Type Resolve(string xmlNamespace, string name)
        {
            // The inner provider is given this object as its parent services, and GetService below
            // answers only the namespace-info request from that side.
            _resolver ??= (IXamlTypeResolver)XamlIlRuntimeHelpers.CreateInnerServiceProviderV1(this).GetService(typeof(IXamlTypeResolver));
            // A name with no XML namespace is passed through as it is, and any other as
            // prefix:name. So ("", "TabStripItem") resolves "TabStripItem", and ("x", "Foo")
            // resolves "x:Foo".
            return _resolver.Resolve(string.IsNullOrEmpty(xmlNamespace) ? name : xmlNamespace + ":" + name);
        }

        /// <summary>
        /// Answers the namespace-info interface with this object and every other service type with
        /// null.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType) =>
            serviceType == typeof(IAvaloniaXamlIlXmlNamespaceInfoProvider) ? this : null;

        private static List<AvaloniaXamlIlXmlNamespaceInfo> DefaultNamespace()
        {
            // Types chosen to reach Avalonia's base, controls, data-binding and markup assemblies;
            // each assembly is scanned for its namespace declarations.
            var assemblies = new[]
            {
                typeof(Avalonia.AvaloniaObject).Assembly,
                typeof(Avalonia.Controls.Control).Assembly,
                typeof(Avalonia.Data.Binding).Assembly,
                typeof(Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension).Assembly,
            };
            // One entry for each matching attribute, in assembly order, tagged with the short name
            // of the declaring assembly. Nothing removes repeats, so if two of these types share
            // an assembly, its namespaces appear twice.
            var result = assemblies
                .SelectMany(asm => asm.GetCustomAttributes<XmlnsDefinitionAttribute>()
                    .Where(a => a.XmlNamespace == AvaloniaXmlNamespace)
                    .Select(a => new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = a.ClrNamespace, ClrAssemblyName = asm.GetName().Name }))
                .ToList();
            // The library's own assembly, found through this type, supplies the assembly name for
            // both control namespaces.
            var library = typeof(StyleNamespaceInfo).Assembly.GetName().Name;
            // Appended after all of Avalonia's entries, so the library's namespaces come last in
            // the list.
            result.AddRange(LibraryNamespaces.Select(ns => new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = ns, ClrAssemblyName = library }));
            return result;
        }
    }

    internal partial class StylesBuilder
    {
        // The namespace-info singletons the populates hand their contexts, one per style file.
        internal static class AutoCompleteBoxStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class SplitButtonStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class DropDownButtonStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class CaptionButtonsStyleHost { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class CarouselStyleHost { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class CheckBoxStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class OverflowPresenterStyleProvider { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class SeparatorStyleProvider { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class FrameStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class HyperlinkButtonStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class ListViewHeaderItemStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class ListViewStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class MenuFlyoutSeparatorStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class BackButtonNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class RadioMenuFlyoutItemStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class CalendarStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class ContentControlStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class DataValidationErrorsSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class EmbeddableControlRootSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class FocusAdornerSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class GridSplitterSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class ItemsControlSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class LabelSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class MenuItemStylesSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class MenuStylesSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class NativeMenuBarStylesSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class NumericUpDownStylesSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class OverlayPopupHostStylesSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class PopupRootStylesSingleton { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class TabStripItemStylesTypeInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class TabStripStylesTypeInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class UserControlStylesProvider { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class WindowNotificationManagerStylesProvider { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class WindowStylesProvider { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class ColorPickerButtonStylesProvider { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
        internal static class CoreWindowStylesNamespaceInfo { public static StyleNamespaceInfo Singleton => StyleNamespaceInfo.Instance; }
    }
}
