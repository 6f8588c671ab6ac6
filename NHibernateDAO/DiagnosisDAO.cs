/*
 * Data access for DiagnosisEntity that adds a lazy, case-insensitive search for text anywhere in
 * Name.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class DiagnosisDAO : BaseDAO<DiagnosisEntity, int>, IDiagnosisDAO
    {
        public IList<DiagnosisEntity> SelectDiagnosisByName(string txtNameSearch)
            => SelectPropertyValueLike("Name", txtNameSearch, true);
    }
}
