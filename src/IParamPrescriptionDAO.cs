/*
 * Declares the DAO for ParamPrescriptionEntity, adding a code and name search, a single lookup by
 * code, and a query by examine-type id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IParamPrescriptionDAO : IBaseDAO<ParamPrescriptionEntity, int>
    {
        IList<ParamPrescriptionEntity> SearchParamPrescription(string code, string name);
        ParamPrescriptionEntity SelectByCode(string code);
        IList<ParamPrescriptionEntity> SearchParamPrescriptionInExamineType(int id);
    }
}
