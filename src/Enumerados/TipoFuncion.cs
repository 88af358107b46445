/*
 * Four actions numbered from ADD at 0 to QUERY at 3; C# allows the trailing comma.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoFuncion
    {
        ADD,
        EDIT,
        REMOVE,
        QUERY,
    }
}
