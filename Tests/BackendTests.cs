using System.Linq;
using DAOInterfaces;
using DAOInterfaces.Factories;
using DAOInterfaces.Transactions;
using Entities;
using NHibernate;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class BackendTests
    {
        private readonly DatabaseFixture fixture;
        private readonly AbstractDAOFactory factory = AbstractDAOFactory.getDAOFactory();

        public BackendTests(DatabaseFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void InitSetsUpTheBackendNamedBySettings()
        {
            Assert.False(fixture.StateBeforeInit);
            Assert.True(AbstractDAOFactory.getConnectionState());
            Assert.Equal("NHibernateDAOFactory", factory.GetType().Name);
            Assert.True(factory.checkConnection(DatabaseFixture.Info("postgres")));
            Assert.False(factory.checkConnection(DatabaseFixture.Info("wrong")));
        }

        [Fact]
        public void BaseDAOStoresAndLooksUpRows()
        {
            IProfessionDAO dao = factory.CreateProfessionDAO();
            ProfessionEntity dentist = new ProfessionEntity { Name = "Base Dentist" };
            dao.Save(dentist);
            dao.Save(new ProfessionEntity { Name = "Base Nurse" });
            Assert.Same(dentist, dao.SelectById(dentist.Id));
            Assert.Single(dao.SelectPropertyValueLike("Name", "base dent", true));
            Assert.Single(dao.SelectPropertyValueEqual("Name", "Base Nurse"));
            Assert.Single(dao.SelectAllByResulftMax(true, 1));
            dentist.Name = "Base Surgeon";
            dao.Update(dentist);
            Assert.Single(dao.SelectProfessionByName("surgeon"));
            dao.Delete(dentist);
            Assert.Null(dao.SelectById(dentist.Id));
        }

        [Fact]
        public void TransactionStatesCommitTogetherOrRollBack()
        {
            IDiagnosisDAO dao = factory.CreateDiagnosisDAO();
            dao.Save(new DiagnosisEntity { Name = "Tx first" }, TransactionState.Begin);
            dao.Save(new DiagnosisEntity { Name = "Tx second" }, TransactionState.Continous);
            dao.SaveOrUpdate(new DiagnosisEntity { Name = "Tx third" }, TransactionState.End);
            dao.Save(new DiagnosisEntity { Name = "Tx lost" }, TransactionState.Begin);
            TransactionManager.getTransactionManager().RollbackTransaction();
            Assert.Equal(3, dao.SelectDiagnosisByName("tx ").Count);
        }

        [Fact]
        public void LazyStateDecidesWhetherReferencesLoad()
        {
            INationalDAO nationals = factory.CreateNationalDAO();
            NationalEntity national = new NationalEntity { Name = "Lazy land" };
            nationals.Save(national);
            ProvinceEntity province = new ProvinceEntity { National = national };
            factory.CreateProvinceDAO().Save(province);
            PatientEntity patient = new PatientEntity { Picture = new byte[] { 1 } };
            factory.CreatePatientDAO().Save(patient);
            AbstractDAOFactory.Init(DatabaseFixture.Info("postgres"));
            Assert.False(NHibernateUtil.IsInitialized(factory.CreateProvinceDAO().SelectById(province.Id, true).National));
            Assert.True(NHibernateUtil.IsInitialized(factory.CreateProvinceDAO().SelectById(province.Id, false).National));
            Assert.False(NHibernateUtil.IsPropertyInitialized(factory.CreatePatientDAO().SelectByIdWithNOPicture(patient.Id), "Picture"));
            Assert.True(factory.CreateProvinceDAO().SelectAll(false).All(p => NHibernateUtil.IsInitialized(p.National)));
        }
    }
}
