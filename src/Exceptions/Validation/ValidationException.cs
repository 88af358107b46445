/*
 * Validation exceptions that carry an optional entity and a detail message built from localized
 * resource keys through ResourceHelper. The base class stores the entity and the detail text.
 * Derived classes pick a resource key, format their arguments into it and either hand the text to
 * the base constructor or assign the protected field after it runs. Each read of Message prefixes
 * the entity's display name through the "errorValidatingEntity" resource, and ToString returns
 * that same text.
 */
using System;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using System.Linq;

namespace MileLio.Commons.Exceptions.Validation
{
    /// <summary>
    /// Exception thrown when an entity validation fails
    /// </summary>
    public class ValidationException : BusinessException
    {
        /// <summary>
        /// Holds only the detail text; subclasses may overwrite it in their constructors after the
        /// base constructor has run, as UniqueConstraintException does.
        /// </summary>
        protected string _message;

        /// <summary>
        /// The entity the exception refers to
        /// </summary>
        private Object Entity { get; set; }

        public ValidationException(ISTEntity entity)
            : base(ExceptionType.VALIDATION)
        {
            this.Entity = entity;
            // Falls back to the generic "validationException" resource text when no detail is
            // supplied.
            _message = GetResourceMessage("validationException");
        }

        public ValidationException(ISTEntity entity, string message)
            : base(ExceptionType.VALIDATION)
        {

            this.Entity = entity;
            _message = message;
        }


        protected static string GetResourceMessage(string messageKey)
        {
            return ResourceHelper.GetExceptionMsg(messageKey);
        }

        /// <summary>
        /// The arguments are passed positionally to string.Format, so their order must match the
        /// placeholders of the resource text.
        /// </summary>
        protected static string GetResourceMessage(string messageKey, params object[] args)
        {
            return string.Format(ResourceHelper.GetExceptionMsg(messageKey), args);
        }

        protected static string GetResourceMessage(string messageKey, string param)
        {
            return string.Format(ResourceHelper.GetExceptionMsg(messageKey), param);
        }

        public override string Message
        {
            get
            {
                // Entity is null only when a null entity was passed in, and then the detail text
                // is returned without the prefix.
                if (Entity != null)
                {
                    // Built anew on every read, so the resource lookups repeat each time Message
                    // or ToString is called.
                    return GetResourceMessage("errorValidatingEntity", ResourceHelper.GetEntytyDisplayName(Entity)) + "." + Environment.NewLine + _message;
                }

                return _message;
            }
        }

        /// <summary>
        /// Method added to diminish noise on the exception message
        /// </summary>
        /// <returns>A message describing the issue</returns>
        public override string ToString()
        {
            return this.Message;
        }
    }
    #region Invalid property value

    public class InvalidPropertyValueException : ValidationException
    {
        public InvalidPropertyValueException(ISTEntity entity, string property)
            : base(entity, string.Format(GetResourceMessage("propertyValueNotSet", ResourceHelper.GetPropertyDisplayName(entity.GetType().Name, property)))) { }

        public InvalidPropertyValueException(ISTEntity entity, string property, object value)
            : base(entity, GetResourceMessage("invalidPropertyValueSet", ResourceHelper.GetPropertyDisplayName(entity.GetType().Name, property), value)) { }

        /// <summary>
        /// The actual and allowed lengths follow the property display name as the second and third
        /// format arguments.
        /// </summary>
        public InvalidPropertyValueException(ISTEntity entity, string property, int valueLength, int allowedLength)
            : base(entity, GetResourceMessage("invalidStringLength", ResourceHelper.GetPropertyDisplayName(entity.GetType().Name, property), valueLength, allowedLength)) { }

        public InvalidPropertyValueException(ISTEntity entity, string property, object value, string allowedValues)
            : base(entity, GetResourceMessage("invalidPropertyValueSetWithValidValues", ResourceHelper.GetPropertyDisplayName(entity.GetType().Name, property), value, allowedValues)) { }
    }
    #endregion

    #region Property constraints
    /// <summary>
    /// Exception representing an expected unique constraint on an entity
    /// </summary>

    public class UniqueConstraintException : ValidationException
    {

        public UniqueConstraintException(ISTEntity entity, string[] uniqueProperties)

            : base(entity)
        {
            // The format arguments are the entity display name, the entity itself (rendered
            // through its ToString) and the combined display names of the unique properties.
            _message = string.Format(ResourceHelper.GetExceptionMsg("uniquePropertyDuplicated"),
                ResourceHelper.GetEntytyDisplayName(entity), entity, ResourceHelper.GetPropertiesDisplayName(entity.GetType().Name, uniqueProperties));
        }

        public UniqueConstraintException(ISTEntity entity, UniqueConstraint unique)

            : base(entity)
        {
            // A non-blank message on the constraint replaces the generated text; otherwise the
            // same format as the array constructor is used, with unique.Unique converted to an
            // array.
            if (unique.Message.IsNullOrWhiteSpace())
                _message = string.Format(ResourceHelper.GetExceptionMsg("uniquePropertyDuplicated"),
                    ResourceHelper.GetEntytyDisplayName(entity), entity, ResourceHelper.GetPropertiesDisplayName(entity.GetType().Name, unique.Unique.ToArray()));
            else
                _message = unique.Message;
        }
    }
    #endregion
}
