using SimpleInjector;
using System;

namespace NorlaDor.Alromex.Checkup2.Business.DI
{
    /// <summary>
    /// DI Container  보관 및 제공
    /// </summary>
    public static class DependencyResolver
    {
        /// <summary>
        /// Null until SetContainer runs; every Get call before that throws.
        /// </summary>
        public static Container Container { get; private set; }

        /// <summary>
        /// Replaces any earlier container; later Get calls resolve from the new one.
        /// </summary>
        public static void SetContainer(Container container)
        {
            Container = container;
        }

        /// <summary>
        /// .net mvc 에서 container가 필요한 컴포넌트에 주입되기 전까지 사용할 수 있음.
        /// 주입된 객체도 container 키워드를 통해 참조할 수 있음
        /// AOP를 적용하기 위해 Register하는 방식이 아닌 이를 통해 가져옴
        /// </summary>
        public static T Get<T>() where T : class
        {
            // Fails fast with a clear message instead of a NullReferenceException when the
            // container was never set.
            if (Container == null)
            {
                throw new InvalidOperationException("Container가 설정되지 않아서 Instance를 생성할 수 없습니다.");
            }

            return Container.GetInstance<T>();
        }
    }
}
