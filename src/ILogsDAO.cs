/*
 * Declares the DAO for LogEntity with integer ids, adding a query over a fromDate to toDate range.
 */
using System.Collections.Generic;
using DAOInterfaces.Base;
using DAOInterfaces.Transactions;
using Entities;
using System;

namespace DAOInterfaces
{
    public interface ILogsDAO : IBaseDAO<LogEntity, int>
    {
        IList<LogEntity> SelectAllLogByFromDateToDate(DateTime fromDate, DateTime toDate);
    }
}
