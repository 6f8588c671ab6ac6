/*
 * Examination act queries by examination, inclusive date range, Status value and ParamAct id, in
 * several combinations, all going through BaseDAO's Where.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Examination_ActDAO : BaseDAO<Examination_ActEntity, int>, IExamination_ActDAO
    {
        /// <summary>
        /// Returns the act flagged CommonAct for this examination, or null if there is none; if
        /// several are flagged, which one comes back is not fixed, because no order is given.
        /// </summary>
        public Examination_ActEntity SelectCommonActByExaminationId(int id) => Where(e => e.Examination.Id == id && e.CommonAct).FirstOrDefault();

        public IList<Examination_ActEntity> GetListExamine_Act(DateTime startDay, DateTime endDay)
            => Where(e => e.Date >= startDay && e.Date <= endDay);

        /// <summary>
        /// Covers the same range as GetListExamine_Act, but Load with false then initializes every
        /// entity-typed reference, Employee included.
        /// </summary>
        public IList<Examination_ActEntity> GetListExamine_ActEmployee(DateTime startDay, DateTime endDay)
            => Load(GetListExamine_Act(startDay, endDay), false);

        public IList<Examination_ActEntity> GetListExamine_Act_ByDateStatus(DateTime startDay, DateTime endDay, int status)
            => Where(e => e.Status == status && e.Date >= startDay && e.Date <= endDay);

        public IList<Examination_ActEntity> GetListExamine_Act_ByDateStatusParamActId(DateTime startDay, DateTime endDay, int status, int idParamAct)
            => Where(e => e.ParamAct.Id == idParamAct && e.Status == status && e.Date >= startDay && e.Date <= endDay);

        public IList<Examination_ActEntity> GetListExamine_ActbyStatus(int status) => Where(e => e.Status == status);

        public IList<Examination_ActEntity> SelectAllExamination_ActByParamActId(int id) => Where(e => e.ParamAct.Id == id);

        /// <summary>
        /// Matches the ParamAct id and the exact Status over all dates, with no date bounds.
        /// </summary>
        public IList<Examination_ActEntity> SelectAllExamination_ActByParamActIdStatus(int id, int status)
            => Where(e => e.ParamAct.Id == id && e.Status == status);
    }
}
