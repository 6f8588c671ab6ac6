/*
 * Reads an employee's payroll rows, keyed by employee, month and year in a composite id.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;
using Entities.PrimaryKeys;

namespace NHibernateDAO
{
    public class PayrollDAO : BaseDAO<PayrollEntity, PayrollPK>, IPayrollDAO
    {
        /// <summary>
        /// Returns true when any row of that month is marked paid, even if the other rows are not.
        /// </summary>
        public bool CheckIsPayOfPayRoll(int month, int year, EmployeeEntity entity)
            => Where(e => e.Id.EmployeeId == entity.Id && e.Id.Month == month && e.Id.Year == year && e.IsPay).Any();

        /// <summary>
        /// Sums the loaded rows as decimals; a month with no rows gives 0.
        /// </summary>
        public decimal SumPayroll(EmployeeEntity entity, int month, int year)
            => Where(e => e.Id.EmployeeId == entity.Id && e.Id.Month == month && e.Id.Year == year).Sum(e => e.Money);

        public IList<PayrollEntity> SelectAllPayrollOfEmployee(EmployeeEntity entity) => Where(e => e.Id.EmployeeId == entity.Id);
    }
}
