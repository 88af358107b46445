/*
 * Looks up display and error texts in the ExceptionsMsgs and EntitiesFields resource sets of the
 * assembly loaded by the name Commons. Entity names resolve through keys prefixed Entity_.
 * Property names resolve through a chain: the entity name plus underscore, then Property_, then
 * the Entity_ key. Misses are logged, and property misses also break into an attached debugger and
 * are mailed to support. The FormatMessage overloads put the resolved entity name at {0} of a
 * format string. Every lookup builds a new ResourceManager, and the class keeps no other state.
 */
using System;
using System.Diagnostics;
using System.Resources;
using System.Text;

using MileLio.Commons.Utils;
using MileLio.Common.Utils;
using System.Reflection;

namespace MileLio.Commons.Utils
{
    public class ResourceHelper
    {
        /// <summary>
        /// Key prefixes that are concatenated with property and entity names to form EntitiesFields
        /// keys.
        /// </summary>
        private const string PROPERTY_KEY = "Property_";
        private const string ENTITY_KEY = "Entity_";

        #region Public

        public static string GetExceptionMsg(string key)
        {
            string msg = string.Empty;
            try
            {
                const string resFile = "ExceptionsMsgs";

                // A new ResourceManager is created on every call, using base name
                // MileLio.Commons.Properties.ExceptionsMsgs.
                ResourceManager rm = new ResourceManager("MileLio.Commons.Properties." + resFile, global::System.Reflection.Assembly.Load("Commons"));
                msg = rm.GetString(key);
            }
            catch (Exception)
            {
                // Any failure, such as the assembly or resource set not being found, is rethrown
                // as a plain Exception naming the key and the file; the inner exception is not
                // attached.
                throw new Exception("NO SE ENCONTRÓ EL RECURSO. (key=" + key + " en ExceptionsMsgs.resx)");
            }
            return msg;
        }

        public static string GetExceptionMsg(string key, params object[] parameters)
        {
            // The key must exist. An unknown key makes GetString return null, and string.Format
            // throws ArgumentNullException for a null format.
            return string.Format(GetExceptionMsg(key), parameters);
        }

        /// <summary>
        /// A missing resource file throws, but an unknown key does not: GetString returns null, and
        /// the callers below use that null to try fallbacks.
        /// </summary>
        private static string GetEntityFieldString(string key)
        {
            string msg = string.Empty;
            try
            {
                const string resFile = "EntitiesFields";

                ResourceManager rm = new ResourceManager("MileLio.Commons.Properties." + resFile, global::System.Reflection.Assembly.Load("Commons"));
                msg = rm.GetString(key);
            }
            catch (Exception)
            {
                throw new Exception("NO SE ENCONTRÓ EL RECURSO. (key=" + key + " en EntitiesFields.resx)");
            }
            return msg;
        }

        public static string GetEntytyDisplayName(object entity)
        {
            // The key is Entity_ plus the runtime class name; for example, a Sucursal instance
            // gives Entity_Sucursal. A miss is only logged, and null is returned.
            string key = ENTITY_KEY + entity.GetType().Name;
            string msg = GetEntityFieldString(key);
            if (msg == null)
            {
                LogHelper.LogMessage("***** NO SE ENCONTRO: " + key + " en EntityFields");
            }
            return msg;
        }

        public static string GetEntytyDisplayName(string entityName)
        {
            // Same lookup for a caller that already has the name; MessageHandler and the Type
            // overload of FormatMessage pass Type.Name here.
            string key = ENTITY_KEY + entityName;
            string msg = GetEntityFieldString(key);
            if (msg == null)
            {
                LogHelper.LogMessage("***** NO SE ENCONTRO: " + key + " en EntityFields");
            }
            return msg;
        }

        public static string GetPropertyDisplayName(string entityName, string property)
        {
            // A null property yields an empty string rather than an exception.
            if (property == null)
                return "";

            property = property.Trim();
            // A dotted path is resolved segment by segment and the results are joined with colons.
            // Every segment is looked up against the same entityName, not against the entity named
            // by the previous segment.
            string[] parsed = property.Split('.');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < parsed.Length; i++)
            {
                if(i != 0)
                {
                    sb.Append(":");
                }
                string p = parsed[i];
                // Example for entityName Factura and segment Cliente: Factura_Cliente is tried
                // first, then Property_Cliente, then Entity_Cliente through GetEntytyDisplayName,
                // which logs its own miss.
                string propResource = GetEntityFieldString(entityName + "_" + p);
                if (propResource == null)
                {
                    propResource = GetEntityFieldString(PROPERTY_KEY + p);
                    if (propResource == null)
                    {
                        propResource = GetEntytyDisplayName(p);
                    }
                    if (propResource == null)
                    {
                        // All three keys missed: an attached debugger breaks, then the text is
                        // logged and passed to MailUtils.SendMailToSupport.
                        string msg = "***** NO SE ENCONTRO: Property_" + p + " ni " + entityName + "_" + p + " en EntityFields";
                        if (Debugger.IsAttached) Debugger.Break();
                        LogHelper.LogMessage(msg);
                        MailUtils.SendMailToSupport(msg, "Resource not Found", true);
                    }
                }
                // Appending a null string adds nothing, so an unresolved segment leaves only its
                // colon separator.
                sb.Append(propResource);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Example: properties Serie and Numero give [A,B], where A and B are their display names.
        /// A single property gives its name without brackets, and an empty array gives [].
        /// </summary>
        public static string GetPropertiesDisplayName(string entityName, params string[] properties)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < properties.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(",");
                }
                // A null entry still gets its comma, which leaves an empty slot between
                // separators.
                if (properties[i] != null)
                    sb.Append(GetPropertyDisplayName(entityName, properties[i]));
            }
            if (properties.Length == 1)
            {
                return sb.ToString();
            }
            else
            {
                return "[" + sb.ToString() + "]";
            }
        }

        /// <summary>
        /// Para reemplazar en el message el token en la primera posición por el nombre del la entidad
        /// </summary>
        public static string FormatMessage(string message, Type EntityType, params object[] parameters)
        {
            // Shifts the caller's arguments one place right. With one caller parameter X,
            // newParameters becomes [display name, X], so {0} receives the entity name and the
            // caller's values fill {1} onward. A null display name formats as empty text.
            object[] newParameters = new object[parameters.Length + 1];
            newParameters[0] = ResourceHelper.GetEntytyDisplayName(EntityType.Name);
            for (int i = 1; i < newParameters.Length; i++)
            {
                newParameters[i] = parameters[i - 1];
            }
            return string.Format(message, newParameters);
        }

        /// <summary>
        /// Para reemplazar en el message el token en la primera posición por el nombre del la entidad
        /// </summary>
        public static string FormatMessage(string message, object entity, params object[] parameters)
        {
            object[] newParameters = new object[parameters.Length + 1];
            // Uses the runtime type, so a subclass instance looks up its own Entity_ key.
            newParameters[0] = ResourceHelper.GetEntytyDisplayName(entity.GetType().Name);
            for (int i = 1; i < newParameters.Length; i++)
            {
                newParameters[i] = parameters[i - 1];
            }
            return string.Format(message, newParameters);
        }

        /// <summary>
        /// Para reemplazar en el message el token en la primera posición por el nombre del la entidad
        /// </summary>
        public static string FormatMessage(string message, string typeName, params object[] parameters)
        {
            object[] newParameters = new object[parameters.Length + 1];
            // typeName goes straight into the Entity_ key. A string argument binds to this
            // overload rather than the object one, because string is the more specific type.
            newParameters[0] = ResourceHelper.GetEntytyDisplayName(typeName);
            for (int i = 1; i < newParameters.Length; i++)
            {
                newParameters[i] = parameters[i - 1];
            }
            return string.Format(message, newParameters);
        }
        #endregion

    }
}
