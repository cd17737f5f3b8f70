using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Core.Services
{
	public sealed class BusinessServiceLocator : IBusinessServiceLocator
	{
		private static SortedDictionary<string, IEntityServiceModel> serviceCache = new SortedDictionary<string, IEntityServiceModel>();
		private readonly object _lockObject = new object();

		/// <summary>
		///  Busca un servicio de negocio usando solo el nombre del servicio
		/// </summary>
		/// <param name="entityName">Nombre de la clase sin el sufijo Service</param>
		public IEntityServiceModel Get(string entityName)
		{
			return GetService(entityName);
		}

		/// <summary>
		/// Carga un servicio de negocio a partir del identificador de tabla
		/// </summary>
		public IEntityServiceModel Get(int idTabla)
		{
			// Returns null when the table id is unknown. Otherwise it resolves the service through
			// the table name.
			Tabla tableDef = AltrixApp.Repository.Tables.ItemById(idTabla);
			if (tableDef != null) {
				return Get(tableDef.Tabla);
			}
			return null;
		}

		private IEntityServiceModel GetService(string entityName)
		{
			 
			// Stays null when there is neither a specific service class nor a table with that
			// name, so callers must handle null.
			IEntityServiceModel service = null;
			lock (_lockObject) {
				if (!serviceCache.TryGetValue(entityName, out service)) {
					// The entity name plus the "Service" suffix must name a type in the services
					// assembly. The lookup ignores case and returns null instead of throwing when
					// the type is missing.
					Type type = Type.GetType(String.Format("Obvobex.Altrix.Services.{0}Service, Obvobex.Altrix.Services, Culture=neutral, PublicKeyToken=d9baeea95315cb22", entityName), false, true);
					if (type != null) {
						service = Activator.CreateInstance(type) as IEntityServiceModel;
						// Only specific services are cached, and they are shared by every later
						// call for the same name.
						serviceCache.Add(entityName, service);
					} else {
						//Busca un servicio genérico que en caso de existir la entidad lo devuelve
						if (AltrixApp.Repository.Tables[entityName] != null) {
							// A generic service is not added to the cache, so each call creates a
							// new one.
							service = new GenericService(entityName);
						}
					}

				}
			}
			
			return service;
		}
	}
}
