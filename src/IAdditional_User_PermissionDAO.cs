/*
 * Additional_User_PermissionEntity DAO contract with int keys, adding nothing beyond IBaseDAO.
 */
using DAOInterfaces.Base;
using Entities;

namespace DAOInterfaces
{
    public interface IAdditional_User_PermissionDAO : IBaseDAO<Additional_User_PermissionEntity, int>
    {
    }
}
