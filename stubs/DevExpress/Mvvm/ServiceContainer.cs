// Stand-in for DevExpress.Mvvm.ServiceContainer: an application-wide registry of service objects.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Mvvm
{
    public class ServiceContainer
    {
        public static ServiceContainer Default { get; } = new ServiceContainer();

        private readonly List<object> services = new List<object>();

        public void RegisterService(object service)
        {
            services.RemoveAll(x => x.GetType() == service.GetType());
            services.Add(service);
        }

        public T GetService<T>() where T : class => services.OfType<T>().LastOrDefault();
    }
}
