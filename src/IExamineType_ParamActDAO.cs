/*
 * Declares the DAO for ExamineType_ParamActEntity, keyed by ExamineType_ParamActPK, adding a
 * lookup that takes an ExamineTypeEntity.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface IExamineType_ParamActDAO : IBaseDAO<ExamineType_ParamActEntity, ExamineType_ParamActPK>
    {
        IList<ExamineType_ParamActEntity> SelectByExamineType(ExamineTypeEntity entity);
    }
}
