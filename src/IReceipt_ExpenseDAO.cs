/*
 * Declares the DAO for Receipt_ExpenseEntity with integer ids, adding lookups by a fromDate to
 * toDate range, by patient id, and by both together.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IReceipt_ExpenseDAO : IBaseDAO<Receipt_ExpenseEntity, int>
    {
        IList<Receipt_ExpenseEntity> SelectAllReceipt_ExpenseByDateTime(DateTime fromDate, DateTime toDate);
        IList<Receipt_ExpenseEntity> SelectAllReceipt_Expense_ByIdPatient(int idPatient);
        IList<Receipt_ExpenseEntity> SelectAllReceipt_ExpenseByDateTimePatientId(DateTime fromDate, DateTime toDate, int PatientId);
    }
}
