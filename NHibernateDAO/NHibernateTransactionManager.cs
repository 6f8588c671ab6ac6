/*
 * Runs begin, commit and rollback on the factory's single shared Session.
 */
using DAOInterfaces.Transactions;
using NHibernate;

namespace NHibernateDAO
{
    public class NHibernateTransactionManager : TransactionManager
    {
        public NHibernateTransactionManager()
        {
            _Handle = this;
        }

        public override void BeginTransaction() => NHibernateDAOFactory.Session.BeginTransaction();

        /// <summary>
        /// Throws if no transaction was begun, because GetCurrentTransaction then returns null.
        /// </summary>
        public override void CommitTransaction() => NHibernateDAOFactory.Session.GetCurrentTransaction().Commit();

        public override void RollbackTransaction()
        {
            NHibernateDAOFactory.Session.GetCurrentTransaction()?.Rollback();
            // Clear evicts every cached entity, so objects touched by the rolled-back work are
            // reloaded rather than reused.
            NHibernateDAOFactory.Session.Clear();
        }
    }
}
