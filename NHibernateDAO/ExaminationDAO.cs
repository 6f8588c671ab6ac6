/*
 * Examination queries: all examinations of one patient, and a combined search in which each
 * criterion can be turned off on its own.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ExaminationDAO : BaseDAO<ExaminationEntity, int>, IExaminationDAO
    {
        /// <summary>
        /// Uses only the Id of the patient passed in.
        /// </summary>
        public IList<ExaminationEntity> SelectAllByPatientID(PatientEntity entity) => SelectAllByPatientID(entity.Id);

        public IList<ExaminationEntity> SelectAllByPatientID(int patientId) => Where(e => e.Patient.Id == patientId);

        /// <summary>
        /// Ids of 0 and empty strings (not null) turn their filter off, text filters match
        /// case-insensitive substrings, and the inclusive date range applies only when checkTime is
        /// true. For example, patientID 0, patientFirstName "an", all other ids 0, all other
        /// strings empty and checkTime false returns the examinations of every patient whose first
        /// name contains an.
        /// </summary>
        public IList<ExaminationEntity> SearchForExamination(int patientID, String patientFirstName,
            String patientLastName, int employeeID, String employeeFirstName, String employeeLastName,
            int examinationID, int examineTypeID, DateTime startDate, DateTime endDate, bool checkTime)
            => Where(e => (patientID == 0 || e.Patient.Id == patientID)
                && (patientFirstName == "" || e.Patient.FirstName.ToLower().Contains(patientFirstName.ToLower()))
                && (patientLastName == "" || e.Patient.LastName.ToLower().Contains(patientLastName.ToLower()))
                && (employeeID == 0 || e.Employee.Id == employeeID)
                && (employeeFirstName == "" || e.Employee.FirstName.ToLower().Contains(employeeFirstName.ToLower()))
                && (employeeLastName == "" || e.Employee.LastName.ToLower().Contains(employeeLastName.ToLower()))
                && (examinationID == 0 || e.Id == examinationID)
                && (examineTypeID == 0 || e.ExamineType.Id == examineTypeID)
                && (!checkTime || e.Date >= startDate && e.Date <= endDate));
    }
}
