using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="CondicionFacturaProviderBase"/> implementation.
	/// It exposes methods that can be overridden to modify the <see cref="CondicionFactura"/> type or a
	/// collection of <c>CondicionFactura</c> objects.
	/// </summary>
	public partial class CondicionFacturaProviderBase : CondicionFacturaProviderBaseCore
	{		
		#region Constructors			
		/// <summary>
		/// Initializes a new instance of the CondicionFacturaProviderBase class.
		/// </summary>
		/// <param name="connectionString"></param>
		public CondicionFacturaProviderBase(string connectionString) : base(connectionString) {}
		#endregion
	}
}
