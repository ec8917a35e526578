/*
 * Yields true for a non-zero decimal in both directions. Null, or any boxed type other than
 * decimal such as int, counts as zero and yields false.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace AfterLife.Converter
{
    public class ZeroValue : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var money = value as decimal?;

            return (money ?? 0) != 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var money = value as decimal?;

            return (money ?? 0) != 0;
        }
    }
}
