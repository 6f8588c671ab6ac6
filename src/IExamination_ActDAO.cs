/*
 * Declares the DAO for Examination_ActEntity with integer ids. It adds list queries by date range,
 * by integer status, by ParamAct id and by employee, along with combinations of these.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using System;

namespace DAOInterfaces
{
    public interface IExamination_ActDAO : IBaseDAO<Examination_ActEntity, int>
    {
        /// <summary>
        /// Returns one entity, not a list, for the given examination id.
        /// </summary>
        Examination_ActEntity SelectCommonActByExaminationId(int id);
        IList<Examination_ActEntity> GetListExamine_Act(DateTime startDay, DateTime endDay);
        IList<Examination_ActEntity> GetListExamine_ActEmployee(DateTime startDay, DateTime endDay);
        IList<Examination_ActEntity> GetListExamine_Act_ByDateStatus(DateTime startDay, DateTime endDay, int status);
        IList<Examination_ActEntity> GetListExamine_Act_ByDateStatusParamActId(DateTime startDay, DateTime endDay, int status, int idParamAct);
        IList<Examination_ActEntity> GetListExamine_ActbyStatus(int status);
        IList<Examination_ActEntity> SelectAllExamination_ActByParamActId(int id);
        IList<Examination_ActEntity> SelectAllExamination_ActByParamActIdStatus(int id,int status);
    }
}
