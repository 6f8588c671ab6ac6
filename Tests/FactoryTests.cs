using DAOInterfaces.Factories;
using Xunit;

namespace Tests
{
    public class FactoryTests
    {
        [Fact]
        public void ConnectionStateIsFalseBeforeInit()
        {
            Assert.False(AbstractDAOFactory.getConnectionState());
        }
    }
}
