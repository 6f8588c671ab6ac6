/*
 * Declares the DAO for ExpenseLaboEntity with integer ids. It adds lookups by expense code, by
 * patient id or name, by employee id, by labo id and by material-labo id. Several of these filters
 * also have variants that take a fromDate to toDate range.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IExpenseLaboDAO : IBaseDAO<ExpenseLaboEntity, int>
    {
        /// <summary>
        /// Filters by date range alone, with no other criterion.
        /// </summary>
        IList<ExpenseLaboEntity> SelectAllExpenseLaboByDateTime(DateTime fromDate, DateTime toDate);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLabo(int idLabo);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByExpenseCode(string ExpenseCode);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByPatientID(int PatientID);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByEmployeeID(int EmployeeID);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByPatientName(String PatientName);
        /// <summary>
        /// Filters on labo id and material-labo id together; a later overload adds a date range to
        /// the same pair.
        /// </summary>
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLaboAndIdMaterial(int idLabo,int idMaterialLabo);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdMaterialLabo(int idMaterialLabo);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeEmployeeID(int EmployeeID, DateTime fromDate, DateTime toDate);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeLabo(int idLabo, DateTime fromDate, DateTime toDate);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(int idMaterialLabo, DateTime fromDate, DateTime toDate);
        IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(int idLabo,int idMaterialLabo,DateTime fromDate,DateTime toDate);
    }
}
