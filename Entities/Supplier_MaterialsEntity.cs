/*
 * Record whose identity and only data is a Supplier_MaterialsPK key.
 */
using Entities.PrimaryKeys;

namespace Entities
{
    public class Supplier_MaterialsEntity
    {
        public virtual Supplier_MaterialsPK Id { get; set; }
    }
}
