/*
 * Typed wrapper around a long entity ID that gives value equality per entity type. The exception
 * is ID 0, which matches only the same instance.
 */
using System;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.Utils
{
    public class EntityID<T> where T : ISTEntity
    {
        /// <summary>
        /// El ID de la entidad
        /// </summary>
        public long ID { get; set; }

        public EntityID(long id)
        {
            this.ID = id;
        }
        public EntityID(ISTEntity entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            this.ID = entity.ID;
        }

        public override bool Equals(object obj)
        {
            EntityID<T> y = obj as EntityID<T>;
            if (y == null) return false;
            return this.ID == y.ID && (this.ID != 0 || ReferenceEquals(this, y));
        }

        /// <summary>
        /// ID 0 uses the identity hash to stay consistent with Equals. Other IDs keep their low 32
        /// bits in an unchecked context, so the ID must not change while the object sits in a
        /// hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.ID == 0) return base.GetHashCode();
            else return (int)ID;
        }

        public override string ToString()
        {
            return typeof(T).Name + "[" + ID + "]";
        }
    }
}
