/*
 * Composite key record; value equality compares GroupId and PermissionId.
 */
namespace Entities.PrimaryKeys
{
    public record Group_PermissionPK
    {
        public virtual int GroupId { get; set; }
        public virtual int PermissionId { get; set; }
    }
}
