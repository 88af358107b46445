using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using System;

namespace MileLio.Commons.Exceptions
{
    /// <summary>
    /// Exception thrown when a concurrency access violation was detected.
    /// </summary>
    public class ConcurrencyException : BusinessException
    {
        #region Fields

        /// <summary>
        /// Resource key whose format takes one argument, the entity type's display name. Changing
        /// the key breaks the message lookup.
        /// </summary>
        protected const string Concurrency = "concurrency";

        /// <summary>
        /// Resource key used as is, with no format arguments.
        /// </summary>
        protected const string ConcurrencyGeneric = "concurrency_generic";

        /// <summary>
        /// Resource key whose format takes two arguments: the entity's display name and then
        /// entity.ToString().
        /// </summary>
        protected const string ConcurrencyWithDetail = "concurrency_with_detail";

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiate a new concurrency exception with a generic message
        /// </summary>
        /// <param name="innerEx">Inner Exception</param>
        public ConcurrencyException(Exception innerEx = null)
            : base(ResourceHelper.GetExceptionMsg(ConcurrencyGeneric), innerEx, ExceptionType.CONCURRENCY) { }

        /// <summary>
        /// Instantiate a new concurrency exception for an entity
        /// </summary>
        public ConcurrencyException(ISTEntity entity, Exception innerEx = null)
            : base(string.Format(ResourceHelper.GetExceptionMsg(ConcurrencyWithDetail), ResourceHelper.GetEntytyDisplayName(entity.GetType().Name), entity.ToString()),
            innerEx, ExceptionType.CONCURRENCY) { }

        /// <summary>
        /// Instantiate a new concurrency exception for an entity
        /// </summary>
        public ConcurrencyException(string entityType, Exception innerEx = null)
            : base(string.Format(ResourceHelper.GetExceptionMsg(Concurrency), ResourceHelper.GetEntytyDisplayName(entityType)),
            innerEx, ExceptionType.CONCURRENCY) { }

        #endregion
    }
}
