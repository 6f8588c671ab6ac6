/*
 * Dated record joining one Examination_ActEntity to one Receipt_ExpenseEntity.
 */
using System;

namespace Entities
{
    public class Payment_ExaminationActEntity
    {
        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual Examination_ActEntity Examination_Act { get; set; }
        public virtual Receipt_ExpenseEntity Receipt_Expense { get; set; }
    }
}
