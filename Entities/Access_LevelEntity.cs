/*
 * Integer-keyed record with a Name; its virtual members let NHibernate build proxies.
 */
namespace Entities
{
    public class Access_LevelEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
