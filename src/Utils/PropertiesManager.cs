/*
 * Reads and writes string settings kept in the application's .NET configuration files, and
 * resolves the connection string, sucursal and POS identifiers. Each public Get, Exists and Save
 * method forwards to a private worker with a Scope. The worker turns key, scope and id into one
 * setting name and reaches the matching ClientSettingsSection through GetSettings.
 * StaticApplication values come read-only from the executable's applicationSettings; all other
 * scopes use the per-user userSettings section MileLio_Settings. On a development or testing PC
 * the three login lookups may read key=value lines from a local text file instead, falling back to
 * Application-scoped settings.
 */
#region Using Directives

using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;

using MileLio.Commons.Exceptions;

#endregion

namespace MileLio.Commons.Utils
{
  public static class PropertiesManager
  {
    /// <summary>
    /// Picks both the configuration section and the setting name: StaticApplication uses the bare
    /// key in applicationSettings, every other scope appends _ plus the member name, and the per-id
    /// scopes also append _ plus the id.
    /// </summary>
    private enum Scope
    {
      StaticApplication,
      Application,
      Sucursal,
      Pos,
      User
    }

    #region Constants

    /// <summary>
    /// Removed from every value before SaveProperty stores it, so a serialized XML document is
    /// stored without its declaration.
    /// </summary>
    public const String XML_HEADER = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
    public const String CONNECTION_STRING = "ConnectionString";
    public const String CONTAINS_QUERY_MAX = "ContainsQueryMax";
    public const String USER_BARMANAGER_LAYOUT = "UserBarManagerLayout";
    public const string IMAGEN_FONDO = "ImagenFondo";
    public const string IMAGEN_FONDO_OPTION = "ImagenFondoOption";
    public const String LOGING_EMPRESA = "EmpresaID";
    public const String LOGING_SUCURSAL = "SucursalID";
    public const String LOGING_POS = "PosID";
    public const String POS_ADMITE_FACT_EMPLEADO = "POSAdmiteFactEmpleado";
    /// <summary>
    /// A prefix, not a full key: ClearUserGridsLayout deletes every user setting whose name
    /// contains this text, so any key built from it plus more characters and saved for a user is
    /// cleared there.
    /// </summary>
    public const string GRID_CONTROL_LAYOUT = "GridcontrolLayout_";
    public const string LOG_ERROR_ID = "LogErrorID";
    public const string ARQUEO_CAJA_VALORES = "ArqueoCajaValores";
    public const string ES_PC_DESARROLLO = "EsPCDesarrollo";
    public const string ES_PC_TESTING = "EsPCTesting";
    public const string MAIL_SOPORTE = "MailSoporte";

    #endregion

    #region Metodos

    #region Exists methods

    /// <summary>
    /// A property counts as present whenever a setting with the built name exists. Stored text is
    /// read as inner XML, so an entry saved as an empty string, as ClearUserBarManagerLayout does,
    /// yields "" rather than null and reports true.
    /// </summary>
    private static Boolean ExistsProperty(String key, Nullable<Int64> id, Scope scope)
    {
      String value = GetProperty(key, id, scope);

      return (value != null);
    }

    public static Boolean ExistsStaticApplicationProperty(String key)
    {
      return ExistsProperty(key, null, Scope.StaticApplication);
    }

    public static Boolean ExistsApplicationProperty(String key)
    {
      return ExistsProperty(key, null, Scope.Application);
    }

    public static Boolean ExistsSucursalProperty(String key, Int64 id)
    {
      return ExistsProperty(key, id, Scope.Sucursal);
    }

    public static Boolean ExistsUserProperty(String key, Int64 id)
    {
      return ExistsProperty(key, id, Scope.User);
    }

    #endregion

    #region Get methods

    /// <summary>
    /// Validates the id for the scope, opens the right configuration and builds the setting name.
    /// Returns the stored inner XML trimmed, or null when no setting has that name.
    /// </summary>
    private static String GetProperty(String key, Nullable<Int64> id, Scope scope)
    {
      // Application scopes accept a null id and per-id scopes require one; the check below rejects
      // an id of 0 for every scope.
      if (scope == Scope.Application || scope == Scope.StaticApplication)
      {
        //  No hay problema
        //  Si se pasa id fallaria si el ID == 0
      }
      else if (!id.HasValue)
        throw new ErrorDeProgramacionException("Se debe pasar un ID al GetProperty cuando el scope no es Application");

      if ((id.HasValue) && (id.Value == 0))
        throw new ErrorDeProgramacionException("No se puede pasar un ID = 0 al GetProperty()");

      Configuration configuration = null;

      // StaticApplication reads only the executable's own config; the other scopes open the
      // per-user view, which holds the userSettings section they are written to.
      if (scope == Scope.StaticApplication)
        configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
      else
        configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);

      // Application scope is not static, so it too is looked up in userSettings, not in
      // applicationSettings.
      SettingElementCollection collection = GetSettings(scope != Scope.StaticApplication, configuration);

      // For example, key ConnectionString in Application scope becomes
      // ConnectionString_Application, and key PosID in User scope with id 7 becomes PosID_User_7.
      String configurationKey = (scope == Scope.StaticApplication) ?
        key :
        key + "_" + scope + ((id.HasValue) ? "_" + id.Value : "");

      SettingElement settingElement = collection.Get(configurationKey);

      if (settingElement == null)
        return null;

      // The value is the raw inner XML of the value element, so XML stored by SaveProperty comes
      // back as markup text, and surrounding whitespace is cut.
      String value = settingElement.Value.ValueXml.InnerXml;

      if (value == null)
        return null;
      else
        return value.Trim();
    }

    public static String GetStaticApplicationProperty(String key)
    {
      return GetProperty(key, null, Scope.StaticApplication);
    }

    public static String GetApplicationProperty(String key)
    {
      return GetProperty(key, null, Scope.Application);
    }

    public static String GetSucursalProperty(String key, Int64 id)
    {
      return GetProperty(key, id, Scope.Sucursal);
    }

    public static String GetUserProperty(String key, Int64 id)
    {
      return GetProperty(key, id, Scope.User);
    }

    #endregion

    #region Save methods

    /// <summary>
    /// Stores one string under the same name GetProperty builds, in the per-user userSettings
    /// section, and saves the file at once. StaticApplication is read-only, and an id of 0 is
    /// rejected for per-id scopes.
    /// </summary>
    private static void SaveProperty(String key, String value, Nullable<Int64> id, Scope scope)
    {
      if (scope == Scope.StaticApplication)
        throw new ErrorDeProgramacionException("No se puede guardar una propiedad de scope StaticApplication");

      if(scope != Scope.Application && id == 0)
        throw new ErrorDeProgramacionException("No se puede pasar un ID = 0 al SaveProperty()");

      // value must not be null. The text becomes the InnerXml of a value element, so it must parse
      // as XML content: a leftover declaration would not, and neither would plain text containing
      // < or &.
      value = value.Replace(XML_HEADER, "");
      Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
      SettingElementCollection collection = GetSettings(true, configuration);

      // Same naming as GetProperty, e.g. UserBarManagerLayout with User scope and id 3 becomes
      // UserBarManagerLayout_User_3.
      String configurationKey = key + "_" + scope + ((id.HasValue) ? "_" + id.Value : "");
      SettingElement element = new SettingElement(configurationKey, SettingsSerializeAs.String);
      element.Value.ValueXml = new System.Xml.XmlDocument().CreateElement("value");
      element.Value.ValueXml.InnerXml = value;
        
      collection.Add(element);
      configuration.Save();
    }

    public static void SaveApplicationProperty(String key, String value)
    {
      SaveProperty(key, value, null, Scope.Application);
    }

    public static void SaveSucursalProperty(String key, String value, Int64 id)
    {
      SaveProperty(key, value, id, Scope.Sucursal);
    }

    public static void SaveUserProperty(String key, String value, Int64 id)
    {
      SaveProperty(key, value, id, Scope.User);
    }

    #endregion

    #region Clear methods

    /// <summary>
    /// Stores an empty string rather than removing the entry, so GetUserProperty then returns ""
    /// and ExistsUserProperty still returns true.
    /// </summary>
    public static void ClearUserBarManagerLayout(Int64 userID)
    {
      SaveUserProperty(USER_BARMANAGER_LAYOUT, "", userID);
    }

    /// <summary>
    /// Removes, with a single save, every userSettings entry for this user whose name contains
    /// GRID_CONTROL_LAYOUT.
    /// </summary>
    public static void ClearUserGridsLayout(Int64 userID)
    {
      Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
      SettingElementCollection settings = GetSettings(true, configuration);
      IEnumerator enumerator = settings.GetEnumerator();

      // Matches are collected first and removed after the loop, so the collection is not changed
      // while its enumerator is in use.
      List<SettingElement> settingElementsToDelete = new List<SettingElement>();
      String name;

      while (enumerator.MoveNext())
      {
        name = ((SettingElement)enumerator.Current).Name;
        // The suffix test is User_ plus the id. For id 5, GridcontrolLayout_Main_User_5 matches,
        // while a name ending in _User_15 does not, because its last characters differ.
        if (name.Contains(GRID_CONTROL_LAYOUT) && name.EndsWith(Scope.User + "_" + userID))
          settingElementsToDelete.Add(((SettingElement)enumerator.Current));
      }

      settingElementsToDelete.ForEach(x => settings.Remove(x));

      configuration.Save();
    }

    #endregion

    #region Private methods

    /// <summary>
    /// userSettings must contain a MileLio_Settings section, otherwise ErrorDeProgramacionException
    /// is thrown; for application settings the first section of applicationSettings is used
    /// whatever its name.
    /// </summary>
    private static SettingElementCollection GetSettings(Boolean isUserSettings, Configuration config)
    {
      if (isUserSettings)
      {
        if (config.SectionGroups["userSettings"].Sections["MileLio_Settings"] == null)
          throw new ErrorDeProgramacionException("MileLio_Settings no definido en userSettings");
        
        return (config.SectionGroups["userSettings"].Sections["MileLio_Settings"] as ClientSettingsSection).Settings;
      }
      else //  IsApplicationSettings
      {
        if (config.SectionGroups["applicationSettings"].Sections[0] == null)
          throw new ErrorDeProgramacionException("applicationSettings.Sections[0] no definido");

        return (config.SectionGroups["applicationSettings"].Sections[0] as ClientSettingsSection).Settings;
      }
    }

    /// <summary>
    /// Returns the sucursal id. The local connection config file is scanned for
    /// SALES_LOG_SUCURSAL_ID only when ApplicationHelper.EsPCDesarrolloOTesting() is true and the
    /// file exists. Otherwise, or when the file yields no non-blank id, the Application-scoped
    /// SucursalID setting is returned.
    /// </summary>
    public static String GetLogingSucursal()
    {
      if (ApplicationHelper.EsPCDesarrolloOTesting())
      {
        if (File.Exists(@"C:\MileLio_Connection_Config.txt"))
        {
          StreamReader sr = null;
          try
          {
            sr = File.OpenText(@"C:\MileLio_Connection_Config.txt");
            string s = null;

            string sucursalId = "";

            while ((s = sr.ReadLine()) != null)
            {
              // chequear si la linea es un comentario o esta en blanco..
              if (s.StartsWith("#"))
                continue;
              else if (StringUtils.IsNullOrWhiteSpace(s))
                continue;

              // Splits at the first =, so a value may itself contain =. A non-comment line without
              // = makes Substring throw, which the catch turns into the fallback. Keys are
              // compared exactly and are not trimmed.
              string key = s.Substring(0, s.IndexOf("="));
              string value = s.Substring(s.IndexOf("=") + 1);

              switch (key)
              {
                case "USE_CONNECTION_FILE":
                  // A false value stops the scan at that line and returns the setting, discarding
                  // any id read before it. A value that does not parse as a boolean throws and
                  // also falls back.
                  if (!bool.Parse(value))
                    return GetApplicationProperty(LOGING_SUCURSAL);
                  break;

                case "SALES_LOG_SUCURSAL_ID":
                  sucursalId = value.Trim();
                  break;
              }
            }

            if (!StringUtils.IsNullOrWhiteSpace(sucursalId))
              return sucursalId;
            else
              return GetApplicationProperty(LOGING_SUCURSAL);
          }
          catch
          {
            // Any failure while reading or parsing yields the configuration value instead of an
            // exception.
            return GetApplicationProperty(LOGING_SUCURSAL);
          }
          finally
          {
            // Closing is wrapped so that an error while closing cannot replace the value already
            // being returned.
            try
            {
              if (sr != null)
                sr.Close();
            }
            catch { }
          }
        }
        else
          return GetApplicationProperty(LOGING_SUCURSAL);
      }
      else
        return GetApplicationProperty(LOGING_SUCURSAL);
    }

    /// <summary>
    /// Same scan and fallbacks as GetLogingSucursal, reading SALES_LOG_POS_ID and falling back to
    /// the Application-scoped PosID setting.
    /// </summary>
    public static String GetLogingPOS()
    {
      if (ApplicationHelper.EsPCDesarrolloOTesting())
      {
        if (File.Exists(@"C:\MileLio_Connection_Config.txt"))
        {
          StreamReader sr = null;
          try
          {
            sr = File.OpenText(@"C:\MileLio_Connection_Config.txt");
            string s = null;

            string posId = "";

            while ((s = sr.ReadLine()) != null)
            {
              // chequear si la linea es un comentario o esta en blanco..
              if (s.StartsWith("#"))
                continue;
              else if (StringUtils.IsNullOrWhiteSpace(s))
                continue;

              string key = s.Substring(0, s.IndexOf("="));
              string value = s.Substring(s.IndexOf("=") + 1);

              switch (key)
              {
                case "USE_CONNECTION_FILE":
                  if (!bool.Parse(value))
                    return GetApplicationProperty(LOGING_POS);
                  break;

                case "SALES_LOG_POS_ID":
                  posId = value.Trim();
                  break;
              }
            }

            if (!StringUtils.IsNullOrWhiteSpace(posId))
              return posId;
            else
              return GetApplicationProperty(LOGING_POS);
          }
          catch
          {
            return GetApplicationProperty(LOGING_POS);
          }
          finally
          {
            try
            {
              if (sr != null)
                sr.Close();
            }
            catch { }
          }
        }
        else
          return GetApplicationProperty(LOGING_POS);
      }
      else
        return GetApplicationProperty(LOGING_POS);
    }

    /// <summary>
    /// Same file scan on a development or testing PC, but it collects SERVER, DATABASE,
    /// INTEGRATED_SECURITY, USERNAME and PASSWORD. It builds a string from them once the whole file
    /// is read; keys the file omits keep the defaults below rather than causing a fallback.
    /// </summary>
    public static String GetConnectionString()
    {
      if (ApplicationHelper.EsPCDesarrolloOTesting())
      {
        if (File.Exists(@"C:\MileLio_Connection_Config.txt"))
        {
          StreamReader sr = null;
          try
          {
            sr = File.OpenText(@"C:\MileLio_Connection_Config.txt");
            string s = null;

            string serverName = "";
            string databaseName = "";
            // valores x defecto (si el archivo de conexion no define estos valores)
            bool integratedSecurity = false;
            string userName = "";
            string userPassword = "";

            while ((s = sr.ReadLine()) != null)
            {
              // chequear si la linea es un comentario o esta en blanco..
              if (s.StartsWith("#"))
                continue;
              else if (StringUtils.IsNullOrWhiteSpace(s))
                continue;

              string key = s.Substring(0, s.IndexOf("="));
              string value = s.Substring(s.IndexOf("=") + 1);

              switch (key)
              {
                case "USE_CONNECTION_FILE":
                  if (!bool.Parse(value))
                    return GetApplicationProperty(CONNECTION_STRING);
                  break;

                case "SERVER":
                  serverName = value.Trim();
                  break;

                case "DATABASE":
                  databaseName = value.Trim();
                  break;

                case "INTEGRATED_SECURITY":
                  // Parsed immediately, so an unparsable value sends the whole method to the
                  // configuration fallback.
                  integratedSecurity = bool.Parse(value.Trim());
                  break;

                case "USERNAME":
                  userName = value.Trim();
                  break;

                case "PASSWORD":
                  userPassword = value.Trim();
                  break;
              }
            }

            // Produces an Entity Framework connection string for the EFModel resources. The five
            // values fill the placeholders in order, so SERVER=srv1 and DATABASE=db1 become Data
            // Source=srv1;Initial Catalog=db1.
            return StringUtils.FormatString(@"metadata=res://*/EFModel.csdl|res://*/EFModel.ssdl|res://*/EFModel.msl;provider=System.Data.SqlClient;provider connection string=""Data Source={0};Initial Catalog={1};Integrated Security={2};User id={3};Password={4};Connection Timeout=15;MultipleActiveResultSets=True""",
              serverName, databaseName, integratedSecurity, userName, userPassword);
          }
          catch
          {
            return GetApplicationProperty(CONNECTION_STRING);
          }
          finally
          {
            try
            {
              if (sr != null)
                sr.Close();
            }
            catch { }
          }
        }
        else
          return GetApplicationProperty(CONNECTION_STRING);
      }
      else
        return GetApplicationProperty(CONNECTION_STRING);
    }

    #endregion

    #endregion
  }
}
