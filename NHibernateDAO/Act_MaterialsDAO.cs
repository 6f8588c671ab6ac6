/*
 * Data access for Act_MaterialsEntity keyed by Act_MaterialsPK, adding a filter on only the
 * MaterialsId part of that key.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;
using Entities.PrimaryKeys;

namespace NHibernateDAO
{
    public class Act_MaterialsDAO : BaseDAO<Act_MaterialsEntity, Act_MaterialsPK>, IAct_MaterialsDAO
    {
        public IList<Act_MaterialsEntity> SelectAllAct_MaterialsByIdMaterial(int idMaterial) => Where(e => e.Id.MaterialsId == idMaterial);
    }
}
