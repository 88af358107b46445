using System.Drawing;

namespace MileLio.Commons.Resources
{
    /// <summary>
    /// Imágenes de los mensajes, embebidas en el ensamblado (Resources/*.png; por ahora en blanco)
    /// </summary>
    public static class CommonImagenes
    {
        public static Bitmap info
        {
            get { return new Bitmap(typeof(CommonImagenes), "info.png"); }
        }

        public static Bitmap warning
        {
            get { return new Bitmap(typeof(CommonImagenes), "warning.png"); }
        }

        public static Bitmap error
        {
            get { return new Bitmap(typeof(CommonImagenes), "error.png"); }
        }
    }
}
