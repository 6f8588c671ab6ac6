/*
 * Declares the DAO for ProfessionEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IProfessionDAO : IBaseDAO<ProfessionEntity, int>
    {
        IList<ProfessionEntity> SelectProfessionByName(string txtName);
    }
}
