/*
 * Record belonging to one ProvinceEntity; DistrictDAO filters through Province and its National.
 */
namespace Entities
{
    public class DistrictEntity
    {
        public virtual int Id { get; set; }
        public virtual ProvinceEntity Province { get; set; }
    }
}
