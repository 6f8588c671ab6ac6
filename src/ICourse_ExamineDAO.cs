/*
 * Course_ExamineEntity DAO contract with int keys, adding nothing beyond IBaseDAO.
 */
using DAOInterfaces.Base;
using Entities;

namespace DAOInterfaces
{
    public interface ICourse_ExamineDAO : IBaseDAO<Course_ExamineEntity, int>
    {
    }
}
