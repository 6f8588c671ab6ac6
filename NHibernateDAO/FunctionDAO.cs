/*
 * Finds functions whose module id appears in a comma-separated id list.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class FunctionDAO : BaseDAO<FunctionEntity, string>, IFunctionDAO
    {
        public IList<FunctionEntity> SelectAllByModuleIDList(string moduleIDList)
        {
            // "1,2" becomes [1, 2]. An empty or non-numeric entry makes int.Parse throw
            // FormatException.
            List<int> moduleIds = moduleIDList.Split(',').Select(int.Parse).ToList();
            return Where(e => moduleIds.Contains(e.Module.Id));
        }
    }
}
