/*
 * Declares the DAO for ProvinceEntity with integer ids, adding lookups by national id and by id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IProvinceDAO : IBaseDAO<ProvinceEntity, int>
    {
        IList<ProvinceEntity> SelectAllProvinceByIdNational(int idNational);
        ProvinceEntity SelectAllProvinceById(int id);
    }
}
