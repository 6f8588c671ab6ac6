/*
 * Named, dated record with an IsIn flag, linking a Receipt_ExpenseEntity, an ExpenseOtherEntity
 * and a ReceiveOtherEntity, each as a separate reference.
 */
using System;

namespace Entities
{
    public class OtherReceiving_SpendingEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual bool IsIn { get; set; }
        public virtual Receipt_ExpenseEntity Receipt_Expense { get; set; }
        public virtual ExpenseOtherEntity ExpenseOther { get; set; }
        public virtual ReceiveOtherEntity ReceiveOther { get; set; }
    }
}
