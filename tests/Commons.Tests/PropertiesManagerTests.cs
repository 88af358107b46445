/*
 * Tests of PropertiesManager scopes: per-user and per-sucursal values keyed by an ID, and
 * application values. It also checks static program settings, clearing of layouts and the refusal
 * of ID 0. The last test reads connection and login values from a development file. A second class
 * checks ApplicationHelper against the program's static settings.
 */
using System;
using System.IO;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Commons.Tests
{
    // Los tests que guardan en la configuración del usuario van juntos en esta clase: xunit no los corre a la vez
    public class PropertiesManagerTests
    {
        // Ruta que PropertiesManager lee en una PC de desarrollo o testing; en Mono es un archivo de ese nombre en la carpeta actual
        private const string CONNECTION_FILE = @"C:\MileLio_Connection_Config.txt";

        // La configuración del usuario queda entre corridas: cada test usa claves e IDs nuevos
        private readonly string key = "Prueba" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Starts at 1 because an ID of 0 throws ErrorDeProgramacionException.
        /// </summary>
        private readonly long id = new Random().Next(1, int.MaxValue);

        [Fact]
        public void SavesAndReadsPropertiesPerScope()
        {
            Assert.False(PropertiesManager.ExistsUserProperty(key, id));

            PropertiesManager.SaveUserProperty(key, "usuario", id);
            PropertiesManager.SaveSucursalProperty(key, "sucursal", id);
            // A value saved with XML_HEADER in front is read back without it, as the assertion on
            // GetApplicationProperty shows.
            PropertiesManager.SaveApplicationProperty(key, PropertiesManager.XML_HEADER + "<layout>1</layout>");

            Assert.Equal("usuario", PropertiesManager.GetUserProperty(key, id));
            // The same key under another ID reads as null, so values stay separate per ID.
            Assert.Null(PropertiesManager.GetUserProperty(key, id + 1));
            Assert.Equal("sucursal", PropertiesManager.GetSucursalProperty(key, id));
            Assert.True(PropertiesManager.ExistsSucursalProperty(key, id));
            Assert.Equal("<layout>1</layout>", PropertiesManager.GetApplicationProperty(key));
            Assert.True(PropertiesManager.ExistsApplicationProperty(key));

            // Saving again under the same key and ID replaces the earlier value.
            PropertiesManager.SaveUserProperty(key, "otro", id);
            Assert.Equal("otro", PropertiesManager.GetUserProperty(key, id));
        }

        [Fact]
        public void ReadsStaticApplicationSettingsOfTheProgram()
        {
            // The expected address is the MailSoporte value among the program's static settings; a
            // key that is not there does not exist.
            Assert.Equal("soporte@milelio.test", PropertiesManager.GetStaticApplicationProperty(PropertiesManager.MAIL_SOPORTE));
            Assert.False(PropertiesManager.ExistsStaticApplicationProperty(key));
        }

        [Fact]
        public void ClearsTheLayoutsOfOneUserOnly()
        {
            // A key under the GRID_CONTROL_LAYOUT prefix, saved for two IDs, shows that clearing
            // affects only the ID given.
            string grid = PropertiesManager.GRID_CONTROL_LAYOUT + key;
            PropertiesManager.SaveUserProperty(grid, "grilla", id);
            PropertiesManager.SaveUserProperty(grid, "grilla", id + 1);
            PropertiesManager.SaveUserProperty(PropertiesManager.USER_BARMANAGER_LAYOUT, "barras", id);

            PropertiesManager.ClearUserGridsLayout(id);
            PropertiesManager.ClearUserBarManagerLayout(id);

            Assert.False(PropertiesManager.ExistsUserProperty(grid, id));
            Assert.True(PropertiesManager.ExistsUserProperty(grid, id + 1));
            // Grid layouts are removed, so Exists turns false, while the bar manager layout stays
            // as an empty string, unlike the null of a missing key.
            Assert.Equal("", PropertiesManager.GetUserProperty(PropertiesManager.USER_BARMANAGER_LAYOUT, id));
        }

        [Fact]
        public void RefusesTheIdZero()
        {
            Assert.Throws<ErrorDeProgramacionException>(() => PropertiesManager.GetUserProperty(key, 0));
            Assert.Throws<ErrorDeProgramacionException>(() => PropertiesManager.SaveSucursalProperty(key, "x", 0));
        }

        [Fact]
        public void ReadsLoginAndConnectionFromTheDevelopmentFile()
        {
            // These application values are what the development file overrides. The final
            // assertion shows that the application connection string is used again once the file
            // is gone.
            PropertiesManager.SaveApplicationProperty(PropertiesManager.LOGING_POS, "9");
            PropertiesManager.SaveApplicationProperty(PropertiesManager.CONNECTION_STRING, "cadena de la aplicacion");
            try
            {
                // Lines in the file are KEY=VALUE. A line starting with # and a blank line do not
                // disturb the reading, and the space in SALES_LOG_SUCURSAL_ID= 3 is trimmed, as
                // GetLogingSucursal returns 3.
                File.WriteAllText(CONNECTION_FILE, "# archivo de desarrollo\n\nUSE_CONNECTION_FILE=true\nSERVER=localhost\nDATABASE=MileLio\n" +
                    "INTEGRATED_SECURITY=false\nUSERNAME=sa\nPASSWORD=clave\nSALES_LOG_SUCURSAL_ID= 3\n");

                // The SQL Server connection string is assembled from SERVER, DATABASE,
                // INTEGRATED_SECURITY, USERNAME and PASSWORD.
                Assert.Contains("Data Source=localhost;Initial Catalog=MileLio;Integrated Security=False;User id=sa;Password=clave;", PropertiesManager.GetConnectionString());
                Assert.Equal("3", PropertiesManager.GetLogingSucursal());
                // The file has no POS entry, so the login POS still comes from the application
                // value 9.
                Assert.Equal("9", PropertiesManager.GetLogingPOS());

                // With USE_CONNECTION_FILE=false, the file no longer supplies the connection
                // string even though it still exists.
                File.WriteAllText(CONNECTION_FILE, "USE_CONNECTION_FILE=false\nSERVER=localhost\n");
                Assert.Equal("cadena de la aplicacion", PropertiesManager.GetConnectionString());
            }
            finally
            {
                // Deleted in finally, so a failed assertion does not leave the file behind for
                // later runs.
                File.Delete(CONNECTION_FILE);
            }
            Assert.Equal("cadena de la aplicacion", PropertiesManager.GetConnectionString());
        }
    }

    public class ApplicationHelperTests
    {
        [Fact]
        public void ReadsDevelopmentAndTestingPCFromTheProgramSettings()
        {
            // App.config: EsPCDesarrollo = NO, EsPCTesting = SI
            Assert.False(ApplicationHelper.EsPCDesarrollo());
            // True through the testing setting alone, since the development setting is off.
            Assert.True(ApplicationHelper.EsPCDesarrolloOTesting());
        }
    }
}
