/*
 * User identity reduced to a numeric ID and a user name, both read-only.
 */
namespace MileLio.Commons.Interfaces
{
    public interface IUsuario
    {
        long ID { get; }
        string NombreUsuario { get; }
    }
}
