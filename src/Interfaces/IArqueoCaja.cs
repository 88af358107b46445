namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// IShopping.ReportarCierreCaja receives this contract when a cash count is reported.
    /// </summary>
    public interface IArqueoCaja
    {
        /// <summary>
        /// Retorna el identificador del arqueo de caja. El ID es único comparando contra todos los arqueos.
        /// </summary>
        long ID { get; }
    }
}
