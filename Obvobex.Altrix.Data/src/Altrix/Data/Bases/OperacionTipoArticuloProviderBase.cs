using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used
	///</summary>
	public class OperacionTipoArticuloProviderBase : OperacionTipoArticuloProviderBaseCore
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="OperacionTipoArticuloProviderBase"/> class.
		///</summary>
		public OperacionTipoArticuloProviderBase(string connectionString) : base(connectionString)
		{
		}

        #endregion
	}
}
