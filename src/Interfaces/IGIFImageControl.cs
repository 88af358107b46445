namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Interfaz que deben implementar los usuerocontrols que aceptan imagenes en formato GIF
    /// </summary>
    public interface IGIFImageControl
    {
        bool AllowClickToPause { get; set; }

        bool PlayAnimation { get; set; }

        /// <summary>
        /// GIFSource is a plain string; nothing in this contract fixes its format.
        /// </summary>
        string GIFSource { get; set; }
    }
}
