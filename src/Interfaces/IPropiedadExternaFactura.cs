/*
 * Two contracts are declared here. The reader exposes RequestData, connection data and a Result of
 * the first type, which holds a property, an authorization flag and result text.
 */
namespace MileLio.Commons.Interfaces
{
    public interface IPropiedadExternaFactura
    {
        string Propiedad { get; }
        bool Autorizado { get; }
        string Resultado { get; }
        long IDPropiedad { get; }
    }

    public interface IPropiedadExternaFacturaReader
    {
        string Sistema { get; }
        long IDReader { get; }
        bool RequestData();
        string ImageAdress { get; }
        string ConnectionData { get; set; }
        IPropiedadExternaFactura Result { get; }
    }
}
