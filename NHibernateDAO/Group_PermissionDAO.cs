/*
 * Lists the permission rows of one group by the group id held in their composite key.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;
using Entities.PrimaryKeys;

namespace NHibernateDAO
{
    public class Group_PermissionDAO : BaseDAO<Group_PermissionEntity, Group_PermissionPK>, IGroup_PermissionDAO
    {
        public IList<Group_PermissionEntity> SelectByGroupId(int groupID) => Where(e => e.Id.GroupId == groupID);
    }
}
