/*
 * Two prompt kinds: YES_NO is 0 and the default, and YES_NO_CANCEL is 1.
 */
namespace MileLio.Commons.Utils
{
    public enum MessageConfirmationType
    {
        YES_NO,
        YES_NO_CANCEL
    }



}
