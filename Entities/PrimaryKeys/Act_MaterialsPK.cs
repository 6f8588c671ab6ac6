/*
 * Composite key as a record, so equality compares ActId and MaterialsId.
 */
namespace Entities.PrimaryKeys
{
    public record Act_MaterialsPK
    {
        public virtual int ActId { get; set; }
        public virtual int MaterialsId { get; set; }
    }
}
