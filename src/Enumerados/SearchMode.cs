/*
 * Four match modes numbered in declared order, from STARTWITH at 0 to EQUALS at 3.
 */
namespace MileLio.Commons.Utils
{
    public enum SearchMode
    {
        STARTWITH,
        ENDWITH,
        CONTAINS,
        EQUALS
    }

}
