/*
 * Lists the provinces of one nationality, or returns a single province by id.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ProvinceDAO : BaseDAO<ProvinceEntity, int>, IProvinceDAO
    {
        public IList<ProvinceEntity> SelectAllProvinceByIdNational(int idNational) => Where(e => e.National.Id == idNational);

        public ProvinceEntity SelectAllProvinceById(int id) => SelectById(id);
    }
}
