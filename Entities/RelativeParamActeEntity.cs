/*
 * Named record that ParamActEntity points to through RelativeParamActe.
 */
namespace Entities
{
    public class RelativeParamActeEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
