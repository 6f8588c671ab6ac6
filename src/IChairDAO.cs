/*
 * ChairEntity DAO contract with int keys, adding nothing beyond the IBaseDAO members.
 */
using DAOInterfaces.Base;
using Entities;

namespace DAOInterfaces
{
    public interface IChairDAO : IBaseDAO<ChairEntity, int>
    {
    }
}
