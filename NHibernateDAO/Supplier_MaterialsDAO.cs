/*
 * Lists the material link rows of one supplier by the supplier id in their composite key.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;
using Entities.PrimaryKeys;

namespace NHibernateDAO
{
    public class Supplier_MaterialsDAO : BaseDAO<Supplier_MaterialsEntity, Supplier_MaterialsPK>, ISupplier_MaterialsDAO
    {
        public IList<Supplier_MaterialsEntity> SelectSupplier_MaterialsByIdSupplier(int idSupplier) => Where(e => e.Id.SupplierId == idSupplier);
    }
}
