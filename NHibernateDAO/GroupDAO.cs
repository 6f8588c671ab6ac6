/*
 * Gives groups the inherited data access and adds no queries.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class GroupDAO : BaseDAO<GroupEntity, int>, IGroupDAO
    {
    }
}
