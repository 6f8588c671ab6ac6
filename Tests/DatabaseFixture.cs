/*
 * Shared xUnit collection fixture that initialises the DAO factory once against a local test
 * database.
 */
using DAOInterfaces.Factories;
using Entities.Commons;
using Xunit;

namespace Tests
{
    [CollectionDefinition("Database")]
    public class DatabaseFixture : ICollectionFixture<DatabaseFixture>
    {
        public static ConnectInfo Info(string password)
        {
            return new ConnectInfo { ServerName = "localhost", DatabaseName = "clinic_test", UserName = "postgres", Password = password };
        }

        public static bool StateBeforeInit { get; private set; }

        public DatabaseFixture()
        {
            // Read before Init, so it reflects the connection state before this fixture connects.
            StateBeforeInit = AbstractDAOFactory.getConnectionState();
            AbstractDAOFactory.Init(Info("postgres"));
        }
    }
}
