/*
 * Base for WPF converters that turn an enum value into a display string and back. Convert uses the
 * value's integer as an index into the subclass's Labels, and ConvertBack returns the position of
 * a matching label.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using MileLio.Commons.Utils;
using System.Windows.Controls;
using System.Windows;
using MileLio.Commons.Properties;

namespace MileLio.Commons
{
    public abstract class EnumLabelConverter : MarkupExtension, IValueConverter
    {
        public abstract String[] Labels { get; }
        public virtual Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;
            if (StringUtils.IsNullOrWhiteSpace(StringUtils.ToStringOrEmpty(value))) return null;
            int index;
            try
            {
                // Unboxing to int works for a boxed int or an int-based enum; any other type
                // throws here and yields null.
                index = (int)value;
            }
            catch
            {
                return null;
            }
            // The integer must lie between 0 and Labels.Length - 1.
            return Labels[index];
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string name = value as string;
            if (name == null) return null;

            // The string comparison is ordinal and the first equal label wins. Its index comes
            // back as an int, not as the enum.
            for (int i = 0; i < Labels.Length; i++)
                if (Labels[i] == name) return i;

            return null;
        }

        /// <summary>
        /// Returning itself lets XAML use the converter directly as a markup extension.
        /// </summary>
        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
