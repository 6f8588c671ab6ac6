/*
 * Declares the DAO for FunctionEntity with string ids, adding a lookup by a module-id list string.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IFunctionDAO : IBaseDAO<FunctionEntity, string>
    {
        IList<FunctionEntity> SelectAllByModuleIDList(string moduleIDList);
    }
}
