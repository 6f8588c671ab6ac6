/*
 * Name/value pair; ConfigurationDAO finds entries by exact name or by name prefix.
 */
namespace Entities
{
    public class ConfigurationEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Value { get; set; }
    }
}
