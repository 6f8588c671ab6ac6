/*
 * Dated record with an ExpenseCode that links a SupplierEntity as Labo, a MaterialsEntity as
 * MaterialLabo, one patient and one employee.
 */
using System;

namespace Entities
{
    public class ExpenseLaboEntity
    {
        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual string ExpenseCode { get; set; }
        public virtual SupplierEntity Labo { get; set; }
        public virtual MaterialsEntity MaterialLabo { get; set; }
        public virtual PatientEntity Patient { get; set; }
        public virtual EmployeeEntity Employee { get; set; }
    }
}
