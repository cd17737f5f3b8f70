#region Using directives

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	#region TablaGrupoPropiedadesService

	/// <summary>
	/// Represents the business object for TablaGrupoPropiedades
	/// </summary>
	[CLSCompliant(true)]
	public class TablaGrupoPropiedadesService : TablaGrupoPropiedadesServiceBase
	{
		/// <summary>
		/// The lazily created shared instance has no lock, so concurrent first calls can create
		/// more than one instance.
		/// </summary>
		static TablaGrupoPropiedadesService instance = null;
	
		/// <summary>
		/// Gets the default instance.
		/// </summary>
		public static TablaGrupoPropiedadesService Instance 
		{
			get 
			{
				// Check then create with no synchronization; under a race the last instance
				// assigned is kept.
				if (instance == null) {
					instance = new TablaGrupoPropiedadesService();
				}
			return instance;
			}
		}
	}
	#endregion
}
