/*
 * Named record whose IsLabo is stored as an int, not a bool.
 */
namespace Entities
{
    public class SupplierEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
        public virtual int IsLabo { get; set; }
    }
}
