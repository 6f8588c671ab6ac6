/*
 * Integer-keyed record tied to one patient; CommonDebtDAO looks it up by patient id.
 */
namespace Entities
{
    public class CommonDebtEntity
    {
        public virtual int Id { get; set; }
        public virtual PatientEntity Patient { get; set; }
    }
}
