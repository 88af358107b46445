/*
 * Defines entity types used only by the tests. Sucursal implements ISTEntity with a fixed single
 * "ID" key, an empty Validate and no unique constraints, and holds a nested Direccion so tests can
 * build dotted property paths.
 */
using System.Collections.Generic;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Tests
{
    // Entidades propias de los tests, como las de un programa que usa Commons
    public class Sucursal : ISTEntity
    {
        public long ID { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        public Direccion Direccion { get; set; }
        public bool HasOnePropertyID { get { return true; } }
        public string IDPropertyName { get { return "ID"; } }
        public void Validate() { }
        public List<UniqueConstraint> GetUniqueKeyProperties() { return new List<UniqueConstraint>(); }
        /// <summary>
        /// Returns Nombre, so it is null when no name was set.
        /// </summary>
        public override string ToString() { return Nombre; }
    }

    public class Direccion
    {
        public string Calle { get; set; }
    }
}
