/*
 * Filters lab expense records by date range, lab, material, patient, employee or expense code,
 * alone or combined. Every method builds one predicate for the inherited Where and returns its
 * list. Date bounds include both ends, and the combined methods simply AND the single-field
 * conditions.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ExpenseLaboDAO : BaseDAO<ExpenseLaboEntity, int>, IExpenseLaboDAO
    {
        /// <summary>
        /// Both ends are inclusive, so a toDate at midnight leaves out records from later that same
        /// day.
        /// </summary>
        public IList<ExpenseLaboEntity> SelectAllExpenseLaboByDateTime(DateTime fromDate, DateTime toDate)
            => Where(e => e.Date >= fromDate && e.Date <= toDate);

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLabo(int idLabo) => Where(e => e.Labo.Id == idLabo);

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByExpenseCode(string ExpenseCode) => Where(e => e.ExpenseCode == ExpenseCode);

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByPatientID(int PatientID) => Where(e => e.Patient.Id == PatientID);

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByEmployeeID(int EmployeeID) => Where(e => e.Employee.Id == EmployeeID);

        /// <summary>
        /// Matches when the first name or the last name contains the text, ignoring case. A search
        /// text that spans both names, such as a first and last name typed together, matches
        /// neither field.
        /// </summary>
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByPatientName(String PatientName)
            => Where(e => e.Patient.FirstName.ToLower().Contains(PatientName.ToLower())
                || e.Patient.LastName.ToLower().Contains(PatientName.ToLower()));

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdLaboAndIdMaterial(int idLabo, int idMaterialLabo)
            => Where(e => e.Labo.Id == idLabo && e.MaterialLabo.Id == idMaterialLabo);

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdMaterialLabo(int idMaterialLabo) => Where(e => e.MaterialLabo.Id == idMaterialLabo);

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeEmployeeID(int EmployeeID, DateTime fromDate, DateTime toDate)
            => Where(e => e.Employee.Id == EmployeeID && e.Date >= fromDate && e.Date <= toDate);

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeLabo(int idLabo, DateTime fromDate, DateTime toDate)
            => Where(e => e.Labo.Id == idLabo && e.Date >= fromDate && e.Date <= toDate);

        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByIdDateTimeMaterialLabo(int idMaterialLabo, DateTime fromDate, DateTime toDate)
            => Where(e => e.MaterialLabo.Id == idMaterialLabo && e.Date >= fromDate && e.Date <= toDate);

        /// <summary>
        /// All four conditions must hold at once: the same lab, the same material and a date inside
        /// the inclusive range.
        /// </summary>
        public IList<ExpenseLaboEntity> SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(int idLabo, int idMaterialLabo, DateTime fromDate, DateTime toDate)
            => Where(e => e.Labo.Id == idLabo && e.MaterialLabo.Id == idMaterialLabo && e.Date >= fromDate && e.Date <= toDate);
    }
}
