using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base provider class for TipoParametro.
	///</summary>
	public class TipoParametroProviderBase : TipoParametroProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoParametroProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection String</param>
		public TipoParametroProviderBase(string connectionString):base(connectionString){}
		#endregion
	}
}
