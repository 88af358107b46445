#region Using Directives

using System;
using System.IO;

#endregion

namespace MileLio.Commons.Utils
{
  public static class LogHelper
  {
    private const String LOG_FILE = "MileLio.log";
    private static readonly Object _lock = new Object();

    /// <summary>
    /// Agrega una línea con fecha y hora al log, junto al programa que corre
    /// </summary>
    public static void LogMessage(String message)
    {
      try
      {
        lock (_lock)
          File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LOG_FILE),
            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
      }
      catch { }  //  Un log que falla no debe ocultar el error que se registra
    }

    public static void LogUnhandledException(Exception ex)
    {
      LogMessage("EXCEPCIÓN NO MANEJADA: " + ex);
    }
  }
}
