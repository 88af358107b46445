/*
 * Extension with three reporting calls: one for a sale (with a rollback flag), one for an
 * IArqueoCaja and one for a cancelled form. Each call also receives a parameters string, the
 * IMapeoCodigosSistema list and a DbConnection, and returns a string.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Windows;
using MileLio.Commons.Utils;
using System;


namespace MileLio.Commons.Interfaces
{
    public interface IShopping : IExtension
    {
        string CodeName { get; }
        bool ImprimirResultadoEnFactura { get; }
        string ReportarVenta(IFactura factura, bool isRollbackFactura, string parameters, List<IMapeoCodigosSistema> listaMapeos, DbConnection sqlConnection);
        string ReportarCierreCaja(IArqueoCaja arqueo, string parameters, List<IMapeoCodigosSistema> listaMapeos, DbConnection sqlConnection);
        string ReportarAnulacionFormulario(string serie, long numero, CondicionIVA condIVa, bool esDevolucion, DateTime fechaAnulacion, string parameters, 
                                            List<IMapeoCodigosSistema> listaMapeos, DbConnection sqlConnection);
    }
}
