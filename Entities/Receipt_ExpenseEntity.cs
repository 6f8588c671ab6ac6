/*
 * Dated record tied to one patient; payment records point to it.
 */
using System;

namespace Entities
{
    public class Receipt_ExpenseEntity
    {
        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual PatientEntity Patient { get; set; }
    }
}
