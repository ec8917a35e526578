using System;
using System.Globalization;
using Xamarin.Forms;

namespace AfterLife.Converter
{
    /// <summary>
    /// XAML string binding converter for determing whether string is empty.
    /// </summary>

    public class StringEmpty : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // True when the value is a non-empty string; null or non-string values give false.
            return !string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value as string);
        }
    }

}
