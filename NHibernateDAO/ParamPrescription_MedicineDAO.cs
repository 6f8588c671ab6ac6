/*
 * Lists the medicine rows of one prescription template by the template id stored in their
 * composite key.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;
using Entities.PrimaryKeys;

namespace NHibernateDAO
{
    public class ParamPrescription_MedicineDAO : BaseDAO<ParamPrescription_MedicineEntity, ParamPrescription_MedicinePK>, IParamPrescription_MedicineDAO
    {
        public IList<ParamPrescription_MedicineEntity> SelectByParamPrescriptionID(int paramPrescriptionID)
            => Where(e => e.Id.ParamPrescriptionId == paramPrescriptionID);
    }
}
