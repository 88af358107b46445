using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using MileLio.Commons.Utils;
using System.Drawing;
using System.Collections;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Contrato para extender MileLio con Gadgets, nadie la puede implementar excepto MileLio
    /// </summary>
    public interface IGadget : IExtension
    {
        /// <summary>
        /// ID del Gadget
        /// </summary>
        long GadgetID
        {
            get;
        }

        /// <summary>
        /// Nombre del Gadget
        /// </summary>
        string GadgetName
        {
            get;
        }

        /// <summary>
        /// Imagen de preview, se muestra en la lista de gadgets disponibles
        /// </summary>
        Bitmap PreviewImage
        {
            // Bitmap is IDisposable and holds GDI+ resources.
            get;
        }

        /// <summary>
        /// Indica si tiene una ventana de configuracion
        /// </summary>
        bool HasGadgetSettings
        {
            // SaveGadgetSettings is documented to act only when the gadget has a settings window.
            get;
        }

        /// <summary>
        /// Settings por defecto
        /// </summary>
        Hashtable DefaultSettings
        {
            // Untyped Hashtable: values come back as object and need casting, and a missing key
            // returns null instead of throwing.
            get;
        }

        /// <summary>
        /// Indica si muestra el nombre del gadget en su borde
        /// </summary>
        bool ShowGadgetTitle
        {
            get;
        }

        /// <summary>
        /// Indica si se puede redimensionar el gadget
        /// </summary>
        bool CanResize
        {
            get;
        }

        /// <summary>
        /// Indica si puede refrescar los datos del gadget durante la ejecución
        /// </summary>
        bool AllowRefresh
        {
            get;
        }

        /// <summary>
        /// Estilo del Title del Gadget
        /// </summary>
        Style GadgetTitleStyle
        {
            // A WPF Style is sealed once it is used, so it cannot be modified afterwards.
            get;
        }

        /// <summary>
        /// Tipo de gadget (Servidor, Sucursal o ambos)
        /// </summary>
        GadgetType GadgetType
        {
            // BOTH is its own value, so check it separately from SERVER and BRANCH.
            get;
        }

        /// <summary>
        /// Permisos requeridos por el gadget
        /// </summary>
        List<string> RequiredPermissions
        {
            get;
        }

        /// <summary>
        /// Crea el Gadget, parámetros: Grid contenedor
        /// </summary>
        UserControl CreateGadget(string settings, Grid containerGrid, object gadgetUsuario = null);

        /// <summary>
        /// Muestra una ventana de dialogo para editar los settings del Gadget. Si se retorna true
        /// se guardan las configuraciones
        /// </summary>
        bool EditGadgetSettings(WaitCursorHelper wait);

        /// <summary>
        /// Devuelve las configuraciones del gadget como string
        /// </summary>
        string GetSettingsAsString();

        /// <summary>
        /// Crea lo necesario para poder ejecutar el gadget, por ejemplo, se puede implementar el Facade
        /// </summary>
        void CreateFacade();

        /// <summary>
        /// Guarda las configuraciones del Gadget (si es que tiene una ventana de configuración).
        /// </summary>
        void SaveGadgetSettings();
    }

    /// <summary>
    /// Contrato para conciliar TC
    /// </summary>
    public interface IConcileableTC : IExtension
    {
        string Nombre { get; }

        /// <summary>
        /// Receives a directory path rather than a single file.
        /// </summary>
        List<ICuponConciliacion> LeerConciliacion(string filesDir);
    }

    /// <summary>
    /// Contrato para importar información de conciliación
    /// </summary>
    public interface ICuponConciliacion
    {
        /// <summary>
        /// Every member is nullable, so a coupon may lack any field; check HasValue or null before
        /// use.
        /// </summary>
        DateTime? Fecha { get; }
        string TarjetaCodigo { get; }
        int? Cuotas { get; }
        string NroCupon { get; }
        string Autorizacion { get; }
        string NroTarjeta { get; }
        decimal? Monto { get; }
        string MonedaCodigo { get; }
        /// <summary>
        /// Nullable enum; null is distinct from every TipoCuponCredito member.
        /// </summary>
        TipoCuponCredito? TipoCupon { get; }
    }
}
