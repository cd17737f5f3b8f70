#region
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PaisesProviderBase"/> implementation.
	/// It exposes methods to retrieve items.
	/// </summary>
	public class PaisesProviderBase : PaisesProviderBaseCore
	{
		
		#region Contructors
		
		/// <summary>
		/// Creates a new <see cref="PaisesProviderBase"/> instance.
		/// </summary>
		public PaisesProviderBase(string connectionString) : base(connectionString)
		{}
		#endregion
	} // end class
} // end namespace
