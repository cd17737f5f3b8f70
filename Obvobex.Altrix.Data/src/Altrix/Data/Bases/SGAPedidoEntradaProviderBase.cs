using System;
using System.Data.SqlClient;
using System.Security;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases 
{
	/// <summary>
	/// This class is the base class for any <see cref="SGAPedidoEntradaProviderBase"/> implementation.
	/// It manages the interaction of inbound order objects with the underlying storage.
	/// </summary>
	public class SGAPedidoEntradaProviderBase : SGAPedidoEntradaProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="SGAPedidoEntradaProviderBase"/> instance.
		///</summary>
		public SGAPedidoEntradaProviderBase(String connectionString) : base(connectionString) {}
		#endregion Constructors
	} // end class
} // end namespace
