/*
 * Record whose identity and only data is a ParamPrescription_MedicinePK key.
 */
using Entities.PrimaryKeys;

namespace Entities
{
    public class ParamPrescription_MedicineEntity
    {
        public virtual ParamPrescription_MedicinePK Id { get; set; }
    }
}
