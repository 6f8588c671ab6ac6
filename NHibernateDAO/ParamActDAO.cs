/*
 * Searches act templates by code and name text, optionally narrowed by a RelativeParamActe id.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ParamActDAO : BaseDAO<ParamActEntity, int>, IParamActDAO
    {
        /// <summary>
        /// An idRelativeParamAct of 0 skips that filter. The result then passes through the
        /// inherited Load with lazyState.
        /// </summary>
        public IList<ParamActEntity> SearchBy_Id_Name_IdRelativeParamAct(string code, string name, int idRelativeParamAct, bool lazyState)
            => Load(Where(e => e.Code.ToLower().Contains(code.ToLower()) && e.Name.ToLower().Contains(name.ToLower())
                && (idRelativeParamAct == 0 || e.RelativeParamActe.Id == idRelativeParamAct)), lazyState);
    }
}
