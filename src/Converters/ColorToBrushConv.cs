using System;
using System.Globalization;
using Avalonia.Data.Converters;
using Avalonia.Media;

namespace FluentAvalonia.Converters
{
    /// <summary>Turns a colour into a solid brush of that colour, for showing it as a swatch.</summary>
    public class ColorToBrushConv : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is Color color ? new SolidColorBrush(color) : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
