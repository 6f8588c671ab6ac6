/*
 * Reads payroll deductions for a month, for all employees or for one, and totals one employee's
 * month.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class SubtractPayrollDAO : BaseDAO<SubtractPayrollEntity, int>, ISubtractPayrollDAO
    {
        /// <summary>
        /// Matches on the calendar month and year of the date, ignoring the day and time.
        /// </summary>
        public IList<SubtractPayrollEntity> SelectAllSubtractPayrollByDatetime(int month, int year)
            => Where(e => e.Date.Month == month && e.Date.Year == year);

        public IList<SubtractPayrollEntity> SelectAllSubtractPayrollByEmployeeAndDatetime(EmployeeEntity entity, int month, int year)
            => Where(e => e.Employee.Id == entity.Id && e.Date.Month == month && e.Date.Year == year);

        /// <summary>
        /// Sums the loaded list in memory; a month with no deductions gives 0.
        /// </summary>
        public decimal SumSubtractPayroll(EmployeeEntity entity, int month, int year)
            => SelectAllSubtractPayrollByEmployeeAndDatetime(entity, month, year).Sum(e => e.Money);
    }
}
