/*
 * Declares the DAO for ExpenseOtherEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IExpenseOtherDAO : IBaseDAO<ExpenseOtherEntity, int>
    {
        IList<ExpenseOtherEntity> SelectExpenseOtherByName(string txtNameSearch);
    }
}
