/*
 * Builds the SimpleInjector container that maps each DAO interface to its class. The constructor
 * stores the given container, or a new one, in Container; then Bootstrap adds the registrations,
 * and GetInstance later resolves from that same container. All registering has to finish before
 * the first resolve, because SimpleInjector locks a container once it has served an instance.
 */
using SimpleInjector;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;

namespace NorlaDor.Alromex.Checkup2.Database.DI
{
    /// <summary>
    /// Database KernelFactory: registers every DAO with its interface.
    /// </summary>
    public class DatabaseKernelFactory : IInjectable
    {
        /// <summary>
        /// A new container with the DAO registrations only.
        /// </summary>
        public DatabaseKernelFactory() : this(null) { }

        /// <summary>
        /// Adds the DAO registrations to <paramref name="container"/>, or to a new container when it is null.
        /// </summary>
        public DatabaseKernelFactory(Container container)
        {
            // When a caller passes its own container, the DAO registrations are added to it rather
            // than to a separate one.
            Container = container ?? new Container();
            // Running Bootstrap a second time on the same container throws. SimpleInjector refuses
            // a second registration of one interface unless overriding is allowed.
            Bootstrap(Container);
        }

        public Container Container { get; }

        /// <summary>
        /// Each DAO is transient: every resolve builds a new instance.
        /// </summary>
        public void Bootstrap(Container container)
        {
            // The order of these lines does not matter. SimpleInjector builds each class only when
            // it is resolved and supplies its constructor arguments from the container.
            container.Register<ICheckupAdviceCategoryDao, CheckupAdviceCategoryDao>();
            container.Register<ICheckupAdviceLibraryDao, CheckupAdviceLibraryDao>();
            container.Register<ICheckupAutoAdviceLibraryDao, CheckupAutoAdviceLibraryDao>();
            container.Register<ICheckupBillDao, CheckupBillDao>();
            container.Register<ICheckupClaimDao, CheckupClaimDao>();
            container.Register<ICheckupClaimRelationDao, CheckupClaimRelationDao>();
            // CheckupConsentDao and CheckupConsentSampleDao hold no fields and only call the
            // static QueryFactory, so building a new instance on each resolve costs little.
            container.Register<ICheckupConsentDao, CheckupConsentDao>();
            container.Register<ICheckupConsentSampleDao, CheckupConsentSampleDao>();
            container.Register<ICheckupDao, CheckupDao>();
            container.Register<ICheckupPreInspectionDao, CheckupPreInspectionDao>();
            container.Register<ICheckupQuestionnaireDao, CheckupQuestionnaireDao>();
            container.Register<ICheckupReferenceValueDao, CheckupReferenceValueDao>();
            container.Register<ICheckupReportDao, CheckupReportDao>();
            container.Register<ICheckupResultDao, CheckupResultDao>();
            container.Register<ICheckupSerialDao, CheckupSerialDao>();
            container.Register<ICurrentUseDao, CurrentUseDao>();
            container.Register<IDdocdocDao, DdocdocDao>();
            container.Register<IFOptionDao, FOptionDao>();
            container.Register<IHosInfoDao, HosInfoDao>();
            container.Register<IIntEndoscopyDao, IntEndoscopyDao>();
            container.Register<IModuleSettingDao, ModuleSettingDao>();
            container.Register<IPILogAccessDao, PILogAccessDao>();
            container.Register<IPatient1Dao, Patient1Dao>();
            container.Register<IPatientDao, PatientDao>();
            container.Register<IPcInfoDao, PcInfoDao>();
            container.Register<IRecordingHistoryDao, RecordingHistoryDao>();
            container.Register<ISignEmrDao, SignEmrDao>();
            container.Register<ISysTableDao, SysTableDao>();
            container.Register<ITrDao, TrDao>();
            container.Register<ITrEtcDao, TrEtcDao>();
            container.Register<ITumEndoscopyDao, TumEndoscopyDao>();
            container.Register<IUserInfoDao, UserInfoDao>();
            container.Register<IUserSettingDao, UserSettingDao>();
            container.Register<IVitalDao, VitalDao>();
            container.Register<IVtGroupDao, VtGroupDao>();
            container.Register<IVtgDao, VtgDao>();
        }

        public T GetInstance<T>() where T : class
        {
            // Throws SimpleInjector's ActivationException for an interface that has no
            // registration here.
            return Container.GetInstance<T>();
        }
    }
}
