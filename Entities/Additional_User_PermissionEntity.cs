/*
 * Integer-keyed record with a Name, with virtual properties for NHibernate proxying.
 */
namespace Entities
{
    public class Additional_User_PermissionEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
