namespace MileLio.Commons.Exceptions.CreditValidation
{
    /// <summary>
    /// Errores relacionados con el Validador de tarjetas de credito.
    /// </summary>
    public class CreditValidationException : BusinessException
    {
        /// <summary>
        /// Always ERROR; callers cannot choose another ExceptionType.
        /// </summary>
        public CreditValidationException(string message)
            : base(message, ExceptionType.ERROR)
        {
        }
    }
}
