/*
 * Declares the ParamActEntity DAO, adding a search by code, name and RelativeParamAct id with a
 * lazyState flag.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IParamActDAO : IBaseDAO<ParamActEntity, int>
    {
        IList<ParamActEntity> SearchBy_Id_Name_IdRelativeParamAct(string code, string name, int idRelativeParamAct,bool lazyState);
    }
}
