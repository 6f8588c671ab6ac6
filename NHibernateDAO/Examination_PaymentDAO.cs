/*
 * Queries the link rows between examinations and payments through their composite key, which holds
 * both ids.
 */
using System.Collections.Generic;
using System.Linq;
using DAOInterfaces;
using Entities;
using Entities.PrimaryKeys;

namespace NHibernateDAO
{
    public class Examination_PaymentDAO : BaseDAO<Examination_PaymentEntity, Examination_PaymentPK>, IExamination_PaymentDAO
    {
        /// <summary>
        /// Sums the filtered list in memory: no matching rows give 0, and an int total past its
        /// range throws OverflowException.
        /// </summary>
        public int SumMoneyPaymentOfExamination(int examinationID) => Where(e => e.Id.ExaminationId == examinationID).Sum(e => e.Money);

        public IList<Examination_PaymentEntity> SelectByPaymentRecordId(int PaymentId) => Where(e => e.Id.PaymentId == PaymentId);
    }
}
