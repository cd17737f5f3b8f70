using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PropiedadTablaProviderBaseCore"/> implementation.
	/// It exposes a concrete implementation, with more flexible operations.
	///</summary>
	public class PropiedadTablaProviderBase : PropiedadTablaProviderBaseCore
	{		
	
		#region Constructors		
		/// <summary>
		/// The connection string is handed to the base class, which keeps it for the provider's
		/// database calls.
		/// </summary>
		public PropiedadTablaProviderBase(string connectionString) : base(connectionString)
		{
		}		
		#endregion
		
	} // end class
} // end namespace
