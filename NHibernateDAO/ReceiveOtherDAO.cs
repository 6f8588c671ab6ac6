/*
 * Searches other receipts by name with the inherited name-like filter, keeping references lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ReceiveOtherDAO : BaseDAO<ReceiveOtherEntity, int>, IReceiveOtherDAO
    {
        public IList<ReceiveOtherEntity> SelectReceiveOtherByName(string txtNameSearch) => SelectPropertyValueLike("Name", txtNameSearch, true);
    }
}
