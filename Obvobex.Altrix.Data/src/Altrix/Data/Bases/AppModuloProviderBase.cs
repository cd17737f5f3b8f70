using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using Obvobex.Altrix.Model;

#region Altrix Namespaces
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="AppModuloProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the AppModulo_Get_List stored procedure. 
	/// Use the <see cref="DataRepository.AppModuloProvider"/> to access all AppModulo's.
	///	</summary>	
	public class AppModuloProviderBase : AppModuloProviderBaseCore
	{
		#region Constructor
		/// <summary>
		/// 	Initializes a new instance of the <see cref="AppModuloProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public AppModuloProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}
	

} // end namespace
