/*
 * Lists the four message recipient kinds (user, branch, branch area, company) and their localized
 * labels, so WPF views can bind to them through the shared enum label converter.
 */
using System.Windows;
using System.Windows.Markup;
using MileLio.Commons.Properties;


namespace MileLio.Commons.Utils
{
    public class TipoDestinatarioMensajeConverter : EnumLabelConverter
    {

        public static readonly TipoDestinatarioMensaje[] Values = { TipoDestinatarioMensaje.USUARIO, TipoDestinatarioMensaje.SUCURSAL, TipoDestinatarioMensaje.AREA_SUCURSAL, TipoDestinatarioMensaje.EMPRESA };

        /// <summary>
        /// Parallel to Values: index 2 pairs AREA_SUCURSAL with its label, so reordering one array
        /// without the other mislabels entries.
        /// </summary>
        private static readonly string[] labels = { Enums.TipoDestinatarioMensaje_USUARIO, Enums.TipoDestinatarioMensaje_SUCURSAL, Enums.TipoDestinatarioMensaje_AREA_SUCURSAL, Enums.TipoDestinatarioMensaje_EMPRESA };


        public override string[] Labels
        {
            get
            {
                return labels;
            }
        }

    }

}
