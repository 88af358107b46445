using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Data;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// para bindear en el xaml un enum con un ComboboxEdit: poner el binding echo mano y el ItemSourcesEx con el xaml:
    /// <dxe:ComboBoxEdit.ItemsSource>
    ///     <Binding Path="{x:Type core:TipoMedioPago}" Mode="OneTime">
    ///        <Binding.Converter>
    ///             <core:EnumLabelConverter />
    ///        </Binding.Converter>
    ///     </Binding>
    ///</dxe:ComboBoxEdit.ItemsSource>
    ///o se puede meter un enum dentro de un recurso, ya que es markup extension:
    ///  en los <Page.Resources> o <Grid.Resources> o <Window.Resources> definir:
    ///     <local:EnumLabelConverter x:Key="TipoMedioPagoLabelConverter" />
    ///        ..y en el converter poner el Binding completamente normal:
    ///     <Binding  Path="..."  UpdateSourceTrigger="PropertyChanged">
    ///            <Binding.Converter>
    ///                 <StaticResource ResourceKey="TipoMedioPagoLabelConverter"/>
    ///             </Binding.Converter>
    ///    </Binding>
    /// </summary>
    public abstract class EnumLabelConverterToString : MarkupExtension, IValueConverter
    {        

        /// <summary>
        /// Position i must hold the label for the enum member whose integer value is i.
        /// </summary>
        public abstract string[] Labels { get; }

        #region IValueConverter Members

        public virtual object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null) return null;
            // A value whose text form is blank also gives null.
            if (String.IsNullOrWhiteSpace(StringUtils.ToStringOrEmpty(value))) return null;
            

            // value must be a boxed int or int-based enum; any other type throws here instead of
            // returning null. The integer must also be a valid index into Labels.
            return Labels[(int)value];
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string stringValue = value as string;
            if (stringValue == null) return null;
            // Returns the matching position as an int rather than the enum member. With duplicate
            // labels the first one wins; a non-string or unmatched value gives null.
            for (int i = 0; i < Labels.Length; i++)
                if (Labels[i] == stringValue) return i;

            return null;
        }

        #endregion

        #region MarkupExtension Members

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning itself lets the class be used inline in XAML or declared as a resource, as
            // the summary shows.
            return this;
        }

        #endregion
    }

  
}
