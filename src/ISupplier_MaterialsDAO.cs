/*
 * Declares the DAO for Supplier_MaterialsEntity, keyed by Supplier_MaterialsPK, adding a lookup by
 * integer supplier id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface ISupplier_MaterialsDAO : IBaseDAO<Supplier_MaterialsEntity, Supplier_MaterialsPK>
    {
        IList<Supplier_MaterialsEntity> SelectSupplier_MaterialsByIdSupplier(int idSupplier);
    }
}
