/*
 * MODA_CONTINUO is 0 and so the default, BASICO is 1 and MODA is 2.
 */
namespace MileLio.Commons.Utils
{
    public enum TemporalidadProducto
    {
        MODA_CONTINUO,
        BASICO,
        MODA
    }
}
