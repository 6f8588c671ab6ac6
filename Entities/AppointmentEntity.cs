/*
 * Dated record pairing one patient with one employee; AppointmentDAO queries it by date, patient
 * or employee.
 */
using System;

namespace Entities
{
    public class AppointmentEntity
    {
        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual PatientEntity Patient { get; set; }
        public virtual EmployeeEntity Employee { get; set; }
    }
}
