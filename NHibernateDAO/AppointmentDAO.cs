/*
 * Appointment queries built on BaseDAO's Where helper; every date range is inclusive at both ends.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class AppointmentDAO : BaseDAO<AppointmentEntity, int>, IAppointmentDAO
    {
        /// <summary>
        /// Widens one day to 00:00:00 through one tick before the next midnight, so a date carrying
        /// 15:30 still returns that whole day.
        /// </summary>
        public IList<AppointmentEntity> SelectAppointmentByDate(DateTime date)
            => SelectAppointmentByDate(date.Date, date.Date.AddDays(1).AddTicks(-1));

        public IList<AppointmentEntity> SelectAppointmentByDate(DateTime startDate, DateTime endDate)
            => Where(e => e.Date >= startDate && e.Date <= endDate);

        public IList<AppointmentEntity> SelectPatientByDate(DateTime startDate, DateTime endDate) => SelectAppointmentByDate(startDate, endDate);

        /// <summary>
        /// Has only a lower bound: every appointment of the patient at or after dateNow, however
        /// far ahead.
        /// </summary>
        public IList<AppointmentEntity> SelectAppointmentByPatientIDandDate(int PatientID, DateTime dateNow)
            => Where(e => e.Patient.Id == PatientID && e.Date >= dateNow);

        public IList<AppointmentEntity> SelectPatientByDateAndDoctor(DateTime startDate, DateTime endDate, int DoctorId)
            => Where(e => e.Employee.Id == DoctorId && e.Date >= startDate && e.Date <= endDate);

        public IList<AppointmentEntity> SelectAppointmentByEmployeeID(int employeeId) => Where(e => e.Employee.Id == employeeId);

        public IList<AppointmentEntity> SelectAppointmentByPatientId(int patientId) => Where(e => e.Patient.Id == patientId);

        /// <summary>
        /// Plain lazy SelectAll; it initializes no related entity.
        /// </summary>
        public IList<AppointmentEntity> SelectAllAppointmentWithNotCommponent() => SelectAll(true);

        /// <summary>
        /// Runs the range query, then Load with false initializes entity-typed references such as
        /// Patient and Employee on each result.
        /// </summary>
        public IList<AppointmentEntity> SelectAppointmentByDateWithEmployeeAndPatient(DateTime startDate, DateTime endDate)
            => Load(SelectAppointmentByDate(startDate, endDate), false);
    }
}
