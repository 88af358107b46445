namespace MileLio.Commons.Interfaces {
  public interface IImpuesto : IExtension
  {
    /// <summary>
    /// Retorna el ID del Impuesto.
    /// </summary>
    long GetImpuestoID();

    /// <summary>
    /// tasa is double and precio decimal, so the rate must be cast before multiplying.
    /// </summary>
    decimal CalcluarImpuesto(IFactura factura, IFacturaLinea linea, double tasa, decimal precio);
  }
}
