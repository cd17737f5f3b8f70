using System;
using System.Data.SqlClient;
using System.Transactions;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for  any <see cref="CuentasBancariasProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the CuentasBancarias table.
	/// </summary>
	public class CuentasBancariasProviderBase : CuentasBancariasProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="CuentasBancariasProviderBase"/> instance.
		/// </summary>
		public CuentasBancariasProviderBase(String connectionString) : base (connectionString)
		{
		}

		#endregion
	}
}
