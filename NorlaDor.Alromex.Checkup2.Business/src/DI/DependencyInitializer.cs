/*
 * Adds the business registrations to the caller's container; the field's factory also builds a
 * container of its own when this object is created.
 */
using SimpleInjector;


namespace NorlaDor.Alromex.Checkup2.Business.DI
{
    public class DependencyInitializer
    {
        private readonly BusinessKernelFactory _businessKernelFactory = new BusinessKernelFactory();

        public void Initialize(ref Container container)
        {
            _businessKernelFactory.Bootstrap(container);
        }
    }
}
