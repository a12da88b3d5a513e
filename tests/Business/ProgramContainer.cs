using NorlaDor.Alromex.Checkup2.Business.DI;
using SimpleInjector;

namespace NorlaDor.Alromex.Checkup2.Tests.Business
{
    /// <summary>
    /// Joins the business layer as the program does (CheckupKernelFactory fills a new container through
    /// DependencyInitializer, which DependencyResolver then hands out), once per test run.
    /// </summary>
    public class ProgramContainer
    {
        private static readonly object Lock = new object();

        public ProgramContainer()
        {
            lock (Lock)
            {
                if (DependencyResolver.Container == null)
                {
                    var container = new Container();
                    new DependencyInitializer().Initialize(ref container);
                    DependencyResolver.SetContainer(container);
                }
            }
        }
    }
}
