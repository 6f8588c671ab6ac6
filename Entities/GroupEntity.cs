/*
 * Integer-keyed record with a Name; employees and users reference it.
 */
namespace Entities
{
    public class GroupEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
