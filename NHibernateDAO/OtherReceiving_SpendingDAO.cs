/*
 * Searches other money entries, split by IsIn into incoming entries (the IN methods) and outgoing
 * entries (the OUT methods). Name searches ignore case and match any part of the name, and date
 * bounds include both ends. The id lookups follow the receipt-expense, expense-other or
 * receive-other reference.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class OtherReceiving_SpendingDAO : BaseDAO<OtherReceiving_SpendingEntity, int>, IOtherReceiving_SpendingDAO
    {
        /// <summary>
        /// All four conditions must hold. An empty name matches any non-null name, which leaves
        /// only the direction and date filters.
        /// </summary>
        public IList<OtherReceiving_SpendingEntity> SearchByNameDateIN(string name, DateTime startDate, DateTime endDate)
            => Where(e => e.IsIn && e.Name.ToLower().Contains(name.ToLower()) && e.Date >= startDate && e.Date <= endDate);

        public IList<OtherReceiving_SpendingEntity> SearchByNameIN(string name) => Where(e => e.IsIn && e.Name.ToLower().Contains(name.ToLower()));

        public IList<OtherReceiving_SpendingEntity> SearchByNameDateOUT(string name, DateTime startDate, DateTime endDate)
            => Where(e => !e.IsIn && e.Name.ToLower().Contains(name.ToLower()) && e.Date >= startDate && e.Date <= endDate);

        public IList<OtherReceiving_SpendingEntity> SearchByNameOUT(string name) => Where(e => !e.IsIn && e.Name.ToLower().Contains(name.ToLower()));

        /// <summary>
        /// Requires IsIn to be true and the given receipt-expense id.
        /// </summary>
        public IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingINbyReceiptExpenseId(int id)
            => Where(e => e.IsIn && e.Receipt_Expense.Id == id);

        public IList<OtherReceiving_SpendingEntity> SelectAllOtherReceving_SpendingOUTbyReceiptExpenseId(int id)
            => Where(e => !e.IsIn && e.Receipt_Expense.Id == id);

        /// <summary>
        /// These two ignore IsIn and return entries of both directions.
        /// </summary>
        public IList<OtherReceiving_SpendingEntity> SelectAllOtherReceiving_SpendingByIdExpenseOther(int id) => Where(e => e.ExpenseOther.Id == id);

        public IList<OtherReceiving_SpendingEntity> SelectAllOtherReceiving_SpendingByIdReceiveOther(int id) => Where(e => e.ReceiveOther.Id == id);
    }
}
