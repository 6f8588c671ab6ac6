/*
 * Integer-keyed record with a Name, referenced from OtherReceiving_SpendingEntity.
 */
namespace Entities
{
    public class ReceiveOtherEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
