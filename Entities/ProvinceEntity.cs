/*
 * Integer-keyed record that belongs to one NationalEntity.
 */
namespace Entities
{
    public class ProvinceEntity
    {
        public virtual int Id { get; set; }
        public virtual NationalEntity National { get; set; }
    }
}
