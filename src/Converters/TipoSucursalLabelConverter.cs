/*
 * Supplies the EXCLUSIVO, OTRO, OUTLET and MULTIMARCA labels to the shared converter. Convert
 * looks them up by integer value 0 to 3, so their order must match TipoSucursal's numbering.
 */
using MileLio.Commons.Utils;
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons
{
    public class TipoSucursalLabelConverter : EnumLabelConverter
    {
        public static readonly TipoSucursal[] Values = new TipoSucursal[] { TipoSucursal.EXCLUSIVO, TipoSucursal.OTRO, TipoSucursal.OUTLET, TipoSucursal.MULTIMARCA };
        private static readonly string[] labels = new string[] { Enums.TipoSucursal_EXCLUSIVO, Enums.TipoSucursal_OTRO, Enums.TipoSucursal_OUTLET, Enums.TipoSucursal_MULTIMARCA };
        public override String[] Labels
        {
            get { return labels; }
        }
    }
}
