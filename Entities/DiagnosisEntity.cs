/*
 * Named record; DiagnosisDAO searches its Name case-insensitively for a substring.
 */
namespace Entities
{
    public class DiagnosisEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
