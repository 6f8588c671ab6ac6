/*
 * Searches RelativeParamActe rows by name with the inherited name-like filter, keeping references
 * lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class RelativeParamActeDAO : BaseDAO<RelativeParamActeEntity, int>, IRelativeParamActeDAO
    {
        public IList<RelativeParamActeEntity> SelectRelativeParamByName(string txtName) => SelectPropertyValueLike("Name", txtName, true);
    }
}
