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
        /// <summary>Calendar: the month control, which Calendar takes as the first child of its root.</summary>
        internal static class CalendarTemplateContent
        {
            public static object Build(IServiceProvider sp) => new StackPanel
            {
                Children =
                {
                    new CalendarItem().Named(sp, "PART_CalendarItem")
                        .Bound(TemplatedControl.BackgroundProperty, TemplatedControl.BackgroundProperty)
                        .Bound(TemplatedControl.BorderBrushProperty, TemplatedControl.BorderBrushProperty)
                        .Bound(TemplatedControl.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
                        .Bound(TemplatedControl.CornerRadiusProperty, TemplatedControl.CornerRadiusProperty),
                },
            }.Named(sp, "PART_Root");
        }

        /// <summary>
        /// CalendarItem: the header button and the previous/next buttons over the month and year
        /// grids, which CalendarItem fills with its day titles and buttons itself.
        /// </summary>
        internal static class CalendarItemTemplateContent
        {
            public static object Build(IServiceProvider sp) => new Border
            {
                Child = new Grid
                {
                    RowDefinitions = new RowDefinitions("Auto,*"),
                    Children =
                    {
                        new Grid
                        {
                            ColumnDefinitions = new ColumnDefinitions("5*,*,*"),
                            Children =
                            {
                                new Button().Named(sp, "PART_HeaderButton"),
                                new Button().Named(sp, "PART_PreviousButton").Set(Grid.ColumnProperty, 1).Set(ContentControl.ContentProperty, "<"),
                                new Button().Named(sp, "PART_NextButton").Set(Grid.ColumnProperty, 2).Set(ContentControl.ContentProperty, ">"),
                            },
                        },
                        new Grid { RowDefinitions = new RowDefinitions("Auto,Auto,Auto,Auto,Auto,Auto,Auto"), ColumnDefinitions = new ColumnDefinitions("Auto,Auto,Auto,Auto,Auto,Auto,Auto") }
                            .Named(sp, "PART_MonthView").Set(Grid.RowProperty, 1),
                        new Grid { RowDefinitions = new RowDefinitions("*,*,*"), ColumnDefinitions = new ColumnDefinitions("*,*,*,*") }
                            .Named(sp, "PART_YearView").Set(Grid.RowProperty, 1),
                    },
                },
            }.BoundSurface();
        }

        /// <summary>A week-day title: the day name CalendarItem gives as the data context.</summary>
        internal static class CalendarItemDayTitleContent
        {
            public static object Build(IServiceProvider sp) => new TextBlock()
                .BoundToData(TextBlock.TextProperty, ".")
                .Set(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Center)
                .Set(Layoutable.VerticalAlignmentProperty, VerticalAlignment.Center);
        }

        internal static class CalendarDayButtonTemplateContent
        {
            public static object Build(IServiceProvider sp) => CalendarCell(sp);
        }

        internal static class CalendarButtonTemplateContent
        {
            public static object Build(IServiceProvider sp) => CalendarCell(sp);
        }

        internal static class CalendarDayFocusAdornerContent
        {
            public static object Build(IServiceProvider sp) => FocusRing(sp);
        }

        internal static class CalendarButtonFocusAdornerContent
        {
            public static object Build(IServiceProvider sp) => FocusRing(sp);
        }

        /// <summary>
        /// A day, month or year cell: <c>Border#Root</c> round the <c>Ellipse#Background</c> fill,
        /// the outer and inner rings <c>Border#Border</c> and <c>Border#InnerBorder</c>, the
        /// focus ring <c>Border#FocusVisual</c> and <c>ContentControl#Content</c> with the number
        /// or name. The rings' visibility and brushes, and the states, come from the styles; the
        /// whole cell takes the pointer, whatever brushes the app's resources give it.
        /// </summary>
        private static Border CalendarCell(IServiceProvider sp)
        {
            var content = new ContentControl().Named(sp, "Content")
                .Bound(ContentControl.ContentProperty, ContentControl.ContentProperty)
                .Bound(ContentControl.ContentTemplateProperty, ContentControl.ContentTemplateProperty)
                .Bound(Layoutable.HorizontalAlignmentProperty, ContentControl.HorizontalContentAlignmentProperty)
                .Bound(Layoutable.VerticalAlignmentProperty, ContentControl.VerticalContentAlignmentProperty)
                .Bound(Layoutable.MarginProperty, TemplatedControl.PaddingProperty);
            return new Border
            {
                Child = new Panel
                {
                    Children =
                    {
                        new Ellipse().Named(sp, "Background").Bound(Shape.FillProperty, TemplatedControl.BackgroundProperty),
                        Ring(new Border().Named(sp, "Border").Bound(Border.BorderBrushProperty, TemplatedControl.BorderBrushProperty)),
                        Ring(new Border().Named(sp, "InnerBorder")).Set(Layoutable.MarginProperty, new Thickness(2)),
                        FocusRing(sp).Named(sp, "FocusVisual"),
                        content,
                    },
                }.Set(Panel.BackgroundProperty, Brushes.Transparent),
            }.Named(sp, "Root").Bound(Border.BackgroundProperty, TemplatedControl.BackgroundProperty);
        }

        /// <summary>A round ring as thick as the cell's border.</summary>
        private static Border Ring(Border ring) => ring
            .Bound(Border.BorderThicknessProperty, TemplatedControl.BorderThicknessProperty)
            .Set(Border.CornerRadiusProperty, new CornerRadius(20));

        /// <summary>The ring round a cell that has the keyboard focus.</summary>
        private static Border FocusRing(IServiceProvider sp) => new Border()
            .Set(Border.BorderThicknessProperty, new Thickness(2))
            .Set(Border.CornerRadiusProperty, new CornerRadius(20))
            .Dynamic(Border.BorderBrushProperty, "SystemControlFocusVisualPrimaryBrush", sp);
    }
}
