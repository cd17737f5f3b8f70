using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ArticuloEPIProviderBase"/> implementation.
	/// It exposes methodologies allowing for management of <see cref="ArticuloEPI"/> objects.
	/// </summary>
	public class ArticuloEPIProviderBase : ArticuloEPIProviderBaseCore
	{
	    #region Constructors

		///<summary>
		/// Creates a new <see cref="ArticuloEPIProviderBase"/> instance.
		///</summary>
		public ArticuloEPIProviderBase(string connectionString) : base (connectionString)
		{
		}
				
		#endregion 
	} // end class	
} // end namespace
