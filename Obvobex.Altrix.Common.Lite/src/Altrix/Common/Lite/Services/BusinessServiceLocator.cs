/*
 * Resolves the business service object for an entity name. When the application has a registered
 * locator service, every lookup goes to it. Otherwise a service type is found by naming convention
 * through reflection, created once and cached per entity name, and a generic service is built for
 * entities that exist only as repository tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Lite.Services
{
    /// <summary>
    /// Clase para localizar neogicos de servicio.
    /// </summary>
    public sealed class BusinessServiceLocator
    {
        /// <summary>
        /// Reflection-created services keyed by entity name, shared by all callers; only read when
        /// no registered locator is available.
        /// </summary>
        private static SortedDictionary<string, IEntityServiceModel> serviceCache = new SortedDictionary<string, IEntityServiceModel>();
        private static IBusinessServiceLocator businessServiceLocator = null;
        /// <summary>
        /// A located service is kept once found; while none is registered, each access asks the
        /// application services again.
        /// </summary>
        private static IBusinessServiceLocator Service
        {
            get {
                if (businessServiceLocator == null)
                    businessServiceLocator = AltrixApp.Services.Get<IBusinessServiceLocator>();
                return businessServiceLocator;
            }
        }

        /// <summary>
        /// Obtiene la entidad del modelo de negocio asociado a la entidad especificada
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        public static IEntityServiceModel GetService(string entityName)
        {
            if (Service != null) return Service.Get(entityName);
            else
            {
                IEntityServiceModel service = null;
                // For example, entity "Activo" yields type name
                // "Obvobex.Altrix.Services.ActivoService" in the services assembly; GetType is
                // called with throwOnError false and ignoreCase true, so a miss gives null instead
                // of an exception.
                if (!serviceCache.TryGetValue(entityName, out service))
                {
                    Type type = Type.GetType(String.Format("Obvobex.Altrix.Services.{0}Service, Obvobex.Altrix.Services, Culture=neutral, PublicKeyToken=d9baeea95315cb22", entityName), false, true);
                    if (type != null)
                    {
                        // If the type does not implement IEntityServiceModel, the cast gives null
                        // and that null is cached, so later calls return it without retrying.
                        service = Activator.CreateInstance(type) as IEntityServiceModel;
                        serviceCache.Add(entityName, service);
                    }
                    else
                    {
                        // The generic service is not cached, so each call builds a new one; an
                        // unknown table leaves the result null.
                        if (AltrixApp.Repository.Tables[entityName] != null) service = new GenericService(entityName);
                    }
                }
                return service;
            }
        }
    }
} // end namespace Obvobex.Altrix.Common.Lite.Services
