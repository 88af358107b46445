/*
 * Two values: MASCULINO is 0 and so the default, and FEMENINO is 1.
 */
namespace MileLio.Commons.Utils
{
    public enum Sexo
    {
        MASCULINO,
        FEMENINO
    }
}
