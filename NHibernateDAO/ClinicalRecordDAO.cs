/*
 * Data access for ClinicalRecordEntity that adds a lazy, case-insensitive substring search on
 * Name.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ClinicalRecordDAO : BaseDAO<ClinicalRecordEntity, int>, IClinicalRecordDAO
    {
        public IList<ClinicalRecordEntity> SelectClinicalRecordByName(string txtNameSearchClinical)
            => SelectPropertyValueLike("Name", txtNameSearchClinical, true);
    }
}
