using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPOrdenProduccionProviderBaseCore"/> implementation.
	///</summary>
	public class GPOrdenProduccionProviderBase : GPOrdenProduccionProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="GPOrdenProduccionProviderBase"/> instance.
		/// </summary>
		public GPOrdenProduccionProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
		
	}
} // end namespace
