/*
 * Turns a Syncfusion list view selection mode into a visibility flag that is true only in Multiple
 * mode, for one-way bindings since ConvertBack throws.
 */
using Syncfusion.ListView.XForms;
using System;
using System.Globalization;
using Xamarin.Forms;
using SelectionMode = Syncfusion.ListView.XForms.SelectionMode;

namespace AfterLife.Converter
{
    public class SelectionModeToVisbileConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a Syncfusion SelectionMode; any other type fails the unboxing
            // cast.
            var status = (SelectionMode)value;

            if (status == SelectionMode.Multiple)
                return true;
            else
                return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
