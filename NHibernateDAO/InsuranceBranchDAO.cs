/*
 * Searches insurance branches by name with the inherited name-like filter, keeping references
 * lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class InsuranceBranchDAO : BaseDAO<InsuranceBranchEntity, int>, IInsuranceBranchDAO
    {
        public IList<InsuranceBranchEntity> SelectInsuranceBranchByName(string name) => SelectPropertyValueLike("Name", name, true);
    }
}
