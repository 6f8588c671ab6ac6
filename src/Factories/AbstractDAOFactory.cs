/*
 * Abstract factory for every DAO interface, plus a single shared instance of the concrete factory
 * held in a static field. The concrete type is chosen at run time from the DAOType and
 * DAOAssemblyName app settings and is created by reflection on first use. Creation happens either
 * through Init, which then passes connection details to InitFactory, or through getDAOFactory,
 * which does not. Callers that need a configured connection should call Init before getDAOFactory.
 * getConnectionState reports false until the instance exists.
 */
using Entities.Commons;
using System;
using System.Configuration;
using System.Runtime.Remoting;

namespace DAOInterfaces.Factories
{
    public abstract class AbstractDAOFactory
    {
        /// <summary>
        /// Abstract connection test that takes explicit ConnectInfo; it is separate from the
        /// parameterless virtual checkConnection that getConnectionState calls.
        /// </summary>
        public abstract bool checkConnection(ConnectInfo connectinfo);

        /// <summary>
        /// Each Create method hands back the concrete implementation of one DAO interface; the
        /// concrete factory decides whether a new instance is built per call.
        /// </summary>
        public abstract IUserDAO CreateUserDAO();
        public abstract IGroupDAO CreateGroupDAO();
        public abstract IGroup_PermissionDAO CreateGroup_PermissionDAO();
        public abstract IFunctionDAO CreateFunctionDAO();
        public abstract IAccess_LevelDAO CreateAccess_LevelDAO();
        public abstract IModuleDAO CreateModuleDAO();
        public abstract IAdditional_User_PermissionDAO CreateAdditional_User_PermissionDAO();
        public abstract ITypeActionIDAO CreateTypeActionDAO();
        public abstract IProfessionDAO CreateProfessionDAO();
        public abstract IChairDAO CreateChairDAO();
        public abstract IPatientDAO CreatePatientDAO();
        public abstract IEmployeeDAO CreateEmployeeDAO();
        public abstract IMaterialsDAO CreateMaterialsDAO();
        public abstract IAdditionalMaterialDAO CreateAdditionalMaterialDAO();
        public abstract IMedicineDAO CreateMedicineDAO();
        public abstract ICourse_ExamineDAO CreateCourse_ExamineDAO();
        public abstract ITime_ExamineDAO CreateTime_ExamineDAO();
        public abstract IPrescriptionDAO CreatePrescriptionDAO();
        public abstract IPrescription_DetailDAO CreatePrescription_DetailDAO();
        public abstract IParamActDAO CreateParamActDAO();
        public abstract IParamAct_MaterialsDAO CreateParamAct_MaterialsDAO();
        public abstract ISupplier_MaterialsDAO CreateSupplier_MaterialsDAO();
        public abstract IAppointmentDAO CreateAppointmentDAO();
        public abstract IExaminationDAO CreateExaminationDAO();
        public abstract IExamination_ActDAO CreateExamination_ActDAO();
        public abstract IParamPrescriptionDAO CreateParamPrescriptionDAO();
        public abstract IParamPrescription_MedicineDAO CreateParamPrescription_MedicineDAO();
        public abstract IExamineTypeDAO CreateExamineTypeDAO();
        public abstract IExamineType_ParamActDAO CreateExamineType_ParamActDAO();
        public abstract IPayrollDAO CreatePayrollDAO();
        public abstract ISalaryDAO CreateSalaryDAO();
        public abstract IAdditionalPayrollDAO CreateAdditionalPayrollDAO();
        public abstract ISubtractPayrollDAO CreateSubtractPayrollDAO();
        public abstract ICommonDebtDAO CreateCommonDebtDAO();
        public abstract IExamination_PaymentDAO CreateExamination_PaymentDAO();
        public abstract IPaymentRecordDAO CreatePaymentRecordDAO();
        public abstract IOtherReceiving_SpendingDAO CreateOtherReceiving_SpendingDAO();
        public abstract IReceipt_ExpenseDAO CreateReceipt_ExpenseDAO();
        public abstract IPayment_ExaminationActDAO CreatePayment_ExaminationActDAO();
        public abstract IAct_MaterialsDAO CreateAct_MaterialsDAO();
        public abstract IPatient_ClinicalRecordDAO CreatePatient_ClinicalRecordDAO();
        public abstract IClinicalRecordDAO CreateClinicalRecordDAO();
        public abstract IDiagnosisDAO CreateDiagnosisDAO();
        public abstract ISupplierDAO CreateSupplierDAO();
        public abstract IInsuranceBranchDAO CreateInsuranceBranchDAO();
        public abstract IConfigurationDAO CreateConfigurationDAO();
        public abstract IExpenseLaboDAO CreateExpenseLaboDAO();
        public abstract IRelativeParamActeDAO createRelativeParamActeDAO();
        public abstract IRecommendedResourcesDAO createRecommendedResourcesDAO();
        public abstract IExpenseOtherDAO CreateExpenseOtherDAO();
        public abstract IReceiveOtherDAO CreateReceiveOtherDAO();
        public abstract INationalDAO CreateNationalDAO();
        public abstract IProvinceDAO CreateProvinceDAO();
        public abstract IDistrictDAO CreateDistrictDAO();
        public abstract ILogsDAO CreateLogDAO();


        /// <summary>
        /// Hook that Init calls with the connection details on every call; the base version does
        /// nothing.
        /// </summary>
        public virtual void InitFactory(ConnectInfo connectinfo){
        }

        /// <summary>
        /// The base answer is false, so getConnectionState reports false unless the concrete
        /// factory overrides this.
        /// </summary>
        public virtual bool checkConnection()
        {
            return false;
        }

        /// <summary>
        /// Shared instance, created lazily by Init or getDAOFactory and never reset by this class.
        /// </summary>
        private static AbstractDAOFactory handle = null;

        /// <summary>
        /// Creates the factory only when none exists, but calls InitFactory on every call, so a
        /// later Init passes new connection details to the existing instance.
        /// </summary>
        public static void Init(ConnectInfo connectinfo)
        {
            if (handle == null)
            {


                string strDAOType = ConfigurationManager.AppSettings["DAOType"];
                string strDAOAssemblyName = ConfigurationManager.AppSettings["DAOAssemblyName"];

                // Loads the type named by DAOType from the assembly named by DAOAssemblyName
                // through its public parameterless constructor, returning a wrapper that Unwrap
                // opens.
                ObjectHandle objectHandle = Activator.CreateInstance(strDAOAssemblyName, strDAOType);

                // The as cast yields null when the created object is not an AbstractDAOFactory,
                // leaving handle null.
                handle = objectHandle.Unwrap() as AbstractDAOFactory;
            }
            // If the cast above left handle null, this call throws NullReferenceException.
            handle.InitFactory(connectinfo);
            
        }

        

        /// <summary>
        /// Returns false when no factory exists yet, without creating one.
        /// </summary>
        public static bool getConnectionState()
        {
            if (handle == null)
                return false;
            return handle.checkConnection();
        }

        /// <summary>
        /// Uses the same lazy creation as Init but does not call InitFactory, so a factory first
        /// created here has received no connection details.
        /// </summary>
        public static AbstractDAOFactory getDAOFactory()
        {
            if (handle == null)
            {
                
                
                string strDAOType = ConfigurationManager.AppSettings["DAOType"];
                string strDAOAssemblyName = ConfigurationManager.AppSettings["DAOAssemblyName"];

                ObjectHandle objectHandle = Activator.CreateInstance(strDAOAssemblyName, strDAOType);

                handle = objectHandle.Unwrap() as AbstractDAOFactory;
            }
            return handle;
            
        }
    }
}
