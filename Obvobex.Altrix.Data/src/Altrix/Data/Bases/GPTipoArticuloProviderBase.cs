using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	///This class is the base class for any <see cref="GPTipoArticuloProviderBaseCore"/> implementation.
	///It exposes the different virtual methods of the underlying data repository.
	///</summary>	
	public class GPTipoArticuloProviderBase : GPTipoArticuloProviderBaseCore
	{
		
		/// <summary>
		/// Initializes a new instance of the GPTipoArticuloProviderBase class.
		/// </summary>
		public GPTipoArticuloProviderBase(string connectionString) : base(connectionString)
		{
		}
	
	}  // end class
} // end namespace
