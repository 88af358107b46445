/*
 * Maps a code from a named external system to a MileLio code for one entity kind, optionally tied
 * to a branch.
 */
using MileLio.Commons.Utils;


namespace MileLio.Commons.Interfaces
{
  public interface IMapeoCodigosSistema {
    string NombreSistemaExterno { get; }
    string CodigoExterno { get; }
    string DescripcionExterna { get; }
    string DatosAdicionales { get; }

    string CodigoMileLio { get; }
    MapeCodigosSistemaTipoEntidad Entidad { get; }
    long? IDSucursal { get; }
  }
}
