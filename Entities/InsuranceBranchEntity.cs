/*
 * Named record; PatientEntity refers to one through InsuranceBranch.
 */
namespace Entities
{
    public class InsuranceBranchEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
