using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    // El reporte debe implementar esta interfaz
    public interface IReporteLayout
    {
        /// <summary>
        /// Both members are get-only; implementations fix them and callers cannot change them.
        /// </summary>
        TipoReporte TipoReporte { get; }
        string Nombre { get; } // Este es el nombre del archivo (sinextension).
    }
}
