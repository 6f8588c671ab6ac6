/*
 * Declares the DAO for AppointmentEntity with integer ids. It adds lookups by a single date or a
 * start to end date range, by patient id, and by employee or doctor id, as well as combinations of
 * these.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IAppointmentDAO : IBaseDAO<AppointmentEntity, int>
    {
        IList<AppointmentEntity> SelectAppointmentByDate(DateTime date);
        /// <summary>
        /// This range overload shares its name with the single-date query above.
        /// </summary>
        IList<AppointmentEntity> SelectAppointmentByDate(DateTime startDate, DateTime endDate);
        IList<AppointmentEntity> SelectPatientByDate(DateTime startDate, DateTime endDate);
        IList<AppointmentEntity> SelectAppointmentByPatientIDandDate(int PatientID, DateTime dateNow);
        IList<AppointmentEntity> SelectPatientByDateAndDoctor(DateTime startDate, DateTime endDate, int DoctorId);
        IList<AppointmentEntity> SelectAppointmentByEmployeeID(int employeeId);
        IList<AppointmentEntity> SelectAppointmentByPatientId(int patientId);
        IList<AppointmentEntity> SelectAllAppointmentWithNotCommponent();
        IList<AppointmentEntity> SelectAppointmentByDateWithEmployeeAndPatient(DateTime startDate, DateTime endDate);
    }
}
