/*
 * Resolves a unit id to its base or price reference unit id through the unit's DominioUnidad
 * record, keeping loaded records in two static dictionaries keyed by domain id. Each string
 * overload asks QueryService for the unit's IdDominioUnidad and hands it to the matching int
 * overload, which reads the cache, loads through the shared Instance when the entry is absent or
 * null, and returns the reference property.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Provides an instance of the <see cref="DominioUnidadService"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class DominioUnidadService : DominioUnidadServiceBase
	{
		/// <summary>
		/// Created on the first read of Instance and reused after that.
		/// </summary>
		private static DominioUnidadService instance = null;

		/// <summary>
		/// Gets the shared instance of the service.
		/// </summary>
		public static DominioUnidadService Instance
		{
			get
			{
				if (instance == null)
					instance = new DominioUnidadService();
				return instance;
			}
		}

		#region Custom Factory Methods

		private static Dictionary<int, DominioUnidad> referenciasBase = new Dictionary<int, DominioUnidad>();
		public static string GetUnidadReferenciaBase(string idUnidadBase)
		{
			var idDominioUnidad = QueryService.ExecuteScalar<int?>("Unidades", "IdDominioUnidad", idUnidadBase);
			if(idDominioUnidad != null)
				return GetUnidadReferenciaBase((int)idDominioUnidad);

			// With no domain id found, the input id itself is returned, so a unit with no domain
			// maps to itself.
			return idUnidadBase;
		}
		public static string GetUnidadReferenciaBase(int idDominioUnidad)
		{
			DominioUnidad dominioUnidad;
			var found = referenciasBase.TryGetValue(idDominioUnidad, out dominioUnidad);
			if (found)
				dominioUnidad = referenciasBase[idDominioUnidad];

			// A key stored with a null value counts as a miss and is loaded again.
			if (dominioUnidad == null)
			{
				dominioUnidad = Instance.GetByIdDominioUnidad(idDominioUnidad);
				// An existing key is overwritten because Dictionary.Add would throw on a duplicate
				// key.
				if (found)
					referenciasBase[idDominioUnidad] = dominioUnidad;
				else
					referenciasBase.Add(idDominioUnidad, dominioUnidad);
			}

			return dominioUnidad.IdUnidadReferenciaBase;
		}

		private static Dictionary<int, DominioUnidad> referenciasPrecio = new Dictionary<int, DominioUnidad>();
		public static string GetUnidadReferenciaPrecio(string idUnidadBase)
		{
			var idDominioUnidad = QueryService.ExecuteScalar<int?>("Unidades", "IdDominioUnidad", idUnidadBase);
			if(idDominioUnidad != null)
				return GetUnidadReferenciaPrecio((int)idDominioUnidad);

			// Same fallback as the base lookup: with no domain id, the unit id is returned
			// unchanged.
			return idUnidadBase;
		}
		public static string GetUnidadReferenciaPrecio(int idDominioUnidad)
		{
			DominioUnidad dominioUnidad;
			var found = referenciasPrecio.TryGetValue(idDominioUnidad, out dominioUnidad);
			if (found)
				dominioUnidad = referenciasPrecio[idDominioUnidad];

			if (dominioUnidad == null)
			{
				dominioUnidad = Instance.GetByIdDominioUnidad(idDominioUnidad);
				if(found)
					referenciasPrecio[idDominioUnidad] = dominioUnidad;
				else
					referenciasPrecio.Add(idDominioUnidad, dominioUnidad);
			}

			return dominioUnidad.IdUnidadReferenciaPrecio;
		}
		#endregion
	} // End Service Class
} // End Namespace
