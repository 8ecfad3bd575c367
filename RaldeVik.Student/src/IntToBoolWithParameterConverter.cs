using System;
using System.Globalization;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    /// <summary>
    /// True when the value is the number the parameter gives.
    /// </summary>
    public class IntToBoolWithParameterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int number && number.ToString() == parameter?.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
