/*
 * Inherits every query and write from BaseDAO for Access_LevelEntity with int keys.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Access_LevelDAO : BaseDAO<Access_LevelEntity, int>, IAccess_LevelDAO
    {
    }
}
