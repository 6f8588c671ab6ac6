/*
 * Lists the param-act link rows of one examine type by matching the type's id inside their
 * composite key.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;
using Entities.PrimaryKeys;

namespace NHibernateDAO
{
    public class ExamineType_ParamActDAO : BaseDAO<ExamineType_ParamActEntity, ExamineType_ParamActPK>, IExamineType_ParamActDAO
    {
        public IList<ExamineType_ParamActEntity> SelectByExamineType(ExamineTypeEntity entity) => Where(e => e.Id.ExamineTypeId == entity.Id);
    }
}
