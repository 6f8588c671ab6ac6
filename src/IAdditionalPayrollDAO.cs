/*
 * Declares the DAO for AdditionalPayrollEntity with integer ids, adding month and year filters,
 * optionally narrowed to one employee.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface IAdditionalPayrollDAO : IBaseDAO<AdditionalPayrollEntity, int>
    {
        IList<AdditionalPayrollEntity> SelectAllAdditionalPayrollByDatetime(int month,int year);
        IList<AdditionalPayrollEntity> SelectAllAdditionalPayrollByEmployeeAndDatetime(EmployeeEntity entity, int month, int year);
        /// <summary>
        /// Returns a decimal total for one employee in the given month and year.
        /// </summary>
        decimal SumAdditionalPayroll(EmployeeEntity entity, int month, int year);
    }
}
