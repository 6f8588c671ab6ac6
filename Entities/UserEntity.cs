/*
 * Account with a user name, password, group and linked employee; EmployeeDAO treats employees that
 * no user points to as having no account.
 */
namespace Entities
{
    public class UserEntity
    {
        public virtual int Id { get; set; }
        public virtual string UserName { get; set; }
        public virtual string Password { get; set; }
        public virtual GroupEntity Group { get; set; }
        public virtual EmployeeEntity Employee { get; set; }
    }
}
