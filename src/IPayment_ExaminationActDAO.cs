/*
 * Declares the DAO for Payment_ExaminationActEntity with integer ids. It adds lookups by
 * examination-act id, by receipt-expense id, by a start to end date range, and by examination-act
 * id together with examination id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using System;

namespace DAOInterfaces
{
    public interface IPayment_ExaminationActDAO : IBaseDAO<Payment_ExaminationActEntity, int>
    {
        IList<Payment_ExaminationActEntity> SelectAllPayment_ExaminationActByExamActId(int ExaminationActID);
        IList<Payment_ExaminationActEntity> SelectAllPayment_ExaminationActReceiptExpenseId(int idReceiptExpense);
        IList<Payment_ExaminationActEntity> GetListPayment_ExaminationActByDate(DateTime startDay, DateTime endDay);

        IList<Payment_ExaminationActEntity> SelectAllPayment_ExaminationActByExamActId_And_ExaminationID(int ExaminationActID, int idExamination);
    }
}
