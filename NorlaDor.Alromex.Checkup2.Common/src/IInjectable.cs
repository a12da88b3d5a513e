/*
 * Declares Bootstrap, which receives a SimpleInjector Container to configure.
 */
using SimpleInjector;

namespace NorlaDor.Alromex.Checkup2.Common
{
    public interface IInjectable
    {
        void Bootstrap(Container container);
    }
}
