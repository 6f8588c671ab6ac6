/*
 * Dated decimal Money amount for one employee, shaped exactly like AdditionalPayrollEntity.
 */
using System;

namespace Entities
{
    public class SubtractPayrollEntity
    {
        public virtual int Id { get; set; }
        public virtual EmployeeEntity Employee { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual decimal Money { get; set; }
    }
}
