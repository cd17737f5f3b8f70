/*
 * Resolves the service object for an entity name. A registered IBusinessServiceLocator, fetched
 * lazily from AltrixApp.Services into a static field, takes precedence. Without one, a service
 * type is found by name, created by reflection and cached per name, or a GenericService is built
 * when the repository has a table of that name.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Services
{
    public sealed class BusinessServiceLocator
    {
        #region Fields

        // locator instance
        private static IBusinessServiceLocator businessServiceLocator = null;

        // dictionary of services
        private static SortedDictionary<string, IEntityServiceModel>
            serviceCache = new SortedDictionary<string, IEntityServiceModel>();

        #endregion

        #region Properties
        private static IBusinessServiceLocator Service
        {
            get
            {
                // A null lookup is not remembered, so AltrixApp.Services is queried again on every
                // access until a locator is registered.
                if (businessServiceLocator == null)
                {
                    businessServiceLocator =
                        AltrixApp.Services.Get<IBusinessServiceLocator>();
                }
                return businessServiceLocator;
            }
        }
        #endregion

        #region Methods
        // params : entityName - name de entidade gerada
        public static IEntityServiceModel GetService(string entityName)
        {
            if (Service != null)
                return Service.Get(entityName);

            IEntityServiceModel rls = null;

            // Only services created by reflection are cached; the GenericService fallback is built
            // anew on each call.
            if (!serviceCache.TryGetValue(entityName, out rls))
            {
                // The name is built as "Obvobex.Altrix.Services.{entityName}Service", matched
                // case-insensitively, and yields null instead of throwing when no such type
                // exists.
                Type oType = Type.GetType(string.Format("Obvobex.Altrix.Services.{0}Service, Obvobex.Altrix.Services, Culture=neutral, PublicKeyToken=d9baeea95315cb22", entityName), false, true);
                if (oType != null)
                {
                    // If the type does not implement IEntityServiceModel, rls is null and that
                    // null is cached for the name.
                    rls = Activator.CreateInstance(oType) as IEntityServiceModel;
                    serviceCache.Add(entityName, rls);
                }
                else
                {
                    if (AltrixApp.Repository.Tables[entityName] != null)
                        rls = new Obvobex.Altrix.Services.GenericService(entityName);
                }
            }

            return rls;
        }
        #endregion
    }
}
