/*
 * Declares the DAO for Prescription_DetailEntity with integer ids, adding a lookup that takes a
 * PrescriptionEntity.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IPrescription_DetailDAO : IBaseDAO<Prescription_DetailEntity, int>
    {
        IList<Prescription_DetailEntity> SelectByPrescriptionId(PrescriptionEntity entity);
    }
}
