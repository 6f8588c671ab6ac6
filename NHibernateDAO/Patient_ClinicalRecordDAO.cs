/*
 * Gives patient clinical records the inherited data access and adds no queries.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Patient_ClinicalRecordDAO : BaseDAO<Patient_ClinicalRecordEntity, int>, IPatient_ClinicalRecordDAO
    {
    }
}
