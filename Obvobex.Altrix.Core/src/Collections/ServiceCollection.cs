/*
 * Registry that maps a key type to one service object. AddNew builds an instance with Activator
 * and registers it under a chosen type. A missing entry makes Get and Create return null instead
 * of throwing. InitializeServices calls Initialize on the registered values that implement
 * IInitializeService; a service added after that call is not initialized by it.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Utility;

namespace Obvobex.Altrix.Core.Collections
{
    /// <summary>
    /// Colección de servicios
    /// </summary>
    public sealed class ServiceCollection : Dictionary<Type, object>
    {
        /// <summary>
        /// The key is the compile-time TService, not the instance's runtime class, so
        /// Add&lt;IAuditService&gt;(impl) is found by Get&lt;IAuditService&gt;() and not by impl's
        /// own type. Adding a key a second time throws from Dictionary.Add.
        /// </summary>
        public void Add<TService>(TService serviceInstance)
        {
            Add(typeof(TService), serviceInstance);
        }

        public void Add(Type serviceType, object serviceInstance)
        {
            Guard.ArgumentNotNull(serviceType, "serviceType");
            Guard.ArgumentNotNull(serviceInstance, "serviceInstance");

            base.Add(serviceType, serviceInstance);
        }

        public TService AddNew<TService>()
        {
            return AddNew<TService, TService>();
        }

        /// <summary>
        /// The constraint makes the new TService assignable to TRegisterAs; the non-generic AddNew
        /// performs no such check.
        /// </summary>
        public TService AddNew<TService, TRegisterAs>() where TService : TRegisterAs
        {
            return (TService)AddNew(typeof(TService), typeof(TRegisterAs));
        }

        public object AddNew(Type serviceType)
        {
            return AddNew(serviceType, serviceType);
        }

        public object AddNew(Type serviceType, Type registerAs)
        {
            Guard.ArgumentNotNull(serviceType, "serviceType");
            Guard.ArgumentNotNull(registerAs, "registerAs");

            // Needs a public parameterless constructor; if Activator throws, nothing is
            // registered.
            object serviceObject = Activator.CreateInstance(serviceType);
            this.Add(registerAs, serviceObject);
            return serviceObject;
        }

        public bool Contains<TService>()
        {
            return Contains(typeof(TService));
        }

        public bool Contains(Type serviceType)
        {
            Guard.ArgumentNotNull(serviceType, "serviceType");

            return ContainsKey(serviceType);
        }

        /// <summary>
        /// For a reference type a missing service yields null, but for a value-type TService the
        /// cast of null throws.
        /// </summary>
        public TService Get<TService>()
        {
            return (TService)Get(typeof(TService));
        }

        public object Get(Type serviceType)
        {
            Guard.ArgumentNotNull(serviceType, "serviceType");

            object serviceInstance = null;
            if (TryGetValue(serviceType, out serviceInstance))
            {
                return serviceInstance;
            }

            return null;
        }

        /// <summary>
        /// Skips the Guard check; removing a type that is not registered does nothing.
        /// </summary>
        public void Remove<TService>()
        {
            Remove(typeof(TService));
        }

        public TService Create<TService>()
        {
            return (TService)Create(typeof(TService));
        }

        public object Create(Type serviceType)
        {
            object serviceInstance;
            if (TryGetValue(serviceType, out serviceInstance))
            {
                // Builds a fresh, unregistered object of the stored instance's runtime class, so
                // with impl registered under IAuditService, Create<IAuditService>() returns a new
                // object of impl's class.
                return Activator.CreateInstance(serviceInstance.GetType());
            }
            return null;
        }

        /// <summary>
        /// Invoca el método  Initialize de todos los servicios registrados en la colección 
        /// que implementen IInitializeService .
        /// </summary>
        public void InitializeServices()
        {
            // Initialize must not add or remove services, because changing a Dictionary while
            // enumerating its Values throws.
            foreach (object service in Values)
            {
                if (service is IInitializeService)
                {
                    ((IInitializeService)service).Initialize();
                }
            }
        }
    }
}
