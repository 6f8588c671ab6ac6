/*
 * Record keyed by a string Id that belongs to one ModuleEntity.
 */
namespace Entities
{
    public class FunctionEntity
    {
        public virtual string Id { get; set; }
        public virtual ModuleEntity Module { get; set; }
    }
}
