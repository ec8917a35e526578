// Stand-in for XLabs.Ioc (not served by any registry): the service locator the app resolves
// platform services from; the host (the phone's platform project) fills it with SetResolver.
using System;
using System.Collections.Generic;

namespace XLabs.Ioc
{
    public interface IResolver
    {
        T Resolve<T>() where T : class;
    }

    public static class Resolver
    {
        static IResolver current;

        public static void SetResolver(IResolver resolver) => current = resolver;

        public static T Resolve<T>() where T : class =>
            (current ?? throw new InvalidOperationException("IResolver has not been set")).Resolve<T>();
    }

    /// <summary>Registers services by type; GetResolver hands them to Resolver.SetResolver.</summary>
    public class SimpleContainer : IResolver
    {
        readonly Dictionary<Type, Func<IResolver, object>> services = new Dictionary<Type, Func<IResolver, object>>();

        public SimpleContainer Register<T>(T instance) where T : class => Register<T>(r => instance);

        public SimpleContainer Register<T>(Func<IResolver, T> create) where T : class
        {
            services[typeof(T)] = create;
            return this;
        }

        public IResolver GetResolver() => this;

        public T Resolve<T>() where T : class =>
            services.TryGetValue(typeof(T), out var create) ? (T)create(this) : null;
    }
}
