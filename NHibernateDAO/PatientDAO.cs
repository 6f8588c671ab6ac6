/*
 * Reads patients and relies on NHibernateDAOFactory mapping Picture as lazy. The NotPicture and
 * NoPicture methods only forward to the inherited selectors, and the picture stays unloaded until
 * it is read. Other methods filter by profession, birth date or text fields, or return summaries
 * and the highest id.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;
using Entities.TOs;

namespace NHibernateDAO
{
    public class PatientDAO : BaseDAO<PatientEntity, int>, IPatientDAO
    {
        public IList<PatientEntity> SelectAllNotPicture() => SelectAll();

        /// <summary>
        /// Passes max and state on to the base method in the order state, max.
        /// </summary>
        public IList<PatientEntity> SelectAllNotPictureByResulftMax(int max, bool state) => SelectAllByResulftMax(state, max);

        public IList<PatientEntity> SelectAllPatientByProfesionalID(int ProfesionalID) => Where(e => e.Profession.Id == ProfesionalID);

        public IList<PatientEntity> SelectAllPatientByBirthDay(int day, int month, int year)
            => Where(e => e.BirthDay.Day == day && e.BirthDay.Month == month && e.BirthDay.Year == year);

        public PatientEntity SelectByIdWithNOPicture(int id) => SelectById(id);

        /// <summary>
        /// The nullable cast makes an empty table give 0 instead of throwing.
        /// </summary>
        public int SelectMaxPatient() => Session.Query<PatientEntity>().Max(e => (int?)e.Id) ?? 0;

        /// <summary>
        /// Passing false makes the referenced entities load together with the patient.
        /// </summary>
        public PatientEntity SelectAllNotPictureContainInsuranceByIdPatient(int id) => SelectById(id, false);

        public IList<PatientSummaryEntity> getPatientSummary()
            => Session.Query<PatientEntity>().Select(e => new PatientSummaryEntity { Id = e.Id, FirstName = e.FirstName, LastName = e.LastName }).ToList();

        /// <summary>
        /// An id of 0 turns off the id test, so the info variant below searches by text alone.
        /// </summary>
        public IList<PatientEntity> SelectPatientWithNoPicture(int id, string lastname, string firstname, string idcard)
            => Where(e => (id == 0 || e.Id == id) && e.LastName.ToLower().Contains(lastname.ToLower())
                && e.FirstName.ToLower().Contains(firstname.ToLower()) && e.IdCard.ToLower().Contains(idcard.ToLower()));

        public IList<PatientEntity> SelectPatientWithNoPictureByInfo(string lastname, string firstname, string idcard)
            => SelectPatientWithNoPicture(0, lastname, firstname, idcard);
    }
}
