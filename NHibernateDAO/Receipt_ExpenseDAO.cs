/*
 * Lists receipts and expenses by inclusive date range, by patient, or by both.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Receipt_ExpenseDAO : BaseDAO<Receipt_ExpenseEntity, int>, IReceipt_ExpenseDAO
    {
        /// <summary>
        /// Dates are compared as full timestamps. A toDate at midnight therefore leaves out records
        /// from later that day.
        /// </summary>
        public IList<Receipt_ExpenseEntity> SelectAllReceipt_ExpenseByDateTime(DateTime fromDate, DateTime toDate)
            => Where(e => e.Date >= fromDate && e.Date <= toDate);

        public IList<Receipt_ExpenseEntity> SelectAllReceipt_Expense_ByIdPatient(int idPatient) => Where(e => e.Patient.Id == idPatient);

        public IList<Receipt_ExpenseEntity> SelectAllReceipt_ExpenseByDateTimePatientId(DateTime fromDate, DateTime toDate, int PatientId)
            => Where(e => e.Patient.Id == PatientId && e.Date >= fromDate && e.Date <= toDate);
    }
}
