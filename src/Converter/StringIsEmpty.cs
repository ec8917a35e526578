using System;
using System.Globalization;
using Xamarin.Forms;

namespace AfterLife.Converter
{
    /// <summary>
    /// XAML string binding converter for determing whether string is empty.
    /// </summary>

    public class StringIsEmpty : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // True for null, empty or non-string values; the inverse of StringEmpty.
            return string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrEmpty(value as string);
        }
    }
}
