/*
 * Value converters for bindings. One maps a bool to shown or collapsed, and three derive a size
 * from a double by a fixed offset or ratio. They convert in one direction only, and every
 * ConvertBack returns null.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace miniWE {

    [ValueConversion(typeof(Boolean), typeof(Int32))]
    public class VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Collapsed, unlike Hidden, frees the space the element took. A value that is not a
            // bool makes the cast throw.
            if ((bool)value) return Visibility.Visible;
            else return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }


    }

    [ValueConversion(typeof(Double), typeof(Double))]
    public class MaxWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Leaves an 80-unit margin, so 1024 becomes 944. A value that is not a double makes
            // the cast throw.
            return (double)value - 80;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    [ValueConversion(typeof(Double), typeof(Double))]
    public class MaxHeightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Leaves 100 units, so 768 becomes 668.
            return (double)value - 100;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    [ValueConversion(typeof(Double), typeof(Double))]
    public class Image2WidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Takes seven tenths of the input, so 300 becomes 210.
            return (double)value * 7 / 10;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
