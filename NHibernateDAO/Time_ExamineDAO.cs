/*
 * Gives examination times the inherited data access and adds no queries.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Time_ExamineDAO : BaseDAO<Time_ExamineEntity, int>, ITime_ExamineDAO
    {
    }
}
