/*
 * Declares the DAO for PaymentRecordEntity with integer ids, adding a lookup by receipt-expense
 * id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IPaymentRecordDAO : IBaseDAO<PaymentRecordEntity, int>
    {
        IList<PaymentRecordEntity> SelectAllPaymentRecordByReceipt_expenseID(int receiptExpenseId);
    }
}
