/*
 * ParamAct_MaterialsEntity DAO contract with int keys, adding nothing beyond IBaseDAO.
 */
using DAOInterfaces.Base;
using Entities;

namespace DAOInterfaces
{
    public interface IParamAct_MaterialsDAO : IBaseDAO<ParamAct_MaterialsEntity, int>
    {
    }
}
