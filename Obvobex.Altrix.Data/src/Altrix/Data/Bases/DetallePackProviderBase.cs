using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DetallePackProviderBase"/> implementation.
	/// It exposes methods which can interact with 
	///</summary>
	public class DetallePackProviderBase : DetallePackProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Only forwards the connection string to the core class, which opens a new database
		/// wrapper with it on every call.
		/// </summary>
		public DetallePackProviderBase (string connectionString) : base (connectionString)
		{
		}
		
		#endregion
	}
	
}
