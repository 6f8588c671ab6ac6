/*
 * Declares the DAO for PayrollEntity keyed by PayrollPK, adding a per-employee month and year
 * check, a decimal sum, and an employee's payroll list.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface IPayrollDAO : IBaseDAO<PayrollEntity, PayrollPK>
    {
        bool CheckIsPayOfPayRoll(int month, int year, EmployeeEntity entity);
        decimal SumPayroll(EmployeeEntity entity, int month, int year);
        IList<PayrollEntity> SelectAllPayrollOfEmployee(EmployeeEntity entity);
    }
}
