/*
 * Sale document that extensions receive as an argument: both IImpuesto.CalcluarImpuesto and
 * IShopping.ReportarVenta take it. It groups the document's lines, its payments without vouchers
 * and its payment terms with customer, branch, cashier, seller and currency data, totals and
 * voucher details. IDVendedor is its only settable member.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    public interface IFactura
    {
        long Referencia { get; }

        //Lineas
        List<IFacturaLinea> LineasReales { get; }

        //Medios de pago
        List<IFacturaMedioPago> IFacturaMediosPagoSinVales { get; }

        //Términos de pago
        List<IFacturaTerminoPago> IFacturaTerminosPagos { get; }

        /// <summary>
        /// Customer fields are plain strings, and IDCliente is nullable, so a document can carry no
        /// linked customer id.
        /// </summary>
        string Direccion { get; }
        string ClienteString { get; }
        string ClienteDireccion { get; }
        string ClienteNroDocumento { get; }
        string ClienteTipoDocIdentidad { get; }
        long? IDCliente { get; }
        string NumRegImpositivo { get; }
        
        string Mensaje { get; }
        string Observaciones { get; }

        /// <summary>
        /// Branch and company data of the issuing side, including the branch's own tax
        /// registration.
        /// </summary>
        string SucursalNombre { get; }
        string EmpresaNombre { get; }
        string NroRegImpositivoSucursal { get; }
        string SucursalDireccion { get; }
        string SucursalTelefonos { get; }
        string SucursalNroRegistroImpositivo { get; }
        string SucursalCodigoValidacionTC { get; }

        DateTime FechaDocumento { get; }
        string TipoDocumentoNombre { get; }
        bool TipoDocumentoEsDevolucion { get; }
        /// <summary>
        /// Both conditions use CondicionIVA, whose values are NO_APLICA, NO_INSCRIPTO and
        /// INSCRIPTO.
        /// </summary>
        CondicionIVA TipoDocumentoCondicionIVA { get; }
        CondicionIVA ClienteCondicionIVA { get; }

        string SerieInterna { get; }
        long NumeroInterno { get; }
        string SerieYNroInterno { get; }
        string SerieYNroPreimpreso { get; }

        long CajeroNumero { get; }
        string CajeroNombre { get; }

        long IDVendedor { get; set; }
        long VendedorNumero { get; } 
        string VendedorNombreUsuario { get; } 

        int POSNumero { get; }

        /// <summary>
        /// The three discount figures are double, while Monto through ValorCotizacion are decimal.
        /// C# has no implicit conversion between the two, so arithmetic that mixes them needs an
        /// explicit cast.
        /// </summary>
        double Descuento { get; }
        double DescuentoTotalPorcentaje { get; }
        double DescuentoTotalPorcentajeSinConsiderarVales { get; }
        string MonedaCodigo { get; }
        string MonedaNombre { get; }
        string MonedaSimbolo { get; }
        string FormaPago { get; }
        decimal Monto { get; }
        decimal Redondeo { get; }
        decimal TotalNeto { get; }
        decimal TotalDescuentos { get; }
        decimal TotalImpuestos { get; }
        decimal TotalFinalIVAIncl { get; }
        decimal Recargo { get; }
        decimal ValorCotizacion { get; }
        bool EsReimpresion { get; }

        /// <summary>
        /// Voucher data comes in groups led by a Has flag, with a nullable ID and a decimal amount
        /// alongside.
        /// </summary>
        bool HasValeAutoGenerado { get; }
        long? ValeAutogeneradoID { get; }
        string ValeAutogeneradoSimboloMoneda { get; }
        decimal ValeAutogeneradoMonto { get; }

        bool HasValeVendido { get; }
        long? ValeVendidoID { get; }
        string ValeVendidoSimboloMoneda { get; }
        decimal ValeVendidoMonto { get; }
        string ValeVendidoComentarios { get; }

        bool HasMedioPagoVale { get; }

        bool HasTarjetaFidelizacion { get; }
        string TarjetaFidelizacionNombre { get; }
        decimal TarjetaFidelizacionPuntos { get; }
        string NroFacturaAnulacion { get; }
        /// <summary>
        /// The company tax rate is a double, the same type IImpuesto.CalcluarImpuesto takes for
        /// tasa.
        /// </summary>
        long ImpuestoEmpresaID { get; }
        double ImpuestoEmpresaTasa { get; }
    }
}
