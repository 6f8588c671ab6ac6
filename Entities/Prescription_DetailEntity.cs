/*
 * Integer-keyed record that points to one PrescriptionEntity.
 */
namespace Entities
{
    public class Prescription_DetailEntity
    {
        public virtual int Id { get; set; }
        public virtual PrescriptionEntity Prescription { get; set; }
    }
}
