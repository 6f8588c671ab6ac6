/*
 * Queries medicines by prescription template membership, by code and name text, or by exact code.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class MedicineDAO : BaseDAO<MedicineEntity, int>, IMedicineDAO
    {
        /// <summary>
        /// Keeps a medicine when any ParamPrescription_Medicine row pairs its id with the given
        /// template id.
        /// </summary>
        public IList<MedicineEntity> SelectAllMedicineByParamPrescriptionID(int paramPrescriptionID)
            => Where(e => Session.Query<ParamPrescription_MedicineEntity>()
                .Any(p => p.Id.ParamPrescriptionId == paramPrescriptionID && p.Id.MedicineId == e.Id));

        public IList<MedicineEntity> SearchMedicine(string code, string name)
            => Where(e => e.Code.ToLower().Contains(code.ToLower()) && e.Name.ToLower().Contains(name.ToLower()));

        /// <summary>
        /// Matches the code exactly and returns null when no medicine has it.
        /// </summary>
        public MedicineEntity SelectByCode(string code) => Where(e => e.Code == code).FirstOrDefault();

        public IList<MedicineEntity> SelectMedicineRecordByName(string name) => SelectPropertyValueLike("Name", name, true);
    }
}
