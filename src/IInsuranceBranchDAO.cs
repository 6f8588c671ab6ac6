/*
 * Declares the DAO for InsuranceBranchEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IInsuranceBranchDAO : IBaseDAO<InsuranceBranchEntity, int>
    {
        IList<InsuranceBranchEntity> SelectInsuranceBranchByName(string name);
    }
}
