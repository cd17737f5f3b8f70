using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the 'Service' class for the entity PropiedadLote.
	///</summary>
	[CLSCompliant(true)]
	public class PropiedadLoteService : PropiedadLoteServiceBase
	{	
		/// <summary>
		/// A public constructor remains, so callers may create instances outside the singleton as
		/// well.
		/// </summary>
		public PropiedadLoteService() {}
		
		#region Singleton

		private static PropiedadLoteService instance;

		/// <summary>
		/// Returns a singleton instance of the <see cref="PropiedadLoteService"/> class.
		/// </summary>
		/// <value>The instance.</value>
		public static PropiedadLoteService Instance
		{
			get 
			{
				// The check is not locked, so two threads may each create their own instance on
				// first use; the later assignment is the one kept.
				if (instance == null)
				{
					instance = new PropiedadLoteService();
				}
		
				return instance;
			} 
		}
		
		#endregion Singleton
		
		#region PropiedadesLote
		
		/// <summary>
		///  Encapsulates the column names
		/// </summary>
		public sealed class PropiedadesLote
		{
			/// <summary />
			public static string IdPack = "IdPack";
			/// <summary />
			public static string Pack = "Pack";
			/// <summary />
			public static string EsMedicado = "EsMedicado";
		}
		#endregion PropiedadesLote
	}
}
