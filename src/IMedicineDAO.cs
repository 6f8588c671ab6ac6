/*
 * Declares the DAO for MedicineEntity with integer ids, adding lookups by code, by name, by both,
 * or by ParamPrescription id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IMedicineDAO : IBaseDAO<MedicineEntity, int>
    {
        /// <summary>
        /// Has the same signature as the inherited SaveOrUpdate overload, so one public
        /// implementing method satisfies both.
        /// </summary>
        void SaveOrUpdate(MedicineEntity entity);
        IList<MedicineEntity> SelectAllMedicineByParamPrescriptionID(int paramPrescriptionID);
        IList<MedicineEntity> SearchMedicine(string code, string name);
        MedicineEntity SelectByCode(string code);
        IList<MedicineEntity> SelectMedicineRecordByName(string name);
    }
}
