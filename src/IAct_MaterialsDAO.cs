/*
 * Declares the DAO for Act_MaterialsEntity, keyed by the composite Act_MaterialsPK, and adds one
 * lookup by an integer material id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface IAct_MaterialsDAO : IBaseDAO<Act_MaterialsEntity, Act_MaterialsPK>
    {
        IList<Act_MaterialsEntity> SelectAllAct_MaterialsByIdMaterial(int idMaterial);
    }
}
