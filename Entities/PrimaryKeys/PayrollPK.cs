/*
 * Composite key record; equality compares EmployeeId, Month and Year together.
 */
namespace Entities.PrimaryKeys
{
    public record PayrollPK
    {
        public virtual int EmployeeId { get; set; }
        public virtual int Month { get; set; }
        public virtual int Year { get; set; }
    }
}
