#region Using Directives

using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoPagoProviderBase"/> implementation.
	/// It exposes CRUD and custom procedures.
	///</summary>
	public class TipoPagoProviderBase : TipoPagoProviderBaseCore
	{
		
		#region Ctors
		
		/// <summary>
		/// Creates a new <see cref="TipoPagoProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TipoPagoProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}	
} // end namespace
