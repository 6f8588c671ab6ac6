/*
 * Named record; PatientEntity refers to one through Profession.
 */
namespace Entities
{
    public class ProfessionEntity
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
