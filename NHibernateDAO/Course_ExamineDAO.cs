/*
 * Inherits every query and write from BaseDAO for Course_ExamineEntity with int keys.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Course_ExamineDAO : BaseDAO<Course_ExamineEntity, int>, ICourse_ExamineDAO
    {
    }
}
