/*
 * Declares the DAO for DistrictEntity with integer ids, adding lookups by national plus province
 * ids and by id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IDistrictDAO : IBaseDAO<DistrictEntity, int>
    {
        IList<DistrictEntity> SelectAllDistrictByIdNationalandIDProvince(int idNational,int idProvince);
        DistrictEntity SelectAllDistrictById(int id);
    }
}
