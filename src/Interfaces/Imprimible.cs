/*
 * Base class for printing extensions. Most print and query operations are virtual defaults that
 * throw a BusinessException naming the extension through GetDisplayName, so a subclass overrides
 * only what its printer supports. The other defaults succeed quietly: GetStatus returns true,
 * RealizarCierre and SetCustomizableProperties do nothing, and GetCustomizableProperties returns
 * an empty list. Only the ID, the display name and PrintFacturaRetornaNroFactura must be supplied
 * by every subclass.
 */
using System.Collections.Generic;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// clase base de la cual deben heredar las imprimibles del sistema.
    /// </summary>
    public abstract class Imprimible : IExtension
    {
        public Imprimible()
        {
        }

        /// <summary>
        /// Used together with GetDisplayName to identify the extension; the display name also
        /// appears in every default error message.
        /// </summary>
        public abstract long GetImprimibleID();

        public abstract string GetDisplayName();

        /// <summary>
        /// By default the printer is reported as ready without checking the model or port.
        /// </summary>
        public virtual bool GetStatus(string printerModelo, string printerPuerto)
        {
            return true;
        }

        /// <summary>
        /// Abstract flag that each subclass must declare; nothing in this base class reads it.
        /// </summary>
        public abstract bool PrintFacturaRetornaNroFactura { get; }

        
        /// <summary>
        /// Throws unless overridden, so callers should reach it only for extensions that implement
        /// it.
        /// </summary>
        public virtual RetornoPrintFactura GetLastPrintedDocument(CondicionIVA condicionIVA, bool esDevolucion, string printerModelo, string printerPuerto, long nroPos)
        {
            throw new BusinessException(
                StringUtils.FormatString("La DLL customizada '{0}' no implementa GetLastPrintedDocument", GetDisplayName()),
                ExceptionType.ERROR);
        }

        /// <summary>
        /// Throws by default rather than reporting false, so a caller cannot treat the missing
        /// override as a failed print.
        /// </summary>
        public virtual bool LastDocumentPrintedOK(string printerModelo, string printerPuerto)
        {
            throw new BusinessException(
                StringUtils.FormatString("La DLL customizada '{0}' no implementa LastDocumentPrintedOK", GetDisplayName()),
                ExceptionType.ERROR);
        }

        /// <summary>
        /// Each unimplemented print method throws with the same message template, filling in the
        /// name of the document kind, here "facturas".
        /// </summary>
        public virtual RetornoPrintFactura PrintFactura(IFactura factura, int numeroVia, string textoVia, string printerName, List<string> footer, string printerModelo, string printerNroSerie, string printerPuerto, long nroPos)
        {
            throw new BusinessException(
                StringUtils.FormatString("La DLL customizada '{0}' no implementa la impresión de {1}", GetDisplayName(), "facturas"),
                ExceptionType.ERROR);
        }

        /// <summary>
        /// Same default as the other print methods, with "vales" as the document kind.
        /// </summary>
        public virtual void PrintVale(IVale vale, string printerName, string printerModelo, string printerNroSerie, string printerPuerto)
        {
            throw new BusinessException(
                StringUtils.FormatString("La DLL customizada '{0}' no implementa la impresión de {1}", GetDisplayName(), "vales"),
                ExceptionType.ERROR);
        }

        public virtual void PrintTicketCambio(IFactura ticket, string printerName, bool imprimir1PorArticulo, List<string> header, List<string> footer, string printerModelo, string printerNroSerie, string printerPuerto)
        {
            throw new BusinessException(
                StringUtils.FormatString("La DLL customizada '{0}' no implementa la impresión de {1}", GetDisplayName(), "ticket de cambio"),
                ExceptionType.ERROR);
        }

        /// <summary>
        /// Receives the invoice together with its card payment; the default throws with "vouchers"
        /// as the document kind.
        /// </summary>
        public virtual void PrintVoucherTC(IFactura voucher, IFacturaMedioPagoTC medioPago, string printerName, string printerModelo, string printerNroSerie, string printerPuerto)
        {
            throw new BusinessException(
                StringUtils.FormatString("La DLL customizada '{0}' no implementa la impresión de {1}", GetDisplayName(), "vouchers"),
                ExceptionType.ERROR);
        }

        public virtual void PrintRemito(IRemito remito, int numeroVia, string textoVia, string printerName, string printerModelo, string printerNroSerie, string printerPuerto)
        {
            throw new BusinessException(
                StringUtils.FormatString("La DLL customizada '{0}' no implementa la impresión de {1}", GetDisplayName(), "remitos"),
                ExceptionType.ERROR);
        }

        /// <summary>
        /// Empty default, so a close request with either value of cierreZ succeeds silently unless
        /// a subclass overrides it.
        /// </summary>
        public virtual void RealizarCierre(bool cierreZ, string printerName, string printerModelo, string printerNroSerie, string printerPuerto, long nroPos)
        {
        }

        /// <summary>
        /// Builds a new empty list on each call, so an extension exposes no custom properties
        /// unless it overrides this.
        /// </summary>
        public virtual List<System.Tuple<string, ImprimibleCustomPropertyType>> GetCustomizableProperties()
        {
            return new List<System.Tuple<string, ImprimibleCustomPropertyType>>();
        }

        /// <summary>
        /// The given name and value pairs are ignored unless a subclass overrides this.
        /// </summary>
        public virtual void SetCustomizableProperties(List<System.Tuple<string, string>> properties)
        {
        }
    }
}
