/*
 * Flips a boolean for a binding in both directions, so a two-way binding round-trips: true shows
 * false, and false writes back true.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace AfterLife.Converter
{
    /// <summary>
    /// Negates a bool, both ways.
    /// </summary>
    public class InverseBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxes before negating, so a non-bool value throws InvalidCastException and null
            // throws NullReferenceException.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
