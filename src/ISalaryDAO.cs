/*
 * Declares the DAO for SalaryEntity with integer ids. It adds per-employee queries by month and
 * year, by a start to end month and year span, and by employee id alone, plus a current-salary
 * list.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface ISalaryDAO : IBaseDAO<SalaryEntity, int>
    {
        IList<SalaryEntity> SelectAllSalaryOfEmployeeByEmployeeAndDateTime(EmployeeEntity entity, int month, int year);
        IList<SalaryEntity> SalaryCurrentOfEmployee(EmployeeEntity entity);
        IList<SalaryEntity> SelectAllSalaryOfEmployeeByTime(EmployeeEntity entity, int month_start, int year_start, int month_end, int year_end);
        IList<SalaryEntity> SelectAllSalaryOfEmployee(int id);
        IList<SalaryEntity> CheckSalaryOfEmployeeByDateTime(EmployeeEntity entity, int month, int year);

    }
}
