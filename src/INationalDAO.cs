/*
 * Declares the DAO for NationalEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface INationalDAO : IBaseDAO<NationalEntity, int>
    {
        IList<NationalEntity> SelectNationalByName(string txtNameSearch);
    }
}
