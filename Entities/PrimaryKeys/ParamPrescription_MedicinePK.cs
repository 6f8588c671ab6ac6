/*
 * Composite key record; value equality compares ParamPrescriptionId and MedicineId.
 */
namespace Entities.PrimaryKeys
{
    public record ParamPrescription_MedicinePK
    {
        public virtual int ParamPrescriptionId { get; set; }
        public virtual int MedicineId { get; set; }
    }
}
