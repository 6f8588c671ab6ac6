/*
 * Declares the DAO for DiagnosisEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IDiagnosisDAO : IBaseDAO<DiagnosisEntity, int>
    {
        IList<DiagnosisEntity> SelectDiagnosisByName(string txtNameSearch);
    }
}
