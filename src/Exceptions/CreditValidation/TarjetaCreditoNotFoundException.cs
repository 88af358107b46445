/*
 * Card-specific subtype of CreditValidationException that passes its message through unchanged.
 */
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.Exceptions.CreditValidation
{
    public class TarjetaCreditoNotFoundException : CreditValidationException
    {
        public TarjetaCreditoNotFoundException(string message)
            : base(message)
        {
        }
    }
}
