/*
 * Declares the DAO for PatientEntity with integer ids. It adds picture-free selects by id, by a
 * capped result count, or by name and id card, and lookups by profession id and birth date. It
 * also returns an integer maximum and a list of PatientSummaryEntity.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.TOs;

namespace DAOInterfaces
{
    public interface IPatientDAO : IBaseDAO<PatientEntity, int>
    {
        IList<PatientEntity> SelectAllNotPicture();
        IList<PatientEntity> SelectAllNotPictureByResulftMax(int max, bool state);
        IList<PatientEntity> SelectAllPatientByProfesionalID(int ProfesionalID);
        /// <summary>
        /// Takes day, month and year as separate integers.
        /// </summary>
        IList<PatientEntity> SelectAllPatientByBirthDay(int day,int month,int year);
        PatientEntity SelectByIdWithNOPicture(int id);
        int SelectMaxPatient();

        PatientEntity SelectAllNotPictureContainInsuranceByIdPatient(int id);
        IList<PatientSummaryEntity> getPatientSummary(); 
        IList<PatientEntity> SelectPatientWithNoPicture(int id, string lastname, string firstname,string idcard);
        IList<PatientEntity> SelectPatientWithNoPictureByInfo(string lastname, string firstname, string idcard); 
    }
}
