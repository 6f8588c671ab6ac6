/*
 * Declares the DAO for AdditionalMaterialEntity with integer ids, adding lookups by material id
 * and by a fromDate to toDate range.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IAdditionalMaterialDAO : IBaseDAO<AdditionalMaterialEntity, int>
    {
        IList<AdditionalMaterialEntity> SelectAllByIdMaterial(int idMaterial);
        IList<AdditionalMaterialEntity> SelectAllAdditionalByDateTime(DateTime fromDate, DateTime toDate);
    }
}
