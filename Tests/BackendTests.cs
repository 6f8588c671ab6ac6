/*
 * Tests the NHibernate backend against a real PostgreSQL database through the abstract factory.
 * They cover setup and connection checks, basic storing and lookup, grouped transaction states,
 * and lazy loading. All of these tests share the Database collection, so xUnit runs them one at a
 * time rather than in parallel.
 */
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
        private readonly AbstractDAOFactory factory = AbstractDAOFactory.getDAOFactory();

        [Fact]
        public void InitSetsUpTheBackendNamedBySettings()
        {
            // The fixture records the connection state from before init, and that state must have
            // been false.
            Assert.False(DatabaseFixture.StateBeforeInit);
            Assert.True(AbstractDAOFactory.getConnectionState());
            Assert.True(factory.checkConnection(DatabaseFixture.Info("postgres")));
            Assert.False(factory.checkConnection(DatabaseFixture.Info("wrong")));
        }

        [Fact]
        public void BaseDAOStoresAndLooksUpRows()
        {
            IProfessionDAO professions = factory.CreateProfessionDAO();
            ProfessionEntity dentist = new ProfessionEntity { Name = "Base Dentist" };
            professions.Save(dentist);
            professions.Save(new ProfessionEntity { Name = "Base Nurse" });
            // The like filter ignores case and matches part of a name, so "base dent" finds Base
            // Dentist.
            Assert.Single(professions.SelectPropertyValueLike("Name", "base dent", true));
            Assert.Single(professions.SelectPropertyValueEqual("Name", "Base Nurse"));
            Assert.Single(professions.SelectAllByResulftMax(true, 1));
            professions.Delete(dentist);
            Assert.Null(professions.SelectById(dentist.Id));
        }

        [Fact]
        public void TransactionStatesCommitTogetherOrRollBack()
        {
            IDiagnosisDAO diagnoses = factory.CreateDiagnosisDAO();
            // Begin, Continous and End group the first three saves into one committed transaction.
            // The fourth save opens a new transaction, which the rollback then discards, leaving
            // three rows.
            diagnoses.Save(new DiagnosisEntity { Name = "Tx 1" }, TransactionState.Begin);
            diagnoses.Save(new DiagnosisEntity { Name = "Tx 2" }, TransactionState.Continous);
            diagnoses.Save(new DiagnosisEntity { Name = "Tx 3" }, TransactionState.End);
            diagnoses.Save(new DiagnosisEntity { Name = "Tx 4" }, TransactionState.Begin);
            TransactionManager.getTransactionManager().RollbackTransaction();
            Assert.Equal(3, diagnoses.SelectDiagnosisByName("tx ").Count);
        }

        [Fact]
        public void LazyStateDecidesWhetherReferencesLoad()
        {
            NationalEntity national = new NationalEntity();
            factory.CreateNationalDAO().Save(national);
            ProvinceEntity province = new ProvinceEntity { National = national };
            factory.CreateProvinceDAO().Save(province);
            PatientEntity patient = new PatientEntity { Picture = new byte[] { 1 } };
            factory.CreatePatientDAO().Save(patient);
            // Re-initialising opens a fresh session, so the lookups below go to the database
            // instead of returning the instances cached by the saves above.
            AbstractDAOFactory.Init(DatabaseFixture.Info("postgres"));
            // A lazyState of true leaves the National reference as an unloaded proxy, while false
            // loads it.
            Assert.False(NHibernateUtil.IsInitialized(factory.CreateProvinceDAO().SelectById(province.Id, true).National));
            Assert.True(NHibernateUtil.IsInitialized(factory.CreateProvinceDAO().SelectById(province.Id, false).National));
            Assert.False(NHibernateUtil.IsPropertyInitialized(factory.CreatePatientDAO().SelectByIdWithNOPicture(patient.Id), "Picture"));
        }
    }
}
