/*
 * Searches recommended resources by name with the inherited name-like filter, keeping references
 * lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class RecommendedResourcesDAO : BaseDAO<RecommendedResourcesEntity, int>, IRecommendedResourcesDAO
    {
        public IList<RecommendedResourcesEntity> SelectRecommendedResourcesByName(string txtName) => SelectPropertyValueLike("Name", txtName, true);
    }
}
