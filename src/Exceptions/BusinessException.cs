/*
 * Base for business errors: each constructor stores an ExceptionType next to the
 * ApplicationException message and optional inner exception.
 */
using System;

namespace MileLio.Commons.Exceptions
{
    public class BusinessException : ApplicationException
    {
        public ExceptionType ExceptionType { get; set; }

        /// <summary>
        /// Protected and takes no message, so only subclasses can build one this way.
        /// </summary>
        protected BusinessException(ExceptionType type)
        {
            this.ExceptionType = type;
        }

        public BusinessException(string message, ExceptionType type) : base(message)
        {
            this.ExceptionType = type;
        }

        public BusinessException(string message, Exception inner, ExceptionType type)
            : base(message, inner)
        {
            this.ExceptionType = type;
        }
    }
}
