/*
 * Integer-keyed record holding only a Name, with virtual properties.
 */
namespace Entities
{
    public class RecommendedResourcesEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
