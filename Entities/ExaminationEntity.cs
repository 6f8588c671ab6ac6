/*
 * Dated record linking a patient, an employee and an examine type; ExaminationDAO searches across
 * all three links.
 */
using System;

namespace Entities
{
    public class ExaminationEntity
    {
        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual PatientEntity Patient { get; set; }
        public virtual EmployeeEntity Employee { get; set; }
        public virtual ExamineTypeEntity ExamineType { get; set; }
    }
}
