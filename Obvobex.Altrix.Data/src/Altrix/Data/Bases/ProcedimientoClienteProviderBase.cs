using System.Data.SqlClient; 
using System.Data.Common; 


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProcedimientoClienteProviderBase"/> implementation.
	/// It exposes methods used to manage the data in the associated table in the underlying database.
	///</summary>
		
	public class ProcedimientoClienteProviderBase : ProcedimientoClienteProviderBaseCore
	{
		
		#region Constructors
	
		/// <summary>
		/// The connection string is passed through unchanged, so this class connects in the same
		/// way as the base class.
		/// </summary>
		public ProcedimientoClienteProviderBase(string connectionString) : base (connectionString)
		{
		}
		
		#endregion Constructors

	}
	
}
