// Stand-in for the Unity container (Microsoft.Practices.Unity): types registered with the
// constructor values to build them with and a lifetime; Resolve builds them, handing on the
// registered types that a constructor depends on.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Unity
{
    public class UnityContainer : IDisposable
    {
        private readonly Dictionary<Type, Registration> _registrations = new Dictionary<Type, Registration>();

        private class Registration
        {
            public LifetimeManager LifetimeManager;
            public InjectionConstructor Constructor;
        }

        public UnityContainer RegisterType(Type type, LifetimeManager lifetimeManager, InjectionConstructor constructor)
        {
            _registrations[type] = new Registration { LifetimeManager = lifetimeManager ?? new TransientLifetimeManager(), Constructor = constructor ?? new InjectionConstructor() };
            return this;
        }

        public T Resolve<T>()
        {
            return (T) Resolve(typeof(T));
        }

        public object Resolve(Type type)
        {
            Registration registration;
            if (!_registrations.TryGetValue(type, out registration))
            {
                throw new InvalidOperationException("No registration for " + type.FullName);
            }
            var instance = registration.LifetimeManager.GetValue();
            if (instance != null) return instance;
            var values = registration.Constructor.ParameterValues;
            var constructor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == values.Length &&
                c.GetParameters().Select((p, i) => Matches(p.ParameterType, values[i])).All(m => m));
            if (constructor == null)
            {
                throw new InvalidOperationException("No constructor of " + type.FullName + " takes the configured parameters");
            }
            instance = constructor.Invoke(values.Select(v => v is ResolvedParameter ? Resolve(((ResolvedParameter) v).Type) : v).ToArray());
            registration.LifetimeManager.SetValue(instance);
            return instance;
        }

        private static bool Matches(Type parameterType, object value)
        {
            var resolved = value as ResolvedParameter;
            if (resolved != null) return parameterType.IsAssignableFrom(resolved.Type);
            return value == null ? !parameterType.IsValueType : parameterType.IsInstanceOfType(value);
        }

        public void Dispose()
        {
            foreach (var disposable in _registrations.Values.Select(r => r.LifetimeManager.GetValue()).OfType<IDisposable>())
            {
                disposable.Dispose();
            }
            _registrations.Clear();
        }
    }

    /// <summary>
    /// The values a constructor is called with: plain values, or ResolvedParameter for a
    /// registered type that the container builds.
    /// </summary>
    public class InjectionConstructor
    {
        public InjectionConstructor(params object[] parameterValues)
        {
            ParameterValues = parameterValues;
        }

        public object[] ParameterValues { get; private set; }
    }

    public class ResolvedParameter
    {
        public ResolvedParameter(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }

    public abstract class LifetimeManager
    {
        public abstract object GetValue();
        public abstract void SetValue(object newValue);
    }

    /// <summary>
    /// A new instance on every Resolve.
    /// </summary>
    public class TransientLifetimeManager : LifetimeManager
    {
        public override object GetValue()
        {
            return null;
        }

        public override void SetValue(object newValue)
        {
        }
    }

    /// <summary>
    /// One instance for the container's life (a singleton).
    /// </summary>
    public class ContainerControlledLifetimeManager : LifetimeManager
    {
        private object _value;

        public override object GetValue()
        {
            return _value;
        }

        public override void SetValue(object newValue)
        {
            _value = newValue;
        }
    }
}
