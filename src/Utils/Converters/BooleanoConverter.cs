/*
 * Turns a bool into a localized yes/no style label for WPF display. Because it is also a markup
 * extension, XAML can create it inline without declaring a resource.
 */
using System;
using System.Windows.Data;
using MileLio.Commons.Properties;
using System.Windows.Markup;
using System.Globalization;

namespace MileLio.Commons.Utils
{
    public class BooleanoConverter : MarkupExtension, IValueConverter
    {
        public static readonly bool[] Values = { false, true };

        /// <summary>
        /// Index 0 is the false label and index 1 the true label, matching Values and the index
        /// Convert picks.
        /// </summary>
        public static readonly string[] labels = { Enums.Booleano_False, Enums.Booleano_True };

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values that are not bool, including null, pass through unchanged instead of throwing
            // on the cast.
            if (!(value is bool)) return value;
            bool boolvalue = (bool)value;
            // For example, true selects labels[1] (Enums.Booleano_True).
            return labels[boolvalue ? 1 : 0];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns the label text as is rather than turning it back into a bool, so a two-way
            // binding receives a string.
            return value;
        }

        #endregion

        #region MarkupExtension Members

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returns this same instance, so each XAML use yields the converter object itself.
            return this;
        }

        #endregion
    }
}
