/*
 * Finds payments made against examination acts: by act, by receipt-expense, by inclusive date
 * range, or by act within one examination.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Payment_ExaminationActDAO : BaseDAO<Payment_ExaminationActEntity, int>, IPayment_ExaminationActDAO
    {
        public IList<Payment_ExaminationActEntity> SelectAllPayment_ExaminationActByExamActId(int ExaminationActID)
            => Where(e => e.Examination_Act.Id == ExaminationActID);

        public IList<Payment_ExaminationActEntity> SelectAllPayment_ExaminationActReceiptExpenseId(int idReceiptExpense)
            => Where(e => e.Receipt_Expense.Id == idReceiptExpense);

        public IList<Payment_ExaminationActEntity> GetListPayment_ExaminationActByDate(DateTime startDay, DateTime endDay)
            => Where(e => e.Date >= startDay && e.Date <= endDay);

        /// <summary>
        /// The examination is reached through the act. A mismatched pair of ids therefore returns
        /// an empty list rather than an error.
        /// </summary>
        public IList<Payment_ExaminationActEntity> SelectAllPayment_ExaminationActByExamActId_And_ExaminationID(int ExaminationActID, int idExamination)
            => Where(e => e.Examination_Act.Id == ExaminationActID && e.Examination_Act.Examination.Id == idExamination);
    }
}
