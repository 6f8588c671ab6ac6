/*
 * Named record; ClinicalRecordDAO searches its Name case-insensitively for a substring.
 */
namespace Entities
{
    public class ClinicalRecordEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
