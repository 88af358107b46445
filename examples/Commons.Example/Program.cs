/*
 * Exercises the library in one run. It saves a property for user 1 and reads it back, reads a
 * static application setting, and prints a validation exception message built from a sample
 * entity. It then sends a four-line receipt to the printer named by the single argument. The exit
 * code is 1 for a wrong argument count, 0 when the ticket prints and 2 when printing fails.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Example
{
    // Una entidad del programa, como las que valida MileLio
    public class Sucursal : ISTEntity
    {
        public long ID { get; set; }
        public string Nombre { get; set; }
        public bool HasOnePropertyID { get { return true; } }
        /// <summary>
        /// Declares a single-property key whose name matches the ID property above.
        /// </summary>
        public string IDPropertyName { get { return "ID"; } }
        public void Validate() { }
        /// <summary>
        /// Validate accepts any state, and the list of unique constraints is empty.
        /// </summary>
        public List<UniqueConstraint> GetUniqueKeyProperties() { return new List<UniqueConstraint>(); }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Uso: Commons.Example <impresora>");
                return 1;
            }

            // Settings: una propiedad del usuario 1 y un setting estático de la aplicación (App.config)
            PropertiesManager.SaveUserProperty(PropertiesManager.USER_BARMANAGER_LAYOUT, "<layout>ejemplo</layout>", 1);
            // Reads back the value saved on the line above for the same user 1.
            Console.WriteLine("Layout del usuario 1: " + PropertiesManager.GetUserProperty(PropertiesManager.USER_BARMANAGER_LAYOUT, 1));
            Console.WriteLine("Mail de soporte: " + PropertiesManager.GetStaticApplicationProperty(PropertiesManager.MAIL_SOPORTE));

            // Una excepción de negocio con los nombres de los recursos
            Console.WriteLine(new InvalidPropertyValueException(new Sucursal { ID = 1, Nombre = "Centro" }, "Nombre", 40, 30).Message);

            // Un ticket
            var ticket = new List<RawPrintLine>
            {
                new RawPrintLine("MILELIO", PrintAlignment.CENTRADO, FontWeigth.NEGRITA_DOBLE_ALTO, 1),
                new RawPrintLine("Remera talle M    1 x 500.00"),
                new RawPrintLine("Total                 500.00", feed: 2),
                new RawPrintLine("Gracias por su compra", PrintAlignment.CENTRADO, totalFeed: true),
            };
            // The printer name comes from args[0], which the check at the top guarantees exists.
            bool impreso = RawPrinterHelper.PrintLines(args[0], ticket);
            Console.WriteLine(impreso ? "Ticket impreso en " + args[0] : "No se pudo imprimir en " + args[0]);
            return impreso ? 0 : 2;
        }
    }
}
