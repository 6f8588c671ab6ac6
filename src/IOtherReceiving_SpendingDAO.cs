/*
 * Declares the DAO for OtherReceiving_SpendingEntity with integer ids. Its queries come in IN and
 * OUT pairs, searching by name with or without a start to end date range, or by receipt-expense
 * id. It also adds lookups by ExpenseOther id and by ReceiveOther id.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IOtherReceiving_SpendingDAO : IBaseDAO<OtherReceiving_SpendingEntity, int>
    {
        IList<OtherReceiving_SpendingEntity> SearchByNameDateIN(string name, DateTime startDate,DateTime endDate);
        IList<OtherReceiving_SpendingEntity> SearchByNameIN(string name);
        IList<OtherReceiving_SpendingEntity> SearchByNameDateOUT(string name, DateTime startDate, DateTime endDate);
        IList<OtherReceiving_SpendingEntity> SearchByNameOUT(string name);
        IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingINbyReceiptExpenseId(int id);
        IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(int id);
        IList<OtherReceiving_SpendingEntity> SelectAllOtherReceiving_SpendingByIdExpenseOther(int id);
        IList<OtherReceiving_SpendingEntity> SelectAllOtherReceiving_SpendingByIdReceiveOther(int id);
    }
}
