/*
 * Four sources numbered 0 to 3: ONLINE is 0 and so the default, and SISTEMA_EXTERNO is 3.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoCuponCredito
    {
        ONLINE,
        OFFLINE,
        MANUAL,
        SISTEMA_EXTERNO
    }
}
