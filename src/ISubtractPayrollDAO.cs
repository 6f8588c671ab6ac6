/*
 * Declares the DAO for SubtractPayrollEntity with integer ids, adding month and year filters,
 * optionally for one employee, and a decimal total per employee and month.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface ISubtractPayrollDAO : IBaseDAO<SubtractPayrollEntity, int>
    {
        IList<SubtractPayrollEntity> SelectAllSubtractPayrollByDatetime(int month, int year);
        IList<SubtractPayrollEntity> SelectAllSubtractPayrollByEmployeeAndDatetime(EmployeeEntity entity, int month, int year);
        decimal SumSubtractPayroll(EmployeeEntity entity, int month, int year);
    }
}
