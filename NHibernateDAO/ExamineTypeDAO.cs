/*
 * Searches examine types by name with the inherited name-like filter, keeping references lazy.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ExamineTypeDAO : BaseDAO<ExamineTypeEntity, int>, IExamineTypeDAO
    {
        public IList<ExamineTypeEntity> SelectExamineTypeByName(string name) => SelectPropertyValueLike("Name", name, true);
    }
}
