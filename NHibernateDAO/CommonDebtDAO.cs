/*
 * Data access for CommonDebtEntity that adds a lookup of all debts whose Patient has a given id.
 */
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class CommonDebtDAO : BaseDAO<CommonDebtEntity, int>, ICommonDebtDAO
    {
        public IList<CommonDebtEntity> SelectAllCommonDebtByIdPatient(int idPatient) => Where(e => e.Patient.Id == idPatient);
    }
}
