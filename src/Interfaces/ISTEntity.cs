/*
 * Entity contract exposing its ID, key metadata, a Validate call and a list of unique constraints.
 */
using System.Collections.Generic;
using MileLio.Commons.Utils;


namespace MileLio.Commons.Interfaces {

  public interface ISTEntity {
      long ID { get; }
      bool HasOnePropertyID { get; }
      string IDPropertyName { get; }
      void Validate();
      List<UniqueConstraint> GetUniqueKeyProperties();
  }
}
