using System.Data.SqlTypes;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="ParametroProduccionClienteProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the ParametrosProducccion_Cliente table. User code
	/// should not need this class, use <see cref="ParametroProduccionClienteProvider"/> instead.
	///</summary>
	public class ParametroProduccionClienteProviderBase : ParametroProduccionClienteProviderBaseCore
	{	
		#region Constructors

		/// <summary>
		///  Creates a new <see cref="ParametroProduccionClienteProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">Database connection string.</param>
		public ParametroProduccionClienteProviderBase( string connectionString ) : base(connectionString)
		{ }
			
		#endregion
	} // end class
} // end namespace
