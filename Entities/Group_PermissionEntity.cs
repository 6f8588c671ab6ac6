/*
 * Record whose identity and only data is a Group_PermissionPK key.
 */
using Entities.PrimaryKeys;

namespace Entities
{
    public class Group_PermissionEntity
    {
        public virtual Group_PermissionPK Id { get; set; }
    }
}
