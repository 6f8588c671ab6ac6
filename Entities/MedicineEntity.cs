/*
 * Record with an integer key, a string Code and a Name.
 */
namespace Entities
{
    public class MedicineEntity
    {
        public virtual int Id { get; set; }
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
    }
}
