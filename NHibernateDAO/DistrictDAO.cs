/*
 * District queries that filter on both the province id and that province's national id, plus a
 * lazy single lookup.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class DistrictDAO : BaseDAO<DistrictEntity, int>, IDistrictDAO
    {
        public IList<DistrictEntity> SelectAllDistrictByIdNationalandIDProvince(int idNational, int idProvince)
            => Where(e => e.Province.Id == idProvince && e.Province.National.Id == idNational);

        /// <summary>
        /// Returns one district, or null when the id is unknown, rather than a list.
        /// </summary>
        public DistrictEntity SelectAllDistrictById(int id) => SelectById(id);
    }
}
