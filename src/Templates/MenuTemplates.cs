namespace CompiledAvaloniaXaml
{
    using System;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Controls.Converters;
    using Avalonia.Controls.Presenters;
    using Avalonia.Controls.Primitives;
    using Avalonia.Data;
    using Avalonia.Data.Converters;
    using Avalonia.Layout;
    using Avalonia.Markup.Xaml.MarkupExtensions;
    using Avalonia.Media;
    using Avalonia.Styling;
    using FluentAvalonia.UI.Controls;

    internal partial class StylesBuilder
    {
        /// <summary>
        /// A menu item's submenu: the popup that follows IsSubMenuOpen both ways, round the items
        /// presenter and the owner's panel, drawn like a menu flyout.
        /// </summary>
        private static Popup SubMenuPopup(IServiceProvider sp, PlacementMode placement) => new Popup
        {
            Child = new Border
            {
                Child = new ItemsPresenter().Named(sp, "PART_ItemsPresenter").Bound(ItemsPresenter.ItemsPanelProperty, ItemsControl.ItemsPanelProperty),
            }.Dynamic(Border.BackgroundProperty, "MenuFlyoutPresenterBackground", sp)
                .Dynamic(Border.BorderBrushProperty, "MenuFlyoutPresenterBorderBrush", sp)
                .Dynamic(Border.BorderThicknessProperty, "MenuFlyoutPresenterBorderThemeThickness", sp)
                .Dynamic(Border.CornerRadiusProperty, "OverlayCornerRadius", sp)
                .Static(Decorator.PaddingProperty, "MenuFlyoutPresenterThemePadding", sp),
        }.Named(sp, "PART_Popup")
            .Bound(Popup.IsOpenProperty, MenuItem.IsSubMenuOpenProperty, BindingMode.TwoWay)
            .Set(Popup.PlacementProperty, placement);

        /// <summary>The presenter of a menu item's header, which underlines its access key.</summary>
        private static ContentPresenter HeaderPresenter(IServiceProvider sp) =>
            new ContentPresenter().Named(sp, "PART_HeaderPresenter")
                .Bound(ContentPresenter.ContentProperty, HeaderedSelectingItemsControl.HeaderProperty)
                .Bound(ContentPresenter.ContentTemplateProperty, HeaderedSelectingItemsControl.HeaderTemplateProperty)
                .Set(ContentPresenter.RecognizesAccessKeyProperty, true)
                .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center);

        /// <summary>The input gesture of a menu item, written as the platform writes it.</summary>
        private static TextBlock GestureText(IServiceProvider sp, string name) =>
            new TextBlock().Named(sp, name)
                .Bound(TextBlock.TextProperty, MenuItem.InputGestureProperty, converter: new PlatformKeyGestureConverter())
                .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center);

        /// <summary>
        /// MenuItem in a submenu: <c>Border#PART_LayoutRoot</c> round the icon, header, gesture
        /// text and chevron, in that order, beside the submenu popup.
        /// </summary>
        internal static class MenuItemTemplateContent
        {
            public static object Build(IServiceProvider sp)
            {
                var layoutRoot = new Border
                {
                    Child = new Grid
                    {
                        ColumnDefinitions = new ColumnDefinitions("Auto,*,Auto,Auto"),
                        Children =
                        {
                            new ContentPresenter().Named(sp, "PART_IconPresenter")
                                .Bound(ContentPresenter.ContentProperty, MenuItem.IconProperty)
                                .Dynamic(Layoutable.MarginProperty, "MenuIconPresenterMargin", sp),
                            HeaderPresenter(sp).Set(Grid.ColumnProperty, 1),
                            GestureText(sp, "PART_InputGestureText").Set(Grid.ColumnProperty, 2)
                                .Dynamic(Layoutable.MarginProperty, "MenuInputGestureTextMargin", sp),
                            new SymbolIcon().Named(sp, "PART_ChevronPath").Set(Grid.ColumnProperty, 3)
                                .Set(SymbolIcon.SymbolProperty, Symbol.ChevronRight)
                                .Static(Layoutable.MarginProperty, "MenuFlyoutItemChevronMargin", sp)
                                .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                        },
                    },
                }.Named(sp, "PART_LayoutRoot")
                    .BoundSurface()
                    .Bound(Decorator.PaddingProperty, TemplatedControl.PaddingProperty)
                    .Static(Layoutable.MarginProperty, "MenuFlyoutItemMargin", sp)
                    .Static(Layoutable.MinHeightProperty, "MenuFlyoutThemeMinHeight", sp);
                var popup = SubMenuPopup(sp, PlacementMode.RightEdgeAlignedTop)
                    .Dynamic(Popup.HorizontalOffsetProperty, "MenuFlyoutSubItemPopupHorizontalOffset", sp);
                return new Panel { Children = { layoutRoot, popup } };
            }
        }

        /// <summary>MenuItem on a menu bar: its header, and its submenu popup below it.</summary>
        internal static class MenuBarItemTemplateContent
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new Panel
                {
                    Children =
                    {
                        HeaderPresenter(sp).Bound(Layoutable.MarginProperty, TemplatedControl.PaddingProperty),
                        SubMenuPopup(sp, PlacementMode.BottomEdgeAlignedLeft),
                    },
                },
            }.Named(sp, "PART_LayoutRoot")
                .BoundSurface();
        }

        /// <summary>MenuItem whose header is "-": a Separator, which the menu separator style draws.</summary>
        internal static class MenuItemSeparatorTemplateContent
        {
            public static object Build(IServiceProvider sp) => new Separator();
        }

        internal static class SeparatorTemplateContent
        {
            public static object Build(IServiceProvider sp) =>
                new Border().Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
        }

        /// <summary>Menu: its items in the owner's panel, a row by default.</summary>
        internal static class MenuTemplateClosure
        {
            public static object Build(IServiceProvider sp) => ItemsControlTemplateContent.Build(sp);
        }

        /// <summary>
        /// NativeMenuBar: the menu that shows the window's native menu items, whose containers
        /// take their headers, enabled states, gestures and submenus from those items and forward
        /// clicks to them. The bar shows while the window's menu is not exported, through the
        /// style's inverse converter, on a panel round the menu, since NativeMenuBar binds the
        /// menu's own IsVisible itself.
        /// </summary>
        internal static class NativeMenuBarTemplateClosure
        {
            public static object Build(IServiceProvider sp)
            {
                var itemStyle = new Style(x => x.OfType<MenuItem>())
                {
                    Setters =
                    {
                        new Setter(HeaderedSelectingItemsControl.HeaderProperty, new Binding("Header")),
                        new Setter(Control.IsEnabledProperty, new Binding("IsEnabled")),
                        new Setter(MenuItem.InputGestureProperty, new Binding("Gesture")),
                        new Setter(ItemsControl.ItemsSourceProperty, new Binding("Menu.Items")),
                        new Setter(NativeMenuBar.EnableMenuItemClickForwardingProperty, true),
                    },
                };
                var root = new Panel { Children = { new Menu { Styles = { itemStyle } }.Named(sp, "PART_NativeMenuPresenter") } };
                root.Bind(Visual.IsVisibleProperty, new Binding("$parent[TopLevel].(NativeMenu.IsNativeMenuExported)")
                {
                    Converter = (IValueConverter)new StaticResourceExtension("NativeMenuInverseBoolConverter").ProvideValue(sp),
                    TypeResolver = StyleNamespaceInfo.Instance.Resolve,
                });
                return root;
            }
        }

        /// <summary>
        /// RadioMenuFlyoutItem: <c>Border#LayoutRoot</c> round <c>Grid#LayoutRootGrid</c>, which
        /// holds the check glyph, the icon and the text in one cell, and the gesture text.
        /// </summary>
        internal static class RadioMenuFlyoutItemTemplateBuilder
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitions("Auto,*,Auto"),
                    Children =
                    {
                        new FluentAvalonia.UI.Controls.PathIcon().Named(sp, "CheckGlyph")
                            .Set(FluentAvalonia.UI.Controls.PathIcon.DataProperty, new EllipseGeometry(new Rect(4, 4, 8, 8)))
                            .Set(Layoutable.WidthProperty, 20d)
                            .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                        new Viewbox
                        {
                            Child = new ContentPresenter().Named(sp, "IconContent").Bound(ContentPresenter.ContentProperty, MenuItem.IconProperty),
                        }.Named(sp, "IconRoot")
                            .Set(Grid.ColumnProperty, 1)
                            .Set(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Left)
                            .Set(Layoutable.WidthProperty, 16d),
                        new TextBlock().Named(sp, "TextBlock")
                            .Bound(TextBlock.TextProperty, HeaderedSelectingItemsControl.HeaderProperty)
                            .Set(Grid.ColumnProperty, 1)
                            .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center),
                        GestureText(sp, "KeyboardAcceleratorTextBlock").Set(Grid.ColumnProperty, 2),
                    },
                }.Named(sp, "LayoutRootGrid"),
            }.Named(sp, "LayoutRoot")
                .BoundSurface();
        }
    }
}
