/*
 * Builds the SimpleInjector container for the business layer. The constructor takes the given
 * container, or a new one, and passes it through DatabaseKernelFactory. It then registers the
 * workflow and service types on the container that factory returns. GetInstance resolves a type
 * from that container and hands the instance to GlobalUtil.CreateProxyObject.
 */
using NorlaDor.Alromex.Checkup2.Business.Service;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Workflow;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using SimpleInjector;

using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;
using NorlaDor.Alromex.Checkup2.Database.DI;

namespace NorlaDor.Alromex.Checkup2.Business.DI
{

    /// <summary>
    /// Business KernelFactory
    /// </summary>
    public class BusinessKernelFactory : IInjectable
    {
        /// <summary>
        /// Passing null makes the other constructor create a fresh container.
        /// </summary>
        public BusinessKernelFactory() : this(null) { }

        public BusinessKernelFactory(Container container)
        {
            Container = container ?? new Container();
            // The database factory's Container replaces the reference, so the business
            // registrations go onto whichever container that factory returns.
            Container = new DatabaseKernelFactory(Container).Container;
            Bootstrap(Container);
        }

        public Container Container { get; }

        /// <summary>
        /// Public so that another container can receive the same business registrations.
        /// SimpleInjector by default throws on a second registration of the same service type, and
        /// on any registration after the container has resolved something. So calling this twice on
        /// one container, or on a container already in use, fails.
        /// </summary>
        public void Bootstrap(Container container)
        {
            WorkflowBootstrap(container);
            ServiceBootstrap(container);
        }

        private  static void ServiceBootstrap(Container container)
        {
            // Register without a lifestyle uses the container's default, which in SimpleInjector
            // is transient unless its options change it, so each resolve builds a new instance.
            container.Register<ICheckupAdviceCategoryService, CheckupAdviceCategoryService>();
            container.Register<ICheckupAdviceLibraryService, CheckupAdviceLibraryService>();
            container.Register<ICheckupAutoAdviceLibraryService, CheckupAutoAdviceLibraryService>();
            container.Register<ICheckupBillService, CheckupBillService>();
            container.Register<ICheckupClaimRelationService, CheckupClaimRelationService>();
            container.Register<ICheckupClaimService, CheckupClaimService>();
            container.Register<ICheckupConsentService, CheckupConsentService>();
            container.Register<ICheckupPreInspectionService, CheckupPreInspectionService>();
            container.Register<ICheckupConsentSampleService, CheckupConsentSampleService>();
            container.Register<ICheckupQuestionnaireService, CheckupQuestionnaireService>();
            container.Register<ICheckupReferenceValueService, CheckupReferenceValueService>();
            container.Register<ICheckupReportService, CheckupReportService>();
            container.Register<ICheckupResultService, CheckupResultService>();
            container.Register<ICheckupSerialService, CheckupSerialService>();
            container.Register<ICheckupService, CheckupService>();
            container.Register<IColonoscopyService, ColonoscopyService>();
            container.Register<IDdocdocService, DdocdocService>();
            // IFOptionService, IHospitalInfoService, IUserService and ICheckupAdviceLibraryService
            // are the registrations that Meta and Library pull through DependencyResolver, so that
            // resolver's container must hold them.
            container.Register<IFOptionService, FOptionService>();
            container.Register<IGastroscopeService, GastroscopeService>();
            container.Register<IHospitalInfoService, HospitalInfoService>();
            container.Register<IMedicalOrderService, MedicalOrderService>();
            container.Register<IModuleSettingService, ModuleSettingService>();
            container.Register<IPatientInfoLogAccessService, PatientInfoLogAccessService>();
            container.Register<IPatientService, PatientService>();
            container.Register<IPcService, PcService>();
            container.Register<IRecordingHistoryService, RecordingHistoryService>();
            container.Register<ISignEmrService, SignEmrService>();
            container.Register<IUserService, UserService>();
            container.Register<IUserSettingService, UserSettingService>();
            container.Register<IVitalSignService, VitalSignService>();
            container.Register<ICurrentUseService, CurrentUseService>();
        }

        private  static void WorkflowBootstrap(Container container)
        {
            // Workflows are registered before the services they may depend on. This works because
            // SimpleInjector builds objects on demand and resolves constructor dependencies only
            // at resolve time.
            container.Register<ICheckupAdviceWorkflow, CheckupAdviceWorkflow>();
            container.Register<ICheckupClaimWorkflow, CheckupClaimWorkflow>();
            container.Register<ICheckupConsentWorkflow, CheckupConsentWorkflow>();
            container.Register<ICheckupReferenceValueWorkflow, CheckupReferenceValueWorkflow>();
            container.Register<ICheckupWorkflow, CheckupWorkflow>();
            container.Register<IDdocdocWorkflow, DdocdocWorkflow>();
            container.Register<ILoginWorkflow, LoginWorkflow>();
            container.Register<IModuleSettingWorkflow, ModuleSettingWorkflow>();
            container.Register<IPatientWorkflow, PatientWorkflow>();
            container.Register<IPrintWorkflow, PrintWorkflow>();
            container.Register<IUserSettingWorkflow, UserSettingWorkflow>();
            container.Register<IVitalSignWorkflow, VitalSignWorkflow>();
            container.Register<IAlromexFetchWorkflow, AlromexFetchWorkflow>();
        }

        /// <summary>
        /// Resolves from this factory's own container, not from DependencyResolver, and returns
        /// whatever GlobalUtil.CreateProxyObject gives for that instance.
        /// </summary>
        public T GetInstance<T>() where T : class
        {
            return GlobalUtil.CreateProxyObject<T>(this.Container.GetInstance<T>());
        }
    }
}
