/*
 * Composite key record; value equality compares ExaminationId and PaymentId.
 */
namespace Entities.PrimaryKeys
{
    public record Examination_PaymentPK
    {
        public virtual int ExaminationId { get; set; }
        public virtual int PaymentId { get; set; }
    }
}
