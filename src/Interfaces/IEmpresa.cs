/*
 * Minimal company identity: numeric ID, code and name, all read-only.
 */
namespace MileLio.Commons.Interfaces
{
    public interface IEmpresa
    {
        long ID { get; }
        string Codigo { get; }
        string Nombre { get; }
    }
}
