/*
 * Inherits every query and write from BaseDAO for Additional_User_PermissionEntity with int keys.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Additional_User_PermissionDAO : BaseDAO<Additional_User_PermissionEntity, int>, IAdditional_User_PermissionDAO
    {
    }
}
