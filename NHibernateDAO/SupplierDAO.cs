/*
 * Searches suppliers by name, with or without lazy references, or filters them by their IsLabo
 * value.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class SupplierDAO : BaseDAO<SupplierEntity, int>, ISupplierDAO
    {
        /// <summary>
        /// The one-argument overload keeps references lazy by passing true.
        /// </summary>
        public IList<SupplierEntity> SelectSupplierByName(string txtNameSearch) => SelectSupplierByName(txtNameSearch, true);

        public IList<SupplierEntity> SelectAllSupplierByIsLabo(int isLabo) => SelectPropertyValueEqual("IsLabo", isLabo);

        public IList<SupplierEntity> SelectSupplierByName(string txtNameSearch, bool lazyState)
            => SelectPropertyValueLike("Name", txtNameSearch, lazyState);
    }
}
