/*
 * Declares the DAO for ExamineTypeEntity with integer ids, adding a search by name.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;

namespace DAOInterfaces
{
    public interface IExamineTypeDAO : IBaseDAO<ExamineTypeEntity, int>
    {
        IList<ExamineTypeEntity> SelectExamineTypeByName(string name);
    }
}
