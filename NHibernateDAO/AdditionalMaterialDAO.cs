/*
 * Data access for AdditionalMaterialEntity, with queries by material id and by a date range.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class AdditionalMaterialDAO : BaseDAO<AdditionalMaterialEntity, int>, IAdditionalMaterialDAO
    {
        public IList<AdditionalMaterialEntity> SelectAllByIdMaterial(int idMaterial) => Where(e => e.Materials.Id == idMaterial);

        /// <summary>
        /// Both bounds are inclusive, so a toDate at midnight leaves out entries from later that
        /// same day.
        /// </summary>
        public IList<AdditionalMaterialEntity> SelectAllAdditionalByDateTime(DateTime fromDate, DateTime toDate)
            => Where(e => e.Date >= fromDate && e.Date <= toDate);
    }
}
