/*
 * Three answers numbered in declared order: YES is 0, NO is 1 and CANCEL is 2.
 */
namespace MileLio.Commons.Utils
{
    public enum MessageConfirmationResult
    {
        YES,
        NO,
        CANCEL
    }
}
