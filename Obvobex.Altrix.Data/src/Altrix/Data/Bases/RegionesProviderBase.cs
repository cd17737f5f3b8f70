using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	///	This class is used to provide basic CRUD operations for the <see cref="Regiones"/> object.
	///	It performs direct interaction with the datasource on behalf of the 
	///	generated entities and collections. 
	/// </summary>
	public class RegionesProviderBase : RegionesProviderBaseCore
	{	
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Data.Bases.RegionesProviderBase"/> class.
		/// </summary>
		public RegionesProviderBase(string connectionString) : base(connectionString) { }
		#endregion

	} // End Class
	
} // End namespace
