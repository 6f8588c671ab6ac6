/*
 * Searches materials by name with the inherited name-like filter, keeping references lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class MaterialsDAO : BaseDAO<MaterialsEntity, int>, IMaterialsDAO
    {
        public IList<MaterialsEntity> SelectParamMaterialByName(string name) => SelectPropertyValueLike("Name", name, true);
    }
}
