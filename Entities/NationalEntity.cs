/*
 * Named record at the top of the National, Province, District chain.
 */
namespace Entities
{
    public class NationalEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
