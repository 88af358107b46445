#region Using Directives

using System;

#endregion

namespace MileLio.Commons.Utils
{
  public static class ApplicationHelper
  {
    /// <summary>
    /// Indica si el programa corre en una PC de desarrollo (setting estático EsPCDesarrollo)
    /// </summary>
    public static Boolean EsPCDesarrollo()
    {
      return GetBooleanProperty(PropertiesManager.ES_PC_DESARROLLO);
    }

    /// <summary>
    /// Indica si el programa corre en una PC de desarrollo o de testing (setting estático EsPCTesting)
    /// </summary>
    public static Boolean EsPCDesarrolloOTesting()
    {
      return EsPCDesarrollo() || GetBooleanProperty(PropertiesManager.ES_PC_TESTING);
    }

    private static Boolean GetBooleanProperty(String key)
    {
      return PropertiesManager.GetStaticApplicationProperty(key).GetBoolean() ?? false;
    }
  }
}
