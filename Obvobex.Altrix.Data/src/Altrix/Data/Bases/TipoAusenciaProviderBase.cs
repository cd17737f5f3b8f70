#region Using Directives

using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoAusenciaProviderBase"/> implementation.
	/// Currently the following subclasses are known:
	///		- TipoAusenciaProvider : TipoAusenciaProviderBase
	///</summary>
	public class TipoAusenciaProviderBase : TipoAusenciaProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TipoAusenciaProviderBase"/> instance.
		///</summary>
		public TipoAusenciaProviderBase(string connectionString):
			base(connectionString)
		{
		}
		#endregion
	

		#region CustomMethods
		#endregion
	} // end class
} // end namespace
