/*
 * Reads AdditionalPayrollEntity rows for a calendar month and year, optionally for one employee,
 * and totals their Money.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class AdditionalPayrollDAO : BaseDAO<AdditionalPayrollEntity, int>, IAdditionalPayrollDAO
    {
        public IList<AdditionalPayrollEntity> SelectAllAdditionalPayrollByDatetime(int month, int year)
            => Where(e => e.Date.Month == month && e.Date.Year == year);

        /// <summary>
        /// Only entity.Id is compared; the rest of the employee object passed in plays no part.
        /// </summary>
        public IList<AdditionalPayrollEntity> SelectAllAdditionalPayrollByEmployeeAndDatetime(EmployeeEntity entity, int month, int year)
            => Where(e => e.Employee.Id == entity.Id && e.Date.Month == month && e.Date.Year == year);

        /// <summary>
        /// Loads the matching rows and sums Money in memory; when no rows match, the total is 0.
        /// </summary>
        public decimal SumAdditionalPayroll(EmployeeEntity entity, int month, int year)
            => SelectAllAdditionalPayrollByEmployeeAndDatetime(entity, month, year).Sum(e => e.Money);
    }
}
