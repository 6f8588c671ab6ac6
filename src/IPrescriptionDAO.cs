/*
 * PrescriptionEntity DAO contract with int keys, adding nothing beyond the IBaseDAO members.
 */
using DAOInterfaces.Base;
using Entities;

namespace DAOInterfaces
{
    public interface IPrescriptionDAO : IBaseDAO<PrescriptionEntity, int>
    {
    }
}
