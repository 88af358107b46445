/*
 * Audit contract with the ID, RowVersion bytes, creator and creation date, plus a nullable
 * modifier and modification date.
 */
using System;


namespace MileLio.Commons.Interfaces {
  public interface ISTAuditableEntity {
    long ID { get; }
    byte[] RowVersion { get; }
    long UsrCreacion { get; set; }
    long? UsrModificacion { get; set;}
    DateTime FechaCreacion { get; set;}
    DateTime? FechaModificacion { get; set;}
  }
}
