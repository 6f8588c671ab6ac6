/*
 * Searches professions by name with the inherited name-like filter, keeping references lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ProfessionDAO : BaseDAO<ProfessionEntity, int>, IProfessionDAO
    {
        public IList<ProfessionEntity> SelectProfessionByName(string txtName) => SelectPropertyValueLike("Name", txtName, true);
    }
}
