/*
 * Gives param-act material rows the inherited data access and adds no queries.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class ParamAct_MaterialsDAO : BaseDAO<ParamAct_MaterialsEntity, int>, IParamAct_MaterialsDAO
    {
    }
}
