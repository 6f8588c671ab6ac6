/*
 * Declares the DAO for Group_PermissionEntity, keyed by Group_PermissionPK, adding a lookup by
 * integer group id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface IGroup_PermissionDAO : IBaseDAO<Group_PermissionEntity, Group_PermissionPK>
    {
        IList<Group_PermissionEntity> SelectByGroupId(int groupID);
    }
}
