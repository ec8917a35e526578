/*
 * Converts between decimal amounts and Brazilian-real currency text for bindings, and reads typed
 * text back as a number of cents.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace AfterLife.Converter
{
    public class CurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value's string form is parsed with the current culture, then formatted with
            // pt-BR currency rules.
            var money = Decimal.Parse(value.ToString());

            return money.ToString("C", new CultureInfo("pt-BR"));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Every non-digit is dropped and the digits are read as cents, so "R$ 12,34" gives
            // 1234 and returns 12.34. Empty, overflowing or zero input returns zero.
            string entrada = Regex.Replace(value.ToString(), @"\D", "");

            if (entrada.Length <= 0)
                return Decimal.Zero;

            long valor;

            if (!long.TryParse(entrada, out valor))
                return Decimal.Zero;

            if (valor <= 0)
                return Decimal.Zero;

            return (Decimal)valor / 100;
        }
    }
}
