#region Using Directives
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    ///<summary>
    /// This class is the base class for any TipoCalidad provider implementation.
    /// It exposes the methods of <see cref="TipoCalidadProviderBaseCore"/> to retrieve, insert, update, and delete TipoCalidad objects
    /// from a SQL Server data source.
    ///</summary>
    public class TipoCalidadProviderBase : TipoCalidadProviderBaseCore
    {			
    	#region Constructors
    	/// <summary>
    	/// Adds no behaviour of its own; the connection string is passed straight to the core base
    	/// class.
    	/// </summary>
    	public TipoCalidadProviderBase (string connectionString) : base (connectionString)
		{
		}
		#endregion
		
	} // end class
} // end namespace
