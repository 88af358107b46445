namespace MileLio.Commons.CreditValidations
{
    /// <summary>
    /// Every flag defaults to false, so a new instance claims no capability until a validator sets
    /// one.
    /// </summary>
    public class CreditValidatorBehaviour
    {
        /// <summary>
        /// Indica si el validador provee interfaz para la ventana de pago completa
        /// </summary>
        public bool HasOwnGUI { get; set; }

        /// <summary>
        /// Indica si imprime automaticamente luego de la transaccion
        /// </summary>
        public bool AutomaticSelfPrintTransactions { get; set; }

        /// <summary>
        /// Indica si permite la reimpresion de transacciones viejas aun luego de realizar un cierre parcial o final
        /// </summary>
        public bool AllowReprintAnyTransaction { get; set; }

        /// <summary>
        /// Indica si el validador implementa la lectura de tarjeta
        /// </summary>
        public bool ImplementsReadCard { get; set; }

        public bool RequiresPOSCode { get; set; }

        public CreditValidatorBehaviour()
        {
        }

    }
}
