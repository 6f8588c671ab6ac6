/*
 * Lists the payment records that belong to one receipt-expense, matched by that reference's id.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class PaymentRecordDAO : BaseDAO<PaymentRecordEntity, int>, IPaymentRecordDAO
    {
        public IList<PaymentRecordEntity> SelectAllPaymentRecordByReceipt_expenseID(int receiptExpenseId)
            => Where(e => e.Receipt_Expense.Id == receiptExpenseId);
    }
}
