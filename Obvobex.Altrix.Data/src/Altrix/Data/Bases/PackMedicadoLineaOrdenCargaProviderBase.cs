using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases 
{		

	/// <summary>
	/// This class is the base class for any <see cref="PackMedicadoLineaOrdenCargaProviderBase"/> implementation.
	/// </summary>
	public class PackMedicadoLineaOrdenCargaProviderBase


		: PackMedicadoLineaOrdenCargaProviderBaseCore
	{
		#region Constructors		
		/// <summary>
		/// Initializes the class with a specific connection string.
		/// </summary>
		/// <param name="connectionString"></param>
		public PackMedicadoLineaOrdenCargaProviderBase(System.String connectionString) : base(connectionString){}
		#endregion
	} // end class
}
