#region Using Directives

using System.Data.SqlClient;
using System.ComponentModel; // for object data source designers attributes
using System.Xml.Serialization;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ParametroRecetaProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the ParametroReceta_Get_List stored procedure. 
	/// Use the DataRepository class to get access to all Data Providers for the database.
	/// Use this class to unit test your stored procedure calls in your application.
	/// </summary>
	public class ParametroRecetaProviderBase : ParametroRecetaProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		///	Constructs a new instance of the <see cref="ParametroRecetaProviderBase"/> class.
		/// </summary>
		public ParametroRecetaProviderBase(string connectionString) : base (connectionString)
		{
		}
		
		#endregion Constructors
	}
}
