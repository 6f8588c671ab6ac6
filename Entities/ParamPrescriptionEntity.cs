/*
 * Record with a Code and Name that is tied to one ExamineTypeEntity.
 */
namespace Entities
{
    public class ParamPrescriptionEntity
    {
        public virtual int Id { get; set; }
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        public virtual ExamineTypeEntity ExamineType { get; set; }
    }
}
