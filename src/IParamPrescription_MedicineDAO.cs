/*
 * Declares the DAO for ParamPrescription_MedicineEntity, keyed by ParamPrescription_MedicinePK,
 * adding a lookup by integer ParamPrescription id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface IParamPrescription_MedicineDAO : IBaseDAO<ParamPrescription_MedicineEntity, ParamPrescription_MedicinePK>
    {
        IList<ParamPrescription_MedicineEntity> SelectByParamPrescriptionID(int paramPrescriptionID);
    }
}
