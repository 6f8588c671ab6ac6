/*
 * Integer-keyed, dated record that belongs to one employee.
 */
using System;

namespace Entities
{
    public class SalaryEntity
    {
        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual EmployeeEntity Employee { get; set; }
    }
}
