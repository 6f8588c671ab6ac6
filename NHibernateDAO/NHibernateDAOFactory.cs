/*
 * Sets up NHibernate over PostgreSQL and hands out the DAO objects. InitFactory maps every class
 * in the Entities namespace by convention and builds a session factory. It then opens one static
 * Session, shared through this class, and registers the transaction manager that works on that
 * same Session. The connection checks either try a throwaway Npgsql connection or inspect the
 * shared Session. InitFactory must run before any transaction call, because until then Session is
 * null.
 */
using System;
using System.Linq;
using DAOInterfaces;
using DAOInterfaces.Factories;
using Entities;
using Entities.Commons;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Mapping.ByCode;
using Npgsql;

namespace NHibernateDAO
{
    public class NHibernateDAOFactory : AbstractDAOFactory
    {
        /// <summary>
        /// Holds the single session for the whole process. Each InitFactory call replaces it, and
        /// entities cached by the old session are no longer returned from the cache.
        /// </summary>
        internal static ISession Session { get; private set; }

        /// <summary>
        /// Builds an Npgsql connection string from the four ConnectInfo fields. The port and all
        /// other options stay at the Npgsql defaults.
        /// </summary>
        private static string ConnectionString(ConnectInfo connectinfo)
        {
            return new NpgsqlConnectionStringBuilder
            {
                Host = connectinfo.ServerName,
                Database = connectinfo.DatabaseName,
                Username = connectinfo.UserName,
                Password = connectinfo.Password
            }.ConnectionString;
        }

        public override void InitFactory(ConnectInfo connectinfo)
        {
            ConventionModelMapper mapper = new ConventionModelMapper();
            // Only types whose namespace is exactly Entities count as entities. The key classes in
            // Entities.PrimaryKeys are therefore not mapped as tables of their own.
            mapper.IsEntity((type, declared) => type.Namespace == "Entities");
            mapper.BeforeMapClass += (inspector, type, map) =>
            {
                // Table names drop the Entity suffix, so PatientEntity maps to table Patient.
                // Replace removes every occurrence of Entity in the name, not just the suffix.
                map.Table(type.Name.Replace("Entity", ""));
                // Every entity must have an Id property; otherwise GetProperty returns null and
                // this line throws. Only int keys get a database-generated value, while composite
                // keys such as PayrollPK are assigned by the caller.
                if (type.GetProperty("Id").PropertyType == typeof(int))
                {
                    map.Id(id => id.Generator(Generators.Native));
                }
            };
            // Only properties named Picture load lazily, so queries skip that column until it is
            // read. Every other property loads with its entity.
            mapper.BeforeMapProperty += (inspector, member, map) => map.Lazy(member.LocalMember.Name == "Picture");
            Configuration configuration = new Configuration().DataBaseIntegration(db =>
            {
                db.ConnectionString = ConnectionString(connectinfo);
                db.Driver<NpgsqlDriver>();
                db.Dialect<PostgreSQL83Dialect>();
                // Quotes table and column names that clash with SQL keywords, for example the
                // table named User.
                db.KeywordsAutoImport = Hbm2DDLKeyWords.AutoQuote;
                // Update mode creates missing tables and columns when the session factory is
                // built. It does not drop existing ones.
                db.SchemaAction = SchemaAutoAction.Update;
            });
            // Compiles mappings for the types in the assembly that holds UserEntity, using the
            // same namespace filter as IsEntity.
            configuration.AddMapping(mapper.CompileMappingFor(typeof(UserEntity).Assembly.GetTypes().Where(type => type.Namespace == "Entities")));
            Session = configuration.BuildSessionFactory().OpenSession();
            // The constructor stores the new manager as the shared handle, so the result needs no
            // variable.
            new NHibernateTransactionManager();
        }

        /// <summary>
        /// Opens and disposes a separate connection only to test the settings. Any failure, such as
        /// a wrong password or an unreachable host, returns false instead of throwing.
        /// </summary>
        public override bool checkConnection(ConnectInfo connectinfo)
        {
            try
            {
                using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString(connectinfo)))
                {
                    connection.Open();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false before InitFactory has run, while Session is still null. It also returns
        /// false once the shared session is closed or disconnected.
        /// </summary>
        public override bool checkConnection() => Session != null && Session.IsOpen && Session.IsConnected;

        /// <summary>
        /// Each factory method returns a new DAO on every call; this class caches none of them.
        /// </summary>
        public override IUserDAO CreateUserDAO() => new UserDAO();
        public override IGroupDAO CreateGroupDAO() => new GroupDAO();
        public override IGroup_PermissionDAO CreateGroup_PermissionDAO() => new Group_PermissionDAO();
        public override IFunctionDAO CreateFunctionDAO() => new FunctionDAO();
        public override IAccess_LevelDAO CreateAccess_LevelDAO() => new Access_LevelDAO();
        public override IModuleDAO CreateModuleDAO() => new ModuleDAO();
        public override IAdditional_User_PermissionDAO CreateAdditional_User_PermissionDAO() => new Additional_User_PermissionDAO();
        public override ITypeActionIDAO CreateTypeActionDAO() => new TypeActionIDAO();
        public override IProfessionDAO CreateProfessionDAO() => new ProfessionDAO();
        public override IChairDAO CreateChairDAO() => new ChairDAO();
        public override IPatientDAO CreatePatientDAO() => new PatientDAO();
        public override IEmployeeDAO CreateEmployeeDAO() => new EmployeeDAO();
        public override IMaterialsDAO CreateMaterialsDAO() => new MaterialsDAO();
        public override IAdditionalMaterialDAO CreateAdditionalMaterialDAO() => new AdditionalMaterialDAO();
        public override IMedicineDAO CreateMedicineDAO() => new MedicineDAO();
        public override ICourse_ExamineDAO CreateCourse_ExamineDAO() => new Course_ExamineDAO();
        public override ITime_ExamineDAO CreateTime_ExamineDAO() => new Time_ExamineDAO();
        public override IPrescriptionDAO CreatePrescriptionDAO() => new PrescriptionDAO();
        public override IPrescription_DetailDAO CreatePrescription_DetailDAO() => new Prescription_DetailDAO();
        public override IParamActDAO CreateParamActDAO() => new ParamActDAO();
        public override IParamAct_MaterialsDAO CreateParamAct_MaterialsDAO() => new ParamAct_MaterialsDAO();
        public override ISupplier_MaterialsDAO CreateSupplier_MaterialsDAO() => new Supplier_MaterialsDAO();
        public override IAppointmentDAO CreateAppointmentDAO() => new AppointmentDAO();
        public override IExaminationDAO CreateExaminationDAO() => new ExaminationDAO();
        public override IExamination_ActDAO CreateExamination_ActDAO() => new Examination_ActDAO();
        public override IParamPrescriptionDAO CreateParamPrescriptionDAO() => new ParamPrescriptionDAO();
        public override IParamPrescription_MedicineDAO CreateParamPrescription_MedicineDAO() => new ParamPrescription_MedicineDAO();
        public override IExamineTypeDAO CreateExamineTypeDAO() => new ExamineTypeDAO();
        public override IExamineType_ParamActDAO CreateExamineType_ParamActDAO() => new ExamineType_ParamActDAO();
        public override IPayrollDAO CreatePayrollDAO() => new PayrollDAO();
        public override ISalaryDAO CreateSalaryDAO() => new SalaryDAO();
        public override IAdditionalPayrollDAO CreateAdditionalPayrollDAO() => new AdditionalPayrollDAO();
        public override ISubtractPayrollDAO CreateSubtractPayrollDAO() => new SubtractPayrollDAO();
        public override ICommonDebtDAO CreateCommonDebtDAO() => new CommonDebtDAO();
        public override IExamination_PaymentDAO CreateExamination_PaymentDAO() => new Examination_PaymentDAO();
        public override IPaymentRecordDAO CreatePaymentRecordDAO() => new PaymentRecordDAO();
        public override IOtherReceiving_SpendingDAO CreateOtherReceiving_SpendingDAO() => new OtherReceiving_SpendingDAO();
        public override IReceipt_ExpenseDAO CreateReceipt_ExpenseDAO() => new Receipt_ExpenseDAO();
        public override IPayment_ExaminationActDAO CreatePayment_ExaminationActDAO() => new Payment_ExaminationActDAO();
        public override IAct_MaterialsDAO CreateAct_MaterialsDAO() => new Act_MaterialsDAO();
        public override IPatient_ClinicalRecordDAO CreatePatient_ClinicalRecordDAO() => new Patient_ClinicalRecordDAO();
        public override IClinicalRecordDAO CreateClinicalRecordDAO() => new ClinicalRecordDAO();
        public override IDiagnosisDAO CreateDiagnosisDAO() => new DiagnosisDAO();
        public override ISupplierDAO CreateSupplierDAO() => new SupplierDAO();
        public override IInsuranceBranchDAO CreateInsuranceBranchDAO() => new InsuranceBranchDAO();
        public override IConfigurationDAO CreateConfigurationDAO() => new ConfigurationDAO();
        public override IExpenseLaboDAO CreateExpenseLaboDAO() => new ExpenseLaboDAO();
        public override IRelativeParamActeDAO createRelativeParamActeDAO() => new RelativeParamActeDAO();
        public override IRecommendedResourcesDAO createRecommendedResourcesDAO() => new RecommendedResourcesDAO();
        public override IExpenseOtherDAO CreateExpenseOtherDAO() => new ExpenseOtherDAO();
        public override IReceiveOtherDAO CreateReceiveOtherDAO() => new ReceiveOtherDAO();
        public override INationalDAO CreateNationalDAO() => new NationalDAO();
        public override IProvinceDAO CreateProvinceDAO() => new ProvinceDAO();
        public override IDistrictDAO CreateDistrictDAO() => new DistrictDAO();
        public override ILogsDAO CreateLogDAO() => new LogsDAO();
    }
}
