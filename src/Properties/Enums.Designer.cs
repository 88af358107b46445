namespace MileLio.Commons.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Enums {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Enums() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MileLio.Commons.Properties.Enums", typeof(Enums).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccionesDiferenciasRemito_DEVOLVER_MERCADERIA {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_DEVOLVER_MERCADERIA", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_GENERAR_ABONO_FALTA {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_GENERAR_ABONO_FALTA", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_GENERAR_ABONO_Y_ENVIAR {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_GENERAR_ABONO_Y_ENVIAR", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_GENERAR_REMITO_SOBRA {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_GENERAR_REMITO_SOBRA", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_RECHAZAR_FALTA {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_RECHAZAR_FALTA", resourceCulture);
            }
        }
        
        public static string AccionesDiferenciasRemito_RECHAZAR_SOBRANTE {
            get {
                return ResourceManager.GetString("AccionesDiferenciasRemito_RECHAZAR_SOBRANTE", resourceCulture);
            }
        }
        
        public static string Booleano_False {
            get {
                return ResourceManager.GetString("Booleano_False", resourceCulture);
            }
        }
        
        public static string Booleano_True {
            get {
                return ResourceManager.GetString("Booleano_True", resourceCulture);
            }
        }
        
        public static string CondicionIVA_INSCRIPTO {
            get {
                return ResourceManager.GetString("CondicionIVA_INSCRIPTO", resourceCulture);
            }
        }
        
        public static string CondicionIVA_NO_APLICA {
            get {
                return ResourceManager.GetString("CondicionIVA_NO_APLICA", resourceCulture);
            }
        }
        
        public static string CondicionIVA_NO_INSCRIPTO {
            get {
                return ResourceManager.GetString("CondicionIVA_NO_INSCRIPTO", resourceCulture);
            }
        }
        
        public static string ConfigCodBarraTipoRelleno_NO_RELLENAR {
            get {
                return ResourceManager.GetString("ConfigCodBarraTipoRelleno_NO_RELLENAR", resourceCulture);
            }
        }
        
        public static string ConfigCodBarraTipoRelleno_RELLENAR_DELANTE {
            get {
                return ResourceManager.GetString("ConfigCodBarraTipoRelleno_RELLENAR_DELANTE", resourceCulture);
            }
        }
        
        public static string ConfigCodBarraTipoRelleno_RELLENAR_FINAL {
            get {
                return ResourceManager.GetString("ConfigCodBarraTipoRelleno_RELLENAR_FINAL", resourceCulture);
            }
        }
        
        public static string DataImportType_IMPORT_PRODUCTOS {
            get {
                return ResourceManager.GetString("DataImportType_IMPORT_PRODUCTOS", resourceCulture);
            }
        }
        
        public static string DataImportType_INVENTARIO {
            get {
                return ResourceManager.GetString("DataImportType_INVENTARIO", resourceCulture);
            }
        }
        
        public static string DataImportType_PEDIDO {
            get {
                return ResourceManager.GetString("DataImportType_PEDIDO", resourceCulture);
            }
        }
        
        public static string DataImportType_REMITO_COMPLETO {
            get {
                return ResourceManager.GetString("DataImportType_REMITO_COMPLETO", resourceCulture);
            }
        }
        
        public static string DataImportType_REMITO_LINEAS {
            get {
                return ResourceManager.GetString("DataImportType_REMITO_LINEAS", resourceCulture);
            }
        }
        
        public static string Dia_Domingo {
            get {
                return ResourceManager.GetString("Dia_Domingo", resourceCulture);
            }
        }
        
        public static string Dia_Domingo_Abr {
            get {
                return ResourceManager.GetString("Dia_Domingo_Abr", resourceCulture);
            }
        }
        
        public static string Dia_Jueves {
            get {
                return ResourceManager.GetString("Dia_Jueves", resourceCulture);
            }
        }
        
        public static string Dia_Jueves_Abr {
            get {
                return ResourceManager.GetString("Dia_Jueves_Abr", resourceCulture);
            }
        }
        
        public static string Dia_Lunes {
            get {
                return ResourceManager.GetString("Dia_Lunes", resourceCulture);
            }
        }
        
        public static string Dia_Lunes_Abr {
            get {
                return ResourceManager.GetString("Dia_Lunes_Abr", resourceCulture);
            }
        }
        
        public static string Dia_Martes {
            get {
                return ResourceManager.GetString("Dia_Martes", resourceCulture);
            }
        }
        
        public static string Dia_Martes_Abr {
            get {
                return ResourceManager.GetString("Dia_Martes_Abr", resourceCulture);
            }
        }
        
        public static string Dia_Miercoles {
            get {
                return ResourceManager.GetString("Dia_Miercoles", resourceCulture);
            }
        }
        
        public static string Dia_Miercoles_Abr {
            get {
                return ResourceManager.GetString("Dia_Miercoles_Abr", resourceCulture);
            }
        }
        
        public static string Dia_Sabado {
            get {
                return ResourceManager.GetString("Dia_Sabado", resourceCulture);
            }
        }
        
        public static string Dia_Sabado_Abr {
            get {
                return ResourceManager.GetString("Dia_Sabado_Abr", resourceCulture);
            }
        }
        
        public static string Dia_Viernes {
            get {
                return ResourceManager.GetString("Dia_Viernes", resourceCulture);
            }
        }
        
        public static string Dia_Viernes_Abr {
            get {
                return ResourceManager.GetString("Dia_Viernes_Abr", resourceCulture);
            }
        }
        
        public static string EstadoAuditoria_AUDITADO {
            get {
                return ResourceManager.GetString("EstadoAuditoria_AUDITADO", resourceCulture);
            }
        }
        
        public static string EstadoAuditoria_OK {
            get {
                return ResourceManager.GetString("EstadoAuditoria_OK", resourceCulture);
            }
        }
        
        public static string EstadoAuditoria_PENDIENTE_AUDITAR {
            get {
                return ResourceManager.GetString("EstadoAuditoria_PENDIENTE_AUDITAR", resourceCulture);
            }
        }
        
        public static string EstadoAuditoria_PENDIENTE_CON_DIF {
            get {
                return ResourceManager.GetString("EstadoAuditoria_PENDIENTE_CON_DIF", resourceCulture);
            }
        }
        
        public static string EstadoCivil_CASADO {
            get {
                return ResourceManager.GetString("EstadoCivil_CASADO", resourceCulture);
            }
        }
        
        public static string EstadoCivil_SOLTERO {
            get {
                return ResourceManager.GetString("EstadoCivil_SOLTERO", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_ACEPTADA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_ACEPTADA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_CERRADA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_CERRADA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_ENVIADA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_ENVIADA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_NUEVA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_NUEVA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_REABIERTA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_REABIERTA", resourceCulture);
            }
        }
        
        public static string EstadoNotificacion_RECHAZADA {
            get {
                return ResourceManager.GetString("EstadoNotificacion_RECHAZADA", resourceCulture);
            }
        }
        
        public static string EstadoPedido_CANCELADO {
            get {
                return ResourceManager.GetString("EstadoPedido_CANCELADO", resourceCulture);
            }
        }
        
        public static string EstadoPedido_CONFIRMADO_SOLICITANTE {
            get {
                return ResourceManager.GetString("EstadoPedido_CONFIRMADO_SOLICITANTE", resourceCulture);
            }
        }
        
        public static string EstadoPedido_NUEVO {
            get {
                return ResourceManager.GetString("EstadoPedido_NUEVO", resourceCulture);
            }
        }
        
        public static string EstadoPedido_PENDIENTE {
            get {
                return ResourceManager.GetString("EstadoPedido_PENDIENTE", resourceCulture);
            }
        }
        
        public static string EstadoPedido_REMITIDO {
            get {
                return ResourceManager.GetString("EstadoPedido_REMITIDO", resourceCulture);
            }
        }
        
        public static string EstadoRemito_CONFIRMADO {
            get {
                return ResourceManager.GetString("EstadoRemito_CONFIRMADO", resourceCulture);
            }
        }
        
        public static string EstadoRemito_ENVIADO {
            get {
                return ResourceManager.GetString("EstadoRemito_ENVIADO", resourceCulture);
            }
        }
        
        public static string EstadoRemito_NUEVO {
            get {
                return ResourceManager.GetString("EstadoRemito_NUEVO", resourceCulture);
            }
        }
        
        public static string EstadoRemito_RECEPCIONADO_CON_DIF {
            get {
                return ResourceManager.GetString("EstadoRemito_RECEPCIONADO_CON_DIF", resourceCulture);
            }
        }
        
        public static string EstadoRemito_RECEPCIONADO_SIN_DIF {
            get {
                return ResourceManager.GetString("EstadoRemito_RECEPCIONADO_SIN_DIF", resourceCulture);
            }
        }
        
        public static string EstadoRemito_RESUELTO {
            get {
                return ResourceManager.GetString("EstadoRemito_RESUELTO", resourceCulture);
            }
        }
        
        public static string EstadoRemito_SURTIDO {
            get {
                return ResourceManager.GetString("EstadoRemito_SURTIDO", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_DateDay {
            get {
                return ResourceManager.GetString("FieldGroupInterval_DateDay", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_DateDayOfWeek {
            get {
                return ResourceManager.GetString("FieldGroupInterval_DateDayOfWeek", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_DateDayOfYear {
            get {
                return ResourceManager.GetString("FieldGroupInterval_DateDayOfYear", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_DateMonth {
            get {
                return ResourceManager.GetString("FieldGroupInterval_DateMonth", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_DateQuarter {
            get {
                return ResourceManager.GetString("FieldGroupInterval_DateQuarter", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_DateWeekOfMonth {
            get {
                return ResourceManager.GetString("FieldGroupInterval_DateWeekOfMonth", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_DateWeekOfYear {
            get {
                return ResourceManager.GetString("FieldGroupInterval_DateWeekOfYear", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_DateYear {
            get {
                return ResourceManager.GetString("FieldGroupInterval_DateYear", resourceCulture);
            }
        }
        
        public static string FieldGroupInterval_Hour {
            get {
                return ResourceManager.GetString("FieldGroupInterval_Hour", resourceCulture);
            }
        }
        
        public static string Lado_DERECHA {
            get {
                return ResourceManager.GetString("Lado_DERECHA", resourceCulture);
            }
        }
        
        public static string Lado_IZQUIERDA {
            get {
                return ResourceManager.GetString("Lado_IZQUIERDA", resourceCulture);
            }
        }
        
        public static string MapeCodigosSistemaTipoEntidad_MONEDA {
            get {
                return ResourceManager.GetString("MapeCodigosSistemaTipoEntidad_MONEDA", resourceCulture);
            }
        }
        
        public static string MapeCodigosSistemaTipoEntidad_TARJETA_CREDITO {
            get {
                return ResourceManager.GetString("MapeCodigosSistemaTipoEntidad_TARJETA_CREDITO", resourceCulture);
            }
        }
        
        public static string MapeCodigosSistemaTipoEntidad_TIPO_DOCUMENTO {
            get {
                return ResourceManager.GetString("MapeCodigosSistemaTipoEntidad_TIPO_DOCUMENTO", resourceCulture);
            }
        }
        
        public static string MapeCodigosSistemaTipoEntidad_TIPO_MEDIO_PAGO {
            get {
                return ResourceManager.GetString("MapeCodigosSistemaTipoEntidad_TIPO_MEDIO_PAGO", resourceCulture);
            }
        }
        
        public static string Mes_ABRIL {
            get {
                return ResourceManager.GetString("Mes_ABRIL", resourceCulture);
            }
        }
        
        public static string Mes_AGOSTO {
            get {
                return ResourceManager.GetString("Mes_AGOSTO", resourceCulture);
            }
        }
        
        public static string Mes_DICIEMBRE {
            get {
                return ResourceManager.GetString("Mes_DICIEMBRE", resourceCulture);
            }
        }
        
        public static string Mes_ENERO {
            get {
                return ResourceManager.GetString("Mes_ENERO", resourceCulture);
            }
        }
        
        public static string Mes_FEBRERO {
            get {
                return ResourceManager.GetString("Mes_FEBRERO", resourceCulture);
            }
        }
        
        public static string Mes_JULIO {
            get {
                return ResourceManager.GetString("Mes_JULIO", resourceCulture);
            }
        }
        
        public static string Mes_JUNIO {
            get {
                return ResourceManager.GetString("Mes_JUNIO", resourceCulture);
            }
        }
        
        public static string Mes_MARZO {
            get {
                return ResourceManager.GetString("Mes_MARZO", resourceCulture);
            }
        }
        
        public static string Mes_MAYO {
            get {
                return ResourceManager.GetString("Mes_MAYO", resourceCulture);
            }
        }
        
        public static string Mes_NOVIEMBRE {
            get {
                return ResourceManager.GetString("Mes_NOVIEMBRE", resourceCulture);
            }
        }
        
        public static string Mes_OCTUBRE {
            get {
                return ResourceManager.GetString("Mes_OCTUBRE", resourceCulture);
            }
        }
        
        public static string Mes_SETIEMBRE {
            get {
                return ResourceManager.GetString("Mes_SETIEMBRE", resourceCulture);
            }
        }
        
        public static string ModoImpresion_IMPRIME {
            get {
                return ResourceManager.GetString("ModoImpresion_IMPRIME", resourceCulture);
            }
        }
        
        public static string ModoImpresion_IMPRIME_EN_FACTURA {
            get {
                return ResourceManager.GetString("ModoImpresion_IMPRIME_EN_FACTURA", resourceCulture);
            }
        }
        
        public static string ModoImpresion_NO_IMPRIME {
            get {
                return ResourceManager.GetString("ModoImpresion_NO_IMPRIME", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_FISCAL {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_FISCAL", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_MANUAL {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_MANUAL", resourceCulture);
            }
        }
        
        public static string ModoTipoDocumento_NORMAL {
            get {
                return ResourceManager.GetString("ModoTipoDocumento_NORMAL", resourceCulture);
            }
        }
        
        public static string Prioridad_ALTA {
            get {
                return ResourceManager.GetString("Prioridad_ALTA", resourceCulture);
            }
        }
        
        public static string Prioridad_BAJA {
            get {
                return ResourceManager.GetString("Prioridad_BAJA", resourceCulture);
            }
        }
        
        public static string Prioridad_MEDIA {
            get {
                return ResourceManager.GetString("Prioridad_MEDIA", resourceCulture);
            }
        }
        
        public static string Property_Name {
            get {
                return ResourceManager.GetString("Property_Name", resourceCulture);
            }
        }
        
        public static string Sexo_FEMENINO {
            get {
                return ResourceManager.GetString("Sexo_FEMENINO", resourceCulture);
            }
        }
        
        public static string Sexo_MASCULINO {
            get {
                return ResourceManager.GetString("Sexo_MASCULINO", resourceCulture);
            }
        }
        
        public static string Signo_NEGATIVO {
            get {
                return ResourceManager.GetString("Signo_NEGATIVO", resourceCulture);
            }
        }
        
        public static string Signo_POSITIVO {
            get {
                return ResourceManager.GetString("Signo_POSITIVO", resourceCulture);
            }
        }
        
        public static string SignoMovCaja_NEGATIVO {
            get {
                return ResourceManager.GetString("SignoMovCaja_NEGATIVO", resourceCulture);
            }
        }
        
        public static string SignoMovCaja_POSITIVO {
            get {
                return ResourceManager.GetString("SignoMovCaja_POSITIVO", resourceCulture);
            }
        }
        
        public static string TemporalidadProducto_BASICO {
            get {
                return ResourceManager.GetString("TemporalidadProducto_BASICO", resourceCulture);
            }
        }
        
        public static string TemporalidadProducto_MODA {
            get {
                return ResourceManager.GetString("TemporalidadProducto_MODA", resourceCulture);
            }
        }
        
        public static string TemporalidadProducto_MODA_CONTINUO {
            get {
                return ResourceManager.GetString("TemporalidadProducto_MODA_CONTINUO", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_ASIGNACION {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_ASIGNACION", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_CERRADO {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_CERRADO", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_DESASIGACION {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_DESASIGACION", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_MODIFICACION {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_MODIFICACION", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_PROCESAMIENTO {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_PROCESAMIENTO", resourceCulture);
            }
        }
        
        public static string TipoAccionNotificacion_REAPERTURA {
            get {
                return ResourceManager.GetString("TipoAccionNotificacion_REAPERTURA", resourceCulture);
            }
        }
        
        public static string TipoArqueo_APERTURA_CAJA {
            get {
                return ResourceManager.GetString("TipoArqueo_APERTURA_CAJA", resourceCulture);
            }
        }
        
        public static string TipoArqueo_CIEGO {
            get {
                return ResourceManager.GetString("TipoArqueo_CIEGO", resourceCulture);
            }
        }
        
        public static string TipoArqueo_CIERRE_CAJA {
            get {
                return ResourceManager.GetString("TipoArqueo_CIERRE_CAJA", resourceCulture);
            }
        }
        
        public static string TipoArqueo_VISTO {
            get {
                return ResourceManager.GetString("TipoArqueo_VISTO", resourceCulture);
            }
        }
        
        public static string TipoCalculoCuotaVendedores_RESERVA {
            get {
                return ResourceManager.GetString("TipoCalculoCuotaVendedores_RESERVA", resourceCulture);
            }
        }
        
        public static string TipoCalculoCuotaVendedores_TOPE {
            get {
                return ResourceManager.GetString("TipoCalculoCuotaVendedores_TOPE", resourceCulture);
            }
        }
        
        public static string TipoConciliacion_CONC_SIN_CONTRAPARTIDA {
            get {
                return ResourceManager.GetString("TipoConciliacion_CONC_SIN_CONTRAPARTIDA", resourceCulture);
            }
        }
        
        public static string TipoConciliacion_CONCILIACION_1 {
            get {
                return ResourceManager.GetString("TipoConciliacion_CONCILIACION_1", resourceCulture);
            }
        }
        
        public static string TipoConciliacion_CONCILIACION_2 {
            get {
                return ResourceManager.GetString("TipoConciliacion_CONCILIACION_2", resourceCulture);
            }
        }
        
        public static string TipoConciliacion_CONCILIACION_3 {
            get {
                return ResourceManager.GetString("TipoConciliacion_CONCILIACION_3", resourceCulture);
            }
        }
        
        public static string TipoConciliacion_CONCILIACION_4 {
            get {
                return ResourceManager.GetString("TipoConciliacion_CONCILIACION_4", resourceCulture);
            }
        }
        
        public static string TipoConciliacion_CONCILIACION_5 {
            get {
                return ResourceManager.GetString("TipoConciliacion_CONCILIACION_5", resourceCulture);
            }
        }
        
        public static string TipoConciliacion_CONCILIACION_MANUAL {
            get {
                return ResourceManager.GetString("TipoConciliacion_CONCILIACION_MANUAL", resourceCulture);
            }
        }
        
        public static string TipoConciliacion_SIN_CONCILIAR {
            get {
                return ResourceManager.GetString("TipoConciliacion_SIN_CONCILIAR", resourceCulture);
            }
        }
        
        public static string TipoCuponCredito_MANUAL {
            get {
                return ResourceManager.GetString("TipoCuponCredito_MANUAL", resourceCulture);
            }
        }
        
        public static string TipoCuponCredito_OFFLINE {
            get {
                return ResourceManager.GetString("TipoCuponCredito_OFFLINE", resourceCulture);
            }
        }
        
        public static string TipoCuponCredito_ONLINE {
            get {
                return ResourceManager.GetString("TipoCuponCredito_ONLINE", resourceCulture);
            }
        }
        
        public static string TipoCuponCredito_SISTEMA_EXTERNO {
            get {
                return ResourceManager.GetString("TipoCuponCredito_SISTEMA_EXTERNO", resourceCulture);
            }
        }
        
        public static string TipoDestinatarioMensaje_AREA_SUCURSAL {
            get {
                return ResourceManager.GetString("TipoDestinatarioMensaje_AREA_SUCURSAL", resourceCulture);
            }
        }
        
        public static string TipoDestinatarioMensaje_EMPRESA {
            get {
                return ResourceManager.GetString("TipoDestinatarioMensaje_EMPRESA", resourceCulture);
            }
        }
        
        public static string TipoDestinatarioMensaje_SUCURSAL {
            get {
                return ResourceManager.GetString("TipoDestinatarioMensaje_SUCURSAL", resourceCulture);
            }
        }
        
        public static string TipoDestinatarioMensaje_USUARIO {
            get {
                return ResourceManager.GetString("TipoDestinatarioMensaje_USUARIO", resourceCulture);
            }
        }
        
        public static string TipoDireccion_ENVIO {
            get {
                return ResourceManager.GetString("TipoDireccion_ENVIO", resourceCulture);
            }
        }
        
        public static string TipoDireccion_FACTURACION {
            get {
                return ResourceManager.GetString("TipoDireccion_FACTURACION", resourceCulture);
            }
        }
        
        public static string TipoDoc_FACTURA {
            get {
                return ResourceManager.GetString("TipoDoc_FACTURA", resourceCulture);
            }
        }
        
        public static string TipoDoc_HOJA_RUTA {
            get {
                return ResourceManager.GetString("TipoDoc_HOJA_RUTA", resourceCulture);
            }
        }
        
        public static string TipoDoc_PEDIDO {
            get {
                return ResourceManager.GetString("TipoDoc_PEDIDO", resourceCulture);
            }
        }
        
        public static string TipoDoc_REMITO {
            get {
                return ResourceManager.GetString("TipoDoc_REMITO", resourceCulture);
            }
        }
        
        public static string TipoDoc_VALE {
            get {
                return ResourceManager.GetString("TipoDoc_VALE", resourceCulture);
            }
        }
        
        public static string TipoFactura_MAYORISTA {
            get {
                return ResourceManager.GetString("TipoFactura_MAYORISTA", resourceCulture);
            }
        }
        
        public static string TipoFactura_RETAIL {
            get {
                return ResourceManager.GetString("TipoFactura_RETAIL", resourceCulture);
            }
        }
        
        public static string TipoListaPrecios_COSTO {
            get {
                return ResourceManager.GetString("TipoListaPrecios_COSTO", resourceCulture);
            }
        }
        
        public static string TipoListaPrecios_MAYORISTA {
            get {
                return ResourceManager.GetString("TipoListaPrecios_MAYORISTA", resourceCulture);
            }
        }
        
        public static string TipoListaPrecios_PUBLICO {
            get {
                return ResourceManager.GetString("TipoListaPrecios_PUBLICO", resourceCulture);
            }
        }
        
        public static string TipoMPago_CHEQUE {
            get {
                return ResourceManager.GetString("TipoMPago_CHEQUE", resourceCulture);
            }
        }
        
        public static string TipoMPago_EFECTIVO {
            get {
                return ResourceManager.GetString("TipoMPago_EFECTIVO", resourceCulture);
            }
        }
        
        public static string TipoMPago_EXTERNO {
            get {
                return ResourceManager.GetString("TipoMPago_EXTERNO", resourceCulture);
            }
        }
        
        public static string TipoMPago_TARJETA {
            get {
                return ResourceManager.GetString("TipoMPago_TARJETA", resourceCulture);
            }
        }
        
        public static string TipoMPago_TARJETA_FIDELIZACION {
            get {
                return ResourceManager.GetString("TipoMPago_TARJETA_FIDELIZACION", resourceCulture);
            }
        }
        
        public static string TipoMPago_VALE {
            get {
                return ResourceManager.GetString("TipoMPago_VALE", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_AUDITORIA_HOLD {
            get {
                return ResourceManager.GetString("TipoNotificacion_AUDITORIA_HOLD", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_DIF_APERTURA_CIERRE_CAJA {
            get {
                return ResourceManager.GetString("TipoNotificacion_DIF_APERTURA_CIERRE_CAJA", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_DIF_REMITO_RESULTAS {
            get {
                return ResourceManager.GetString("TipoNotificacion_DIF_REMITO_RESULTAS", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_ENTREGAR_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_ENTREGAR_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_ENVIAR_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_ENVIAR_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_MENSAJE {
            get {
                return ResourceManager.GetString("TipoNotificacion_MENSAJE", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_PEDIDO {
            get {
                return ResourceManager.GetString("TipoNotificacion_PEDIDO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_RECEP_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_RECEP_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_RESOLVER_DIF_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_RESOLVER_DIF_REMITO", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_TAREA {
            get {
                return ResourceManager.GetString("TipoNotificacion_TAREA", resourceCulture);
            }
        }
        
        public static string TipoNotificacion_VER_REMITO {
            get {
                return ResourceManager.GetString("TipoNotificacion_VER_REMITO", resourceCulture);
            }
        }
        
        public static string TipoObjectivo_MENSUAL {
            get {
                return ResourceManager.GetString("TipoObjectivo_MENSUAL", resourceCulture);
            }
        }
        
        public static string TipoObjectivo_PERIODO {
            get {
                return ResourceManager.GetString("TipoObjectivo_PERIODO", resourceCulture);
            }
        }
        
        public static string TipoOrden_COMPRA {
            get {
                return ResourceManager.GetString("TipoOrden_COMPRA", resourceCulture);
            }
        }
        
        public static string TipoOrden_ORDEN_PRODUCCION {
            get {
                return ResourceManager.GetString("TipoOrden_ORDEN_PRODUCCION", resourceCulture);
            }
        }
        
        public static string TipoOrden_REMITO_INGRESO {
            get {
                return ResourceManager.GetString("TipoOrden_REMITO_INGRESO", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_BOOL {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_BOOL", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_DECIMAL {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_DECIMAL", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_ENTIDAD {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_ENTIDAD", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_FECHA_DESDE {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_FECHA_DESDE", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_FECHA_HASTA {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_FECHA_HASTA", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_INT {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_INT", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_LONG {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_LONG", resourceCulture);
            }
        }
        
        public static string TipoParametroConsultaSQL_STRING {
            get {
                return ResourceManager.GetString("TipoParametroConsultaSQL_STRING", resourceCulture);
            }
        }
        
        public static string TipoPedido_A_CLIENTE {
            get {
                return ResourceManager.GetString("TipoPedido_A_CLIENTE", resourceCulture);
            }
        }
        
        public static string TipoPedido_ENTRE_EMPRESAS {
            get {
                return ResourceManager.GetString("TipoPedido_ENTRE_EMPRESAS", resourceCulture);
            }
        }
        
        public static string TipoPedido_INTERNO {
            get {
                return ResourceManager.GetString("TipoPedido_INTERNO", resourceCulture);
            }
        }
        
        public static string TipoPreciosLista_COMUN {
            get {
                return ResourceManager.GetString("TipoPreciosLista_COMUN", resourceCulture);
            }
        }
        
        public static string TipoPreciosLista_PORCENTAJE {
            get {
                return ResourceManager.GetString("TipoPreciosLista_PORCENTAJE", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_CENTECIMAS {
            get {
                return ResourceManager.GetString("TipoRedondeo_CENTECIMAS", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_CENTENAS {
            get {
                return ResourceManager.GetString("TipoRedondeo_CENTENAS", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_CUARTOS {
            get {
                return ResourceManager.GetString("TipoRedondeo_CUARTOS", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_DECENAS {
            get {
                return ResourceManager.GetString("TipoRedondeo_DECENAS", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_DECIMAS {
            get {
                return ResourceManager.GetString("TipoRedondeo_DECIMAS", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_ENTERO_ANTERIOR {
            get {
                return ResourceManager.GetString("TipoRedondeo_ENTERO_ANTERIOR", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_ENTEROS {
            get {
                return ResourceManager.GetString("TipoRedondeo_ENTEROS", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_MEDIAS_DECIMAS {
            get {
                return ResourceManager.GetString("TipoRedondeo_MEDIAS_DECIMAS", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_MEDIOS_ENTEROS {
            get {
                return ResourceManager.GetString("TipoRedondeo_MEDIOS_ENTEROS", resourceCulture);
            }
        }
        
        public static string TipoRedondeo_NINGUNO {
            get {
                return ResourceManager.GetString("TipoRedondeo_NINGUNO", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_ANULACION_FORMUALRIO {
            get {
                return ResourceManager.GetString("TipoRegistroControl_ANULACION_FORMUALRIO", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_DOCUMENTO_NORMAL {
            get {
                return ResourceManager.GetString("TipoRegistroControl_DOCUMENTO_NORMAL", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_FORMULARIO {
            get {
                return ResourceManager.GetString("TipoRegistroControl_FORMULARIO", resourceCulture);
            }
        }
        
        public static string TipoRegistroControl_FORMULARIO_FALTANTE {
            get {
                return ResourceManager.GetString("TipoRegistroControl_FORMULARIO_FALTANTE", resourceCulture);
            }
        }
        
        public static string TipoRegistroImpositivo_CUIT {
            get {
                return ResourceManager.GetString("TipoRegistroImpositivo_CUIT", resourceCulture);
            }
        }
        
        public static string TipoRegistroImpositivo_RUT {
            get {
                return ResourceManager.GetString("TipoRegistroImpositivo_RUT", resourceCulture);
            }
        }
        
        public static string TipoRegla_FACTURA_ENCARGADO {
            get {
                return ResourceManager.GetString("TipoRegla_FACTURA_ENCARGADO", resourceCulture);
            }
        }
        
        public static string TipoRegla_FACTURA_VENDEDOR {
            get {
                return ResourceManager.GetString("TipoRegla_FACTURA_VENDEDOR", resourceCulture);
            }
        }
        
        public static string TipoRegla_MES_ENCARGADO {
            get {
                return ResourceManager.GetString("TipoRegla_MES_ENCARGADO", resourceCulture);
            }
        }
        
        public static string TipoRegla_MES_VENDEDOR {
            get {
                return ResourceManager.GetString("TipoRegla_MES_VENDEDOR", resourceCulture);
            }
        }
        
        public static string TipoReglaPromocion_DESCUENTO {
            get {
                return ResourceManager.GetString("TipoReglaPromocion_DESCUENTO", resourceCulture);
            }
        }
        
        public static string TipoReglaPromocion_REGALO {
            get {
                return ResourceManager.GetString("TipoReglaPromocion_REGALO", resourceCulture);
            }
        }
        
        public static string TipoRemito_A_CLIENTE {
            get {
                return ResourceManager.GetString("TipoRemito_A_CLIENTE", resourceCulture);
            }
        }
        
        public static string TipoRemito_INTERNO {
            get {
                return ResourceManager.GetString("TipoRemito_INTERNO", resourceCulture);
            }
        }
        
        public static string TipoReporte_CAJA {
            get {
                return ResourceManager.GetString("TipoReporte_CAJA", resourceCulture);
            }
        }
        
        public static string TipoReporte_DOCUMENTO {
            get {
                return ResourceManager.GetString("TipoReporte_DOCUMENTO", resourceCulture);
            }
        }
        
        public static string TipoReporte_LISTADO_FACTURAS {
            get {
                return ResourceManager.GetString("TipoReporte_LISTADO_FACTURAS", resourceCulture);
            }
        }
        
        public static string TipoReporte_LISTADO_REMITOS {
            get {
                return ResourceManager.GetString("TipoReporte_LISTADO_REMITOS", resourceCulture);
            }
        }
        
        public static string TipoReporte_OTROS {
            get {
                return ResourceManager.GetString("TipoReporte_OTROS", resourceCulture);
            }
        }
        
        public static string TipoReporte_PEDIDOS_REMITOS {
            get {
                return ResourceManager.GetString("TipoReporte_PEDIDOS_REMITOS", resourceCulture);
            }
        }
        
        public static string TipoReporte_PRODUCTO {
            get {
                return ResourceManager.GetString("TipoReporte_PRODUCTO", resourceCulture);
            }
        }
        
        public static string TipoReporte_STOCK {
            get {
                return ResourceManager.GetString("TipoReporte_STOCK", resourceCulture);
            }
        }
        
        public static string TipoReporte_VENTAS {
            get {
                return ResourceManager.GetString("TipoReporte_VENTAS", resourceCulture);
            }
        }
        
        public static string TipoSucursal_EXCLUSIVO {
            get {
                return ResourceManager.GetString("TipoSucursal_EXCLUSIVO", resourceCulture);
            }
        }
        
        public static string TipoSucursal_MULTIMARCA {
            get {
                return ResourceManager.GetString("TipoSucursal_MULTIMARCA", resourceCulture);
            }
        }
        
        public static string TipoSucursal_OTRO {
            get {
                return ResourceManager.GetString("TipoSucursal_OTRO", resourceCulture);
            }
        }
        
        public static string TipoSucursal_OUTLET {
            get {
                return ResourceManager.GetString("TipoSucursal_OUTLET", resourceCulture);
            }
        }
        
        public static string TipoTarjeta_CREDITO {
            get {
                return ResourceManager.GetString("TipoTarjeta_CREDITO", resourceCulture);
            }
        }
        
        public static string TipoTarjeta_DEBITO {
            get {
                return ResourceManager.GetString("TipoTarjeta_DEBITO", resourceCulture);
            }
        }
        
        public static string TipoValorArqueo_COMPROBANTES_ENTRADA {
            get {
                return ResourceManager.GetString("TipoValorArqueo_COMPROBANTES_ENTRADA", resourceCulture);
            }
        }
        
        public static string TipoValorArqueo_COMPROBANTES_SALIDA {
            get {
                return ResourceManager.GetString("TipoValorArqueo_COMPROBANTES_SALIDA", resourceCulture);
            }
        }
        
        public static string TipoValorArqueo_TIPO_MEDIO_PAGO {
            get {
                return ResourceManager.GetString("TipoValorArqueo_TIPO_MEDIO_PAGO", resourceCulture);
            }
        }
        
        public static string TipoVariableNegocio_FECHA {
            get {
                return ResourceManager.GetString("TipoVariableNegocio_FECHA", resourceCulture);
            }
        }
        
        public static string TipoVariableNegocio_NUMERICA {
            get {
                return ResourceManager.GetString("TipoVariableNegocio_NUMERICA", resourceCulture);
            }
        }
        
        public static string TipoVariableNegocio_TEXTO {
            get {
                return ResourceManager.GetString("TipoVariableNegocio_TEXTO", resourceCulture);
            }
        }
        
        public static string TipoViewConsultaSQL_GRID {
            get {
                return ResourceManager.GetString("TipoViewConsultaSQL_GRID", resourceCulture);
            }
        }
        
        public static string TipoViewConsultaSQL_PIVOT_GRID {
            get {
                return ResourceManager.GetString("TipoViewConsultaSQL_PIVOT_GRID", resourceCulture);
            }
        }
    }
}
