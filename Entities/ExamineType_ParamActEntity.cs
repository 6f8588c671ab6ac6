/*
 * Record whose identity and only data is an ExamineType_ParamActPK key.
 */
using Entities.PrimaryKeys;

namespace Entities
{
    public class ExamineType_ParamActEntity
    {
        public virtual ExamineType_ParamActPK Id { get; set; }
    }
}
