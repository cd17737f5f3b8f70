using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoIncidenciaProduccionNodoProviderBase"/> implementation.
	/// </summary>
	public class TipoIncidenciaProduccionNodoProviderBase : TipoIncidenciaProduccionNodoProviderBaseCore
	{
		#region Constructors
		/// <summary> 
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoProviderBase"/> class.
		/// </summary>
		/// <remarks>use this constructor when using EnterpriseLibrary.</remarks>
		public TipoIncidenciaProduccionNodoProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	} // End Class
	
} // end namespace
