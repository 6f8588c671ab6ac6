/*
 * Employee record with first and last names, IdCard, picture bytes, a GroupState number and a
 * group; EmployeeDAO filters on these fields.
 */
namespace Entities
{
    public class EmployeeEntity
    {
        public virtual int Id { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
        public virtual string IdCard { get; set; }
        public virtual byte[] Picture { get; set; }
        public virtual int GroupState { get; set; }
        public virtual GroupEntity Group { get; set; }
    }
}
