using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPPesadaEntradaProviderBase"/> implementation.
	/// </summary>
	public class GPPesadaEntradaProviderBase : GPPesadaEntradaProviderBaseCore
	{
	
		#region Constructors
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPPesadaEntradaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		public GPPesadaEntradaProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}
}
