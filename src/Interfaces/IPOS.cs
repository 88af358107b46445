/*
 * Identifies a point of sale by ID, number and description.
 */
namespace MileLio.Commons.Interfaces
{
    public interface IPOS
    {
        long ID { get; }
        int Numero { get; }
        string Descripcion { get; }
    }
}
