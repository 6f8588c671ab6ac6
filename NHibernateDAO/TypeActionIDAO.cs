/*
 * Gives action types the inherited data access and adds no queries.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class TypeActionIDAO : BaseDAO<TypeActionEntity, int>, ITypeActionIDAO
    {
    }
}
