/*
 * Integer Money amount stored under a composite Examination_PaymentPK key.
 */
using Entities.PrimaryKeys;

namespace Entities
{
    public class Examination_PaymentEntity
    {
        public virtual Examination_PaymentPK Id { get; set; }
        public virtual int Money { get; set; }
    }
}
