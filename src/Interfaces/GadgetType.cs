/*
 * Three-value enum, read through IGadget.GadgetType to classify each gadget.
 */
namespace MileLio.Commons.Interfaces
{
    public enum GadgetType
    {
        SERVER, BRANCH, BOTH
    }
}
