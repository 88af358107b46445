/*
 * Document header with type, date, internal and pre-printed series and numbers, currency, branch
 * and line count. IDTipoDocumento, both combined series-and-number strings and CantLineas are
 * read-only; every other member can be set.
 */
using System;

namespace MileLio.Commons.Interfaces
{
    public interface IDocumentoSelectionData
    {
        long IDTipoDocumento { get; }
        DateTime FechaDocumento { get; set; }
        string SerieInterna { get; set; }
        long NumeroInterno { get; set; }
        string SerieYNroInterno { get; }
        string SeriePreImpresaFormVia1 { get; set; }
        long? NumeroPreImpresoFormVia1 { get; set; }
        string SerieYNroPreimpreso { get; }
        string TipoDocumentoNombre { get; set; }
        bool TipoDocumentoEsDevolucion { get; set; }
        long IDMoneda { get; set; }
        string Moneda { get; set; }
        string MonedaSimbolo { get; set; }
        string SucursalNombre { get; set; }
        int CantLineas { get; }
    }
}
