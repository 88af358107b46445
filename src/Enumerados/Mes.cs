/*
 * Months are numbered from 0, so ENERO is 0 and DICIEMBRE is 11, one below the calendar month
 * number.
 */
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Resources;

namespace MileLio.Commons.Utils
{
    public enum Mes
    {
        ENERO,
        FEBRERO,
        MARZO,
        ABRIL,
        MAYO,
        JUNIO,
        JULIO,
        AGOSTO,
        SETIEMBRE,
        OCTUBRE,
        NOVIEMBRE,
        DICIEMBRE
    }
}
