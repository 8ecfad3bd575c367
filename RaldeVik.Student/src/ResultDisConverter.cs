/*
 * Maps a blank's graded result to the file name of a mark image for a view to bind to; it works
 * one way only.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    /// <summary>
    /// A blank's mark: right, wrong, or none while ungraded.
    /// </summary>
    public class ResultDisConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a bool, null included, falls to default and shows no image.
            switch (value as bool?)
            {
                case true:
                    return "a_right.png";
                case false:
                    return "a_wrong.png";
                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
