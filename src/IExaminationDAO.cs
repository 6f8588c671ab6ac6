/*
 * Declares the DAO for ExaminationEntity with integer ids, adding lookups by patient, given as an
 * entity or an id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using System;

namespace DAOInterfaces
{
    public interface IExaminationDAO : IBaseDAO<ExaminationEntity, int>
    {
        IList<ExaminationEntity> SelectAllByPatientID(PatientEntity entity);
        IList<ExaminationEntity> SelectAllByPatientID(int patientId);
        /// <summary>
        /// Takes patient, employee, examination and examine-type criteria plus a date range, with a
        /// checkTime flag last.
        /// </summary>
        IList<ExaminationEntity> SearchForExamination(int patientID, String patientFirstName,
            String patientLastName, int employeeID, String employeeFirstName, String employeeLastName,
            int examinationID,int examineTypeID,DateTime startDate, DateTime endDate, bool checkTime);
    }
}
