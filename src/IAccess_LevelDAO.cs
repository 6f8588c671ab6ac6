/*
 * Access_LevelEntity DAO contract with int keys, adding nothing beyond IBaseDAO.
 */
using DAOInterfaces.Base;
using Entities;

namespace DAOInterfaces
{
    public interface IAccess_LevelDAO : IBaseDAO<Access_LevelEntity, int>
    {
    }
}
