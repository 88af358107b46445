/*
 * Enum of three value kinds: integer, string and boolean.
 */
namespace MileLio.Commons.Interfaces
{
    public enum ImprimibleCustomPropertyType
    {
        INT,
        STRING,
        BOOLEAN
    }
}
