using System.Collections.Generic;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.CreditValidations
{
    public class CreditValidatorConfig
    {
        //Codigos de la configuracion de la sucursal
        public string Empresa { get; set; }
        public string Sucursal { get; set; }
        public string Caja { get; set; }

        //Datos relacionados con la conexion
        public string DireccionIPServidorCentral { get; set; }
        public string RutaArchivoConexion { get; set; }

        /// <summary>
        /// All Modificar flags start false; the constructor leaves them unset.
        /// </summary>
        public bool ModificarMonto { get; set; }
        public bool ModificarCuota { get; set; }
        public bool ModificarMoneda { get; set; }
        public bool ModificarOperacion { get; set; }
        public bool ModificarPlan { get; set; }

        /// <summary>
        /// Modo de conexión de la impresora: Windows/Puerto serie/Puerto paralelo
        /// </summary>
        public TipoConexionImpresora TipoImpresora { get; set; }
        public bool ImrimirTransaccion { get; set; }
        public ModeloFisicoImpresora ModeloImpresora { get; set; }
        /// <summary>
        /// Puede ser el puerto (LPT1) o nombre de impresora (XYZ-TICKIFT)
        /// </summary>
        public string NombreImpresora { get; set; }
        /// <summary>
        /// Defaults to 2 in the constructor.
        /// </summary>
        public short CopiasImpresion { get; set; }

        //Configs de texto a insertar en los tickets emitidos por el comercio
        public string NombreComercio { get; set; }
        public string NroRegistroImpositivo { get; set; }
        public string DirTelImpresion { get; set; }

        /// <summary>
        /// Printing starts off, over a Windows connection, two copies, ESPunRoyo model. ListaMapeos
        /// is not created here and stays null until assigned.
        /// </summary>
        public CreditValidatorConfig() : base()
        {
            this.ImrimirTransaccion = false;
            this.TipoImpresora = TipoConexionImpresora.Windows;
            this.CopiasImpresion = 2;
            this.ModeloImpresora = ModeloFisicoImpresora.ESPunRoyo;
        }

        //Lista de mapeos de codigos de tarjetas de credito
        public List<IMapeoCodigosSistema> ListaMapeos { get; set; }

        public enum TipoConexionImpresora
        {
            /// <summary>
            /// Serial is the zero value, so an unset field would read Serial; the constructor sets
            /// Windows explicitly.
            /// </summary>
            Serial, Paralela, Windows
        }

        public enum ModeloFisicoImpresora
        {
            ESPunRoyo,ESPDosRoyo,Estandar
        }
    }
}
