/*
 * Declares the DAO for RecommendedResourcesEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IRecommendedResourcesDAO : IBaseDAO<RecommendedResourcesEntity, int>
    {
        IList<RecommendedResourcesEntity> SelectRecommendedResourcesByName(string txtName);
    }
}
