using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPSiloProviderBaseCore"/> implementation.
	///</summary>
	public class GPSiloProviderBase : GPSiloProviderBaseCore
	{
		///<summary>
		/// Create a new instance of the <see cref="GPSiloProviderBase"/> class.
		///</summary>
		///<param name="connectionString"></param>
		public GPSiloProviderBase(string connectionString) : base(connectionString) {}
	}
}
