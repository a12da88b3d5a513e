/*
 * Forwards every call on a transparent proxy to a wrapped instance of T.
 * RealProxy.GetTransparentProxy returns an object typed as T, and each call made on it reaches
 * Invoke as a message. Invoke calls the matching method on the wrapped object by reflection and
 * packs the result or exception into a ReturnMessage.
 */
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace NorlaDor.Alromex.Checkup2.Common
{
  public class TraceProxy<T> : RealProxy
  {
    /// <summary>
    /// The real target; every intercepted call runs against this object.
    /// </summary>
    private readonly T _decorated;

    /// <summary>
    /// Passing typeof(T) to the base constructor makes GetTransparentProxy produce a proxy that can
    /// be cast to T.
    /// </summary>
    public TraceProxy(T decorated) : base(typeof(T))
    {
      _decorated = decorated;
    }

    public override IMessage Invoke(IMessage msg)
    {
      var methodCall = msg as IMethodCallMessage;
      // The method call is resolved through MethodBase on the proxied type, and that MethodInfo is
      // then invoked on the wrapped object.
      var methodInfo = methodCall?.MethodBase as MethodInfo;

      try
      {
        // Only InArgs are passed, so the target receives the input arguments as the caller
        // supplied them.
        var result = methodInfo?.Invoke(_decorated, methodCall.InArgs);
        // Builds a success reply that carries the return value, no out arguments, and the caller's
        // logical call context.
        return new ReturnMessage(result, null, 0, methodCall?.LogicalCallContext, methodCall);
      }
      catch (System.Exception e)
      {
        // Reflection wraps exceptions from the target in TargetInvocationException. Unwrapping it
        // here means the caller catches the original exception type instead.
        return new ReturnMessage(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e, methodCall);
      }
    }
  }
}
