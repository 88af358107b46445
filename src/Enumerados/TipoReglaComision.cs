/*
 * FACTURA_VENDEDOR is 0, MES_VENDEDOR 1, FACTURA_ENCARGADO 2 and MES_ENCARGADO 3; inserting a
 * value shifts every later number.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public enum TipoReglaComision
    {
        FACTURA_VENDEDOR,
        MES_VENDEDOR,
        FACTURA_ENCARGADO,
        MES_ENCARGADO
    }
}
