using System;

namespace MileLio.Commons.Interfaces
{
    public interface IVale
    {
        long Referencia { get; } //ID Documento de Vale
        string TipoDocumentoNombre { get; } //Nombre de la Serie (TipoDocumento.Nombre)
        /// <summary>
        /// Nullable, so a voucher may have no expiry; comparisons against a null DateTime? are
        /// false, so check HasValue first.
        /// </summary>
        DateTime? Vencimiento { get;  } //Vencimiento
        string ClienteString { get; } //Nombre
        string Comentarios { get; } //Comentarios

        string SucursalNombre { get; } //Sucursal.Nombre
        string EmpresaNombre { get; } //Sucursal.Empresa.Nombre
        DateTime FechaDocumento { get; } //Fecha o FechaCreacion
        string SerieYNroInterno { get; } //Serie/NroInterno (SerieYNroInterno)
        string SerieYNroPreimpreso { get; } //SeriePreimpreso/NroPreimpreso (SerieYNroPreimpreso)
        decimal MontoIVAInc { get; } //MontoIVAInc
        decimal MontoSinIVA { get; } //MontoSinIVA
        decimal TotalImpuestos { get; } //TotalImpuestos
        /// <summary>
        /// Get-only like every member here; reprint state cannot be set through this contract.
        /// </summary>
        bool EsReimpresion { get; }
    }
}
