using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="InformesProviderBase"/> implementation.
	/// It exposes methods to retrieve and persiste Informes objects.
	///</summary>		
	public class InformesProviderBase : InformesProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the <see cref="InformesProviderBase"/>.
		///</summary>
		public InformesProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
