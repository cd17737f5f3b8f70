using System.Data.Common;
using System.Data.SqlClient;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	///	<summary>
	///		A Data Access Layer (DAL) class that provides access to the table 'Turno'.
	///	</summary>
	///	<remarks>
	///		This class is not intended to be instantiated directly, but rather 
	///		to be used as a base class for DAL classes that provide access to database stored 
	///		procedures.
	///	</remarks>
	///	<remarks>
	///		To use this class, you must create a instance of it, specifying a ConnectionString,
	///		can then use the provided methods.
	///	</remarks>
	/// <example>
	/// <code>
	///	TurnoProviderBase obj = new TurnoProviderBase(connectionString);
	///	
	///	//modify obj
	///	
	///	obj.Update(transactionManager, entity);
	///	obj.Delete(entity);
	/// </code>
	///	</example>
	public class TurnoProviderBase : TurnoProviderBaseCore
	{
		/// <summary>
		/// Forwards the connection string to TurnoProviderBaseCore unchanged; this class adds no
		/// members and exists as the place to extend the shift provider.
		/// </summary>
		public TurnoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
} // End Namespace
