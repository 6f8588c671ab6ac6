/*
 * Declares the DAO for MaterialsEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IMaterialsDAO : IBaseDAO<MaterialsEntity, int>
    {
        IList<MaterialsEntity> SelectParamMaterialByName(string name);
    }
}
