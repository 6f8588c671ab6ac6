/*
 * Composite key record; value equality compares ExamineTypeId and ParamActId.
 */
namespace Entities.PrimaryKeys
{
    public record ExamineType_ParamActPK
    {
        public virtual int ExamineTypeId { get; set; }
        public virtual int ParamActId { get; set; }
    }
}
