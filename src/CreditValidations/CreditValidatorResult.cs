/*
 * Carries what a validator call returns: approval, amount, card and holder data, merchant and
 * terminal identifiers, response text and code, batch and ticket fields, and flags for manual
 * reading or authorization.
 */
namespace MileLio.Commons.CreditValidations
{
    public class CreditValidatorResult
    {
        public CreditValidatorResult()
        {
            // Set explicitly so that a result nobody fills in reads as not approved.
            Aprobado = false;
        }

        public decimal Monto { get; set; }
        public bool Aprobado { get; set; }
        
        /// <summary>
        /// Nro. Autorización o Nro. Transacción Empresa
        /// </summary>
        public string NroAutorizacion { get; set; }

        public string MileLioTarjetaCode { get; set; }
        public string MileLioMonedaCode { get; set; }
        public string Tarjeta { get; set; }
        public string NroTarjeta { get; set; }
        public string TarjetaBin { get; set; }
        public string TitularTarjeta { get; set; }
        
        public string DocumentoIdentidad { get; set; }
        public string CodComercio { get; set; }
        public string IDTerminal { get; set; }
        /// <summary>
        /// This is an int, unlike the TipoOperacion enum used for the same idea in
        /// CreditValidatorParams.
        /// </summary>
        public int Operacion { get; set; }

        /// <summary>
        /// Campo alfanumerico de respuesta (Ej: Aprobada Original)
        /// </summary>
        public string Respuesta { get; set; }

        public string CodRespuesta { get; set; }
        public string Lote { get; set; }
        public string DevIVATexto { get; set; }
        public string NroTicket { get; set; }

        public string NroDocOriginal { get; set; }
        public bool LecturaManual { get; set; }
        public bool AutorizacionManual { get; set; }
        public short Cuotas { get; set; }
        public string VencimientoTarjeta { get; set; }
        public bool EsDebito { get; set; }
        public int IDBanco { get; set; }

        /// <summary>
        /// A separate flag from Aprobado, so a result can be not approved with or without this set.
        /// </summary>
        public bool ErrorInterno { get; set; }
    }
}
