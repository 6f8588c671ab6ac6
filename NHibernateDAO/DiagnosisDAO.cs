using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class DiagnosisDAO : BaseDAO<DiagnosisEntity, int>, IDiagnosisDAO
    {
        public IList<DiagnosisEntity> SelectDiagnosisByName(string txtNameSearchClinical)
            => SelectPropertyValueLike("Name", txtNameSearchClinical, true);
    }
}
