#region Using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ListaDistribucionProviderBase"/> implementation.
	///</summary>
	public class ListaDistribucionProviderBase : ListaDistribucionProviderBaseCore
	{
	
	#region Constructors
	
	/// <summary>
	///  Initializes a new instance of the ListaDistribucionProviderBase class.
	/// </summary>
	public ListaDistribucionProviderBase(string connectionString) : base(connectionString)
	{
	}	
	
	#endregion Constructors
	}//End Class
} // end namespace
