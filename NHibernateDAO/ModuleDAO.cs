/*
 * Gives modules the inherited data access and adds no queries.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ModuleDAO : BaseDAO<ModuleEntity, int>, IModuleDAO
    {
    }
}
