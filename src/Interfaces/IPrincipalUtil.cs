using System;


namespace MileLio.Commons.Interfaces
{
  //===========================================
  // Interfaz que implementa el MilelioSales para que
  // las extensiones puedan acceder al ClientUtil y a
  // la Principal del MilelioSales.
  //===========================================
    public interface IPrincipalUtil
    {
        /// <summary>
        /// System.Version, comparable with &lt;, &gt; and CompareTo against another Version.
        /// </summary>
        Version AppUpdateingVersion { get; }
    }
}
