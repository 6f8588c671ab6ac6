/*
 * Returns the log entries whose date lies in the range, with both fromDate and toDate included.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using Entities;

namespace NHibernateDAO
{
    public class LogsDAO : BaseDAO<LogEntity, int>, ILogsDAO
    {
        public IList<LogEntity> SelectAllLogByFromDateToDate(DateTime fromDate, DateTime toDate)
            => Where(e => e.Date >= fromDate && e.Date <= toDate);
    }
}
