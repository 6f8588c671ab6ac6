/*
 * Patient record with first and last names, IdCard, BirthDay, picture bytes, and links to a
 * profession and an insurance branch; appointments, examinations and debts point to it.
 */
using System;

namespace Entities
{
    public class PatientEntity
    {
        public virtual int Id { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string LastName { get; set; }
        public virtual string IdCard { get; set; }
        public virtual DateTime BirthDay { get; set; }
        public virtual byte[] Picture { get; set; }
        public virtual ProfessionEntity Profession { get; set; }
        public virtual InsuranceBranchEntity InsuranceBranch { get; set; }
    }
}
