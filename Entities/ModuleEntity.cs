/*
 * Named record; each FunctionEntity points to one of these.
 */
namespace Entities
{
    public class ModuleEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
