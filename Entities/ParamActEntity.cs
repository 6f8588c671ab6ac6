/*
 * Record with a Code and Name that points to one RelativeParamActeEntity; examination acts
 * reference it.
 */
namespace Entities
{
    public class ParamActEntity
    {
        public virtual int Id { get; set; }
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        public virtual RelativeParamActeEntity RelativeParamActe { get; set; }
    }
}
