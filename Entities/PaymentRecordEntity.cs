/*
 * Integer-keyed record that links to one Receipt_ExpenseEntity.
 */
namespace Entities
{
    public class PaymentRecordEntity
    {
        public virtual int Id { get; set; }
        public virtual Receipt_ExpenseEntity Receipt_Expense { get; set; }
    }
}
