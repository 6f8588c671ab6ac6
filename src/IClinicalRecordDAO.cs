/*
 * Declares the DAO for ClinicalRecordEntity with integer ids, adding a search by a name string.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IClinicalRecordDAO : IBaseDAO<ClinicalRecordEntity, int>
    {
        IList<ClinicalRecordEntity> SelectClinicalRecordByName(string txtNameSearchClinical);
    }
}
