using System;
using System.Globalization;
using Avalonia.Data.Converters;

namespace FluentAvalonia.Converters
{
    /// <summary>
    /// Inverts a bool, such as whether a window's native menu is exported; <see cref="Default"/>
    /// is the answer for a value that is not a bool.
    /// </summary>
    public class NativeMenuInverseBoolConverter : IValueConverter
    {
        public bool Default { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is bool b ? !b : Default;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
