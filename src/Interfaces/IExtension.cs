namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Contrato base de las extensiones de MileLio (imprimibles, shoppings, impuestos, gadgets, conciliaciones de TC)
    /// </summary>
    public interface IExtension
    {
    }
}
