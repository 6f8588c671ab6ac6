/*
 * Declares the DAO for SupplierEntity, adding name searches with and without a lazyState flag and
 * a filter on an integer isLabo value.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface ISupplierDAO : IBaseDAO<SupplierEntity, int>
    {
        IList<SupplierEntity> SelectSupplierByName(string txtNameSearch);
        IList<SupplierEntity> SelectAllSupplierByIsLabo(int isLabo);
        IList<SupplierEntity> SelectSupplierByName(string txtNameSearch, bool lazyState);
    }
}
