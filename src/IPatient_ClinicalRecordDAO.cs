/*
 * Patient_ClinicalRecordEntity DAO contract with int keys, adding nothing beyond IBaseDAO.
 */
using DAOInterfaces.Base;
using Entities;

namespace DAOInterfaces
{
    public interface IPatient_ClinicalRecordDAO : IBaseDAO<Patient_ClinicalRecordEntity, int>
    {
    }
}
