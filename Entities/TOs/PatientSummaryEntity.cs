/*
 * Patient projection with only Id and both names; its properties are not virtual.
 */
namespace Entities.TOs
{
    public class PatientSummaryEntity
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
