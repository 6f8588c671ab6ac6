/*
 * Gives prescriptions the inherited data access and adds no queries.
 */
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class PrescriptionDAO : BaseDAO<PrescriptionEntity, int>, IPrescriptionDAO
    {
    }
}
