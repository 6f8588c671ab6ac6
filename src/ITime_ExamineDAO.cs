/*
 * Time_ExamineEntity DAO contract with int keys, adding nothing beyond IBaseDAO.
 */
using DAOInterfaces.Base;
using Entities;

namespace DAOInterfaces
{
    public interface ITime_ExamineDAO : IBaseDAO<Time_ExamineEntity, int>
    {
    }
}
