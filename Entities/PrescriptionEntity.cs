/*
 * Integer-keyed record with a Name; Prescription_DetailEntity points to it.
 */
namespace Entities
{
    public class PrescriptionEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
