/*
 * Declares the DAO for Examination_PaymentEntity keyed by Examination_PaymentPK, adding an integer
 * payment sum per examination and a lookup by payment record id.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;

namespace DAOInterfaces
{
    public interface IExamination_PaymentDAO : IBaseDAO<Examination_PaymentEntity, Examination_PaymentPK>
    {
         int SumMoneyPaymentOfExamination(int examinationID);
         IList<Examination_PaymentEntity> SelectByPaymentRecordId(int PaymentId);
    }
}
