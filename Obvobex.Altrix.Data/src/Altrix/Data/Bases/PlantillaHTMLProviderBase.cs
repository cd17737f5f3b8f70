using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region PlantillaHTMLProvider
	
	///<summary>
	/// This class is the base class for any <see cref="PlantillaHTMLProviderBase"/> implementation.
	/// It exposes predefined data access methods for working with a 'SqlClient' data store.
	///</summary>
	public class PlantillaHTMLProviderBase : PlantillaHTMLProviderBaseCore
	{
		#region Contructors

		/// <summary>
		///  Initializes a new instance of the PlantillaHTMLProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string</param>
        public PlantillaHTMLProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors
	}
	 
	
	#endregion PlantillaHTMLProviderBase
}
