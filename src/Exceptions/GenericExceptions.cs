/*
 * BusinessException subtypes whose messages are built from resource strings; the not-found cases
 * use ENTITY_NOT_FOUND, while timeout and service-unavailable use ERROR and keep the inner
 * exception.
 */
using System;
using System.Data.Entity.Validation;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Exceptions
{
    public class TimeOutException : BusinessException
    {
        /// <summary>
        /// additionalInfo is concatenated straight after the resource text with no separator; when
        /// it is null, the concatenation adds nothing.
        /// </summary>
        public TimeOutException(Exception inner, string additionalInfo=null)
            : base(Properties.ExceptionsMsgs.TimeOut_Exception + additionalInfo, inner, ExceptionType.ERROR)
        {
        }
    }

    public class PrecioNotFoundException : BusinessException 
    {
        /// <summary>
        /// This overload uses a format with a third placeholder for cliente; the two-argument
        /// overload uses a different resource string.
        /// </summary>
        public PrecioNotFoundException(string nombreProducto, string codigoSKU, string cliente)
            : base(string.Format(global::MileLio.Commons.Properties.Messages.Precio_PrecioForClienteNotFound, nombreProducto, codigoSKU, cliente), ExceptionType.ENTITY_NOT_FOUND)
        {
            
        }
        public PrecioNotFoundException(string nombreProducto, string codigoSKU)
            : base(string.Format(global::MileLio.Commons.Properties.Messages.Precios_PrecioNotFound, nombreProducto, codigoSKU), ExceptionType.ENTITY_NOT_FOUND)
        {
            
        }
    }

    public class CotizacionMonedaNotFoundException : BusinessException
    {
        public CotizacionMonedaNotFoundException(string moneda, string sucursal)
            : base(string.Format(global::MileLio.Commons.Properties.Messages.Moneda_CotizacionNotFound, moneda, sucursal), ExceptionType.ENTITY_NOT_FOUND)
        {
        }
    }

    public class EntityNotFoundException : BusinessException
    {
        /// <summary>
        /// The message uses the display name that ResourceHelper.GetEntytyDisplayName returns for
        /// entityType.Name, followed by the numeric id.
        /// </summary>
        public EntityNotFoundException(Type entityType, long id)
            : base(
                string.Format(MileLio.Commons.Properties.ExceptionsMsgs.entityNotExists, ResourceHelper.GetEntytyDisplayName(entityType.Name), id),
                ExceptionType.ENTITY_NOT_FOUND
                )
        {

        }
    }

    public class ServiceUnavaibleException : BusinessException
    {
        /// <summary>
        /// Uses a fixed resource message; the cause is kept only as the inner exception.
        /// </summary>
        public ServiceUnavaibleException(Exception ex)
            : base(Properties.ExceptionsMsgs.ServiceUnavailable, ex, ExceptionType.ERROR)
        {
        }
    }
}
