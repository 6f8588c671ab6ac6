/*
 * Declares the DAO for CommonDebtEntity with integer ids, adding a lookup by patient id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface ICommonDebtDAO : IBaseDAO<CommonDebtEntity, int>
    {
        IList<CommonDebtEntity> SelectAllCommonDebtByIdPatient(int idPatient);
    }
}
