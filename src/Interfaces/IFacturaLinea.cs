/*
 * One invoice line, as reached through IFactura.LineasReales and passed to
 * IImpuesto.CalcluarImpuesto, with prices, quantity, discounts, amounts and product and voucher
 * flags. Cantidad and DescuentoPromoReglas are double, while the money values are decimal.
 * TotalLinea and the price, quantity and discount inputs are settable, and the other amounts are
 * read-only.
 */
namespace MileLio.Commons.Interfaces
{
    public interface IFacturaLinea
    {
        decimal PrecioUnitario { get; set; }
        decimal PrecioUnitarioImpuestoInc { get; set; }
        double Cantidad { get; set; }
        decimal Descuento { get; set; }
        double DescuentoPromoReglas { get; set; } 
        decimal DescuentoUsuarioYPromoReglas { get; } 
        decimal PrecioLineaImpuestoInc { get; } 
        decimal ImporteLinea { get; } 
        decimal ImporteLineaDescIncludios { get; } 
        decimal TotalLinea { get; set; } 
        decimal Impuesto { get; } 
        decimal TotalImpuesto { get;  } 

        long? IDFacturaOrigenVenta { get; set; }  
        int Index { get; set; }  
        string CodigoSKU { get; }  
        string NombreProducto { get; }  
        string TextoLinea { get; }  
        string Talle { get; }  
        bool IsVale { get; }
        bool IsValeAutoGenerado { get; } 
        bool IsValeMedioPago { get; } 
        bool CambiarPrecio { get; } 
        bool CambiarDescripcion { get; } 
        string MonedaSimbolo { get; }
        double FactorPuntosGeneradosPromociones { get; }
    }
}
