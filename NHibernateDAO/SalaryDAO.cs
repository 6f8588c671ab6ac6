/*
 * Reads an employee's salary records for one month, for a span of months, the latest record, or
 * all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class SalaryDAO : BaseDAO<SalaryEntity, int>, ISalaryDAO
    {
        public IList<SalaryEntity> SelectAllSalaryOfEmployeeByEmployeeAndDateTime(EmployeeEntity entity, int month, int year)
            => Where(e => e.Employee.Id == entity.Id && e.Date.Month == month && e.Date.Year == year);

        /// <summary>
        /// Sorts newest first and keeps one, so the list holds the latest record or is empty.
        /// </summary>
        public IList<SalaryEntity> SalaryCurrentOfEmployee(EmployeeEntity entity)
            => Session.Query<SalaryEntity>().Where(e => e.Employee.Id == entity.Id).OrderByDescending(e => e.Date).Take(1).ToList();

        /// <summary>
        /// Start 3 and end 5 of one year select dates from March 1 up to, but not including, June
        /// 1. An end month of 12 rolls into January of the next year.
        /// </summary>
        public IList<SalaryEntity> SelectAllSalaryOfEmployeeByTime(EmployeeEntity entity, int month_start, int year_start, int month_end, int year_end)
            => Where(e => e.Employee.Id == entity.Id && e.Date >= new DateTime(year_start, month_start, 1)
                && e.Date < new DateTime(year_end, month_end, 1).AddMonths(1));

        public IList<SalaryEntity> SelectAllSalaryOfEmployee(int id) => Where(e => e.Employee.Id == id);

        public IList<SalaryEntity> CheckSalaryOfEmployeeByDateTime(EmployeeEntity entity, int month, int year)
            => SelectAllSalaryOfEmployeeByEmployeeAndDateTime(entity, month, year);
    }
}
