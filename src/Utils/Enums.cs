namespace MileLio.Commons.Utils {
  //===========================================
  //---------------------------------------------------------------
  // Aplicaciones que permiten loguearse en el Sistema.
  //---------------------------------------------------------------
  public enum ApplicationID {
    /// <summary>
    /// The default of an unset ApplicationID is MileLioManager (0), not Unknown.
    /// </summary>
    MileLioManager,
    MileLioSales,
    Promociones,
    RegistroHoras,
    Unknown
  }

  //---------------------------------------------------------------
  // Estado del Arqueo de Caja.
  //---------------------------------------------------------------
  public enum EstadoAuditoria
  {
      /// <summary>
      /// OK is 0, so an uninitialized EstadoAuditoria reads as OK.
      /// </summary>
      OK,
      PENDIENTE_AUDITAR,
      AUDITADO,
      PENDIENTE_CON_DIF
  }

  //---------------------------------------------------------------
  // Estado de la lista de Precio.
  //---------------------------------------------------------------
  public enum EstadoListaPrecios
  {
      PENDIENTE_AUTORIZACION,
      AUTORIZADA
  }

  //---------------------------------------------------------------
  // Estado de envío de la venta.
  //---------------------------------------------------------------
  public enum EstadoEnvioVenta
  {
      NO_ENVIADO,
      ENVIADO
  }

  //---------------------------------------------------------------
  // Estado del Pedido.
  //---------------------------------------------------------------
  public enum EstadoPedido
  {
    /// <summary>
    /// Members take 0-based values in declaration order; inserting one shifts every value after it.
    /// </summary>
    NUEVO,
    CONFIRMADO_SOLICITANTE,
    PENDIENTE,
    REMITIDO,
    CANCELADO      
  }

  //---------------------------------------------------------------
  // Estado del Remito.
  //---------------------------------------------------------------
  public enum EstadoRemito
  {
      /// <summary>
      /// NUEVO is 0 and therefore the default of an unset EstadoRemito.
      /// </summary>
      NUEVO,
      CONFIRMADO,
      SURTIDO,
      ENVIADO,
      RECEPCIONADO_SIN_DIF,
      RECEPCIONADO_CON_DIF,
      RESUELTO
  }

  //---------------------------------------------------------------
  // Estado de notificación
  //---------------------------------------------------------------
  public enum EstadoNotificacion
  {
    /// <summary>
    /// Numeric values follow declaration order, so NUEVA is 4 while ACEPTADA is 0.
    /// </summary>
    ACEPTADA,
    CERRADA,
    REABIERTA,
    ENVIADA,
    NUEVA,
    RECHAZADA
  }

  //---------------------------------------------------------------
  // Estado del Asunto del cliente.
  //---------------------------------------------------------------
  public enum EstadoAsuntoCliente
  {
    NO_ASIGNADO,
    ASIGNADO,
    RE_ASIGNADO,
    CERRADO
  }

  //---------------------------------------------------------------
  // Estado del Préstamo.
  //---------------------------------------------------------------
  public enum EstadoPrestamo
  {
    VIGENTE,
    DEVUELTO
  }


  //---------------------------------------------------------------
  // Imports permitidos.
  //---------------------------------------------------------------
  public enum DataImportType {
    INVENTARIO,
    REMITO_LINEAS,
    PEDIDO,
    REMITO_COMPLETO,
    IMPORT_PRODUCTOS
  }

  /// <summary>
  /// Values are 0-based in declaration order; PRODUCTO is the default.
  /// </summary>
  public enum CategoriaImagen {
    PRODUCTO,
    USUARIO,
    TARJETA_CREDITO,
    EMPRESA_SUCURSAL,
    FONDO_APLICACION,
    TIPO_DOCUMENTO,
    GADGET_WINDOW,
    SISTEMA_EXTERNO
  }

  public enum EstadoCivil {
    CASADO, SOLTERO
  }

  public enum EstadoInventario
  {
    ABIERTO, CERRADO
  }

  //=================================
  // Enum para indicar la entidad a la q perteneces los parámetros por consulta
  public enum EntidadParametroConsultaSQL { SUCURSAL, USUARIO }

  //====================================================================================================
  // Observador
  //====================================================================================================
  public interface IObserver {
      /// <summary>
      /// Update model.
      /// </summary>
      /// <param name="anObject"> new model </param>
      void Update(object anObject, bool isCreation);
  }

  public enum Entidad
  {
    GRUPO_COMERCIAL,
    EMPRESA,
    SUCURSAL,
    DEPOSITO
  }

  public enum EntidadNotificacion
  {
    /// <summary>
    /// MANUAL is 0, the default of an unset EntidadNotificacion.
    /// </summary>
    MANUAL,
    PEDIDO,
    REMITO,
    ARQUEO_CAJA
  }

  public enum Lado
  {
    DERECHA, IZQUIERDA
  }

  /// <summary>
  /// Indica si un tipo de etiqueta debe rellenar con ceros el contenido de la misma
  /// </summary>
  public enum ConfigCodBarraTipoRelleno
  {
    /// <summary>
    /// NO_RELLENAR is 0, so padding is off by default.
    /// </summary>
    NO_RELLENAR,
    RELLENAR_DELANTE,
    RELLENAR_FINAL
  }

  /// <summary>
  /// Permite marcar como se debe imprimir la etiqueta procesado
  /// </summary>
  public enum FormatoImagen
  {
      RASTER, // Bitmap (BMP, JPG o PNG)
      VECTOR  //Archivo XML
  }

  /// <summary>
  /// Vincular dispositivos con IDTiposMediosPagos y Extensiones
  /// </summary>
  public enum MapeCodigosSistemaTipoEntidad
  {
      /// <summary>
      /// Used as the type of IMapeoCodigosSistema.Entidad.
      /// </summary>
      TARJETA_CREDITO,
      TIPO_MEDIO_PAGO,
      TIPO_DOCUMENTO,
      MONEDA
  }

  public enum CondicionIVA {
    /// <summary>
    /// NO_APLICA is 0 and the default, shared by IFactura's document and client conditions.
    /// </summary>
    NO_APLICA,
    NO_INSCRIPTO,
    INSCRIPTO
  }

  public enum FontWeigth {
    /// <summary>
    /// NORMAL is 0, the default weight when none is set.
    /// </summary>
    NORMAL,
    NEGRITA,
    NEGRITA_DOBLE_ALTO
  }

}
