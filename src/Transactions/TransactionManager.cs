/*
 * Provides abstract begin, commit and rollback, reached through the static _Handle that
 * getTransactionManager returns; it stays null until a subclass assigns it.
 */
namespace DAOInterfaces.Transactions
{
    public abstract class TransactionManager
{
      protected static TransactionManager _Handle = null;

      public abstract void BeginTransaction();
      public abstract void CommitTransaction();
      public abstract void RollbackTransaction();

      public static TransactionManager getTransactionManager()
      {
          return _Handle;
      }

      protected TransactionManager() { }
}
}
