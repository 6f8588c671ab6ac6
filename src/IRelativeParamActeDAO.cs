/*
 * Declares the DAO for RelativeParamActeEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IRelativeParamActeDAO : IBaseDAO<RelativeParamActeEntity, int>
    {
        IList<RelativeParamActeEntity> SelectRelativeParamByName(string txtName);
    }
}
