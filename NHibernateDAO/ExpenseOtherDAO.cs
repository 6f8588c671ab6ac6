/*
 * Searches the other-expense list by name with the inherited name-like filter, keeping references
 * lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ExpenseOtherDAO : BaseDAO<ExpenseOtherEntity, int>, IExpenseOtherDAO
    {
        public IList<ExpenseOtherEntity> SelectExpenseOtherByName(string txtNameSearch) => SelectPropertyValueLike("Name", txtNameSearch, true);
    }
}
