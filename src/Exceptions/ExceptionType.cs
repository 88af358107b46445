using System.Runtime.Serialization;


namespace MileLio.Commons.Exceptions {

  //==========================================================================
  // En el projecto de los servicios anotar
  //   KnownTypes=typeof( ExceptionType )
  //==========================================================================
  [DataContract]
  public enum ExceptionType {
    /// <summary>
    /// DataContract enums travel by member name, so renaming any member breaks peers that still
    /// expect the old name.
    /// </summary>
    [EnumMember] SECURUTY, 
    [EnumMember] VALIDATION, 
    [EnumMember] ERROR, 
    [EnumMember] CONCURRENCY, 
    [EnumMember] ENTITY_NOT_FOUND, // No encontrada en la BD.
    [EnumMember] FACTURA_ROLLBACK, // Se emitío un Rolllback en la facturación
    [EnumMember] DATA_BASE_ERROR, // Ocurrío un error en la Base de Datos
    [EnumMember] SISTEMA_EXTERNO_ERROR
  }
}
