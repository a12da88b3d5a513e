/*
 * Builds the business dependency container, creating a new SimpleInjector container when null is
 * passed, and runs DependencyInitializer on it during construction. GetInstance resolves a service
 * from that container and returns it wrapped by GlobalUtil.CreateProxyObject.
 */
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Common.Util;
using SimpleInjector;

namespace NorlaDor.Alromex.Checkup2.App.DI;

/// <summary>
/// 비지니스컨테이너 생성자
/// </summary>
public class CheckupKernelFactory
{
    private readonly DependencyInitializer _initializer = new();

    public CheckupKernelFactory(Container container)
    {
        Container = container ?? new Container();
        PreBootstrap(Container);
    }

    public Container Container { get; }

    private void PreBootstrap(Container container)
    {
        // The container is passed by ref, but it is this local parameter, so reassigning it inside
        // Initialize would not change the Container property.
        _initializer.Initialize(ref container);
    }

    public void Bootstrap(Container container)
    {
    }

    public T GetInstance<T>() where T : class
    {
        return GlobalUtil.CreateProxyObject(Container.GetInstance<T>());
    }
}
