/*
 * Three kinds numbered in declared order: INFORMATION is 0, ERROR is 1 and CRITICAL_ERROR is 2.
 */
namespace MileLio.Commons.Utils
{
    public enum MessageOKType
    {
        INFORMATION,
        ERROR,
        CRITICAL_ERROR
    }
}
