/*
 * Maps a selection flag to the embedded image Selected.png or NotSelected.png for one-way
 * bindings, since ConvertBack throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace AfterLife.Converter
{
    public class SelectionBoolToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is unboxed directly, so it must be a bool, and null throws.
            if ((bool)value)
                return ImageSource.FromResource("AfterLife.Images.Selected.png");
            else
                return ImageSource.FromResource("AfterLife.Images.NotSelected.png");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
