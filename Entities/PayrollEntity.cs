/*
 * Decimal Money and an IsPay flag, keyed by employee, month and year.
 */
using Entities.PrimaryKeys;

namespace Entities
{
    public class PayrollEntity
    {
        public virtual PayrollPK Id { get; set; }
        public virtual decimal Money { get; set; }
        public virtual bool IsPay { get; set; }
    }
}
