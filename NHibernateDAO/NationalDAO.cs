/*
 * Searches nationalities by name with the inherited name-like filter, keeping references lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class NationalDAO : BaseDAO<NationalEntity, int>, INationalDAO
    {
        public IList<NationalEntity> SelectNationalByName(string txtNameSearch) => SelectPropertyValueLike("Name", txtNameSearch, true);
    }
}
