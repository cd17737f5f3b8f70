using System.Data.SqlTypes;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///  This class is the Data Access Layer base for working with Cliente objects.
	///</summary>
	public class ClientesProviderBase : ClientesProviderBaseCore
	{
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the ClientesProviderBase class.
		/// </summary>
        public ClientesProviderBase(string connectionString) : base(connectionString){}
        #endregion Constructors    
	}
	
} // end namespace
