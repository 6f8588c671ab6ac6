/*
 * Declares the DAO for ReceiveOtherEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IReceiveOtherDAO : IBaseDAO<ReceiveOtherEntity, int>
    {
        IList<ReceiveOtherEntity> SelectReceiveOtherByName(string txtNameSearch);
    }
}
