using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	///This class is the base class for any <see cref="GPTratamientoProviderBaseCore"/> implementation.
	///It exposes the different virtual methods of the underlying data repository.
	///</summary>	
	public class GPTratamientoProviderBase : GPTratamientoProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the GPTratamientoProviderBase class.
		/// </summary>
		public GPTratamientoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}  // end class
} // end namespace
