/*
 * Lists the detail lines of one prescription by matching the prescription's id.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class Prescription_DetailDAO : BaseDAO<Prescription_DetailEntity, int>, IPrescription_DetailDAO
    {
        public IList<Prescription_DetailEntity> SelectByPrescriptionId(PrescriptionEntity entity) => Where(e => e.Prescription.Id == entity.Id);
    }
}
