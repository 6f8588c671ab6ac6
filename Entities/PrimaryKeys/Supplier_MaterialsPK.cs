/*
 * Composite key record; value equality compares SupplierId and MaterialsId.
 */
namespace Entities.PrimaryKeys
{
    public record Supplier_MaterialsPK
    {
        public virtual int SupplierId { get; set; }
        public virtual int MaterialsId { get; set; }
    }
}
