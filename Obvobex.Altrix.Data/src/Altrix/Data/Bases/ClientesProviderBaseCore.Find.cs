using Obvobex.Altrix.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// An component part that provides plumbing for working with the typed Clientes objects.
	///</summary>
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{		
		#region Find Methods
		
		/// <summary>
		///	Retrieves a record from the Clientes table with the default order using dynamic SQL.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects representing the filter criteria.</param>
		/// <param name="orderBy">The Order By columns used in the query.</param>
		/// <returns>A <see cref="TList"/> object.</returns>
		public override TList<Clientes> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			// A null parameters collection is replaced by an empty one, so the procedure runs
			// unfiltered instead of failing on the Count loop.
			SqlFilterParameterCollection filterParameters = null;
			
			if(parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();
				
			// get the database
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// create the command and set the stored procedure name
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_Find_Dynamic", typeof(Obvobex.Altrix.Model.ClientesColumn), filterParameters, orderBy);
		
			// add the parameters for filtering the results
			for(int i=0; i<filterParameters.Count; i++)
			{
				// Each filter parameter becomes an input parameter on the command, matched to the
				// procedure by its name and DbType.
				SqlFilterParameter p = filterParameters[i];
				database.AddInParameter(cmd, p.Name, p.DbType, p.GetValue());
			}	
			
			TList<Clientes> tmp = new TList<Clientes>();
			// The requesting event receives the empty result list before execution, so handlers
			// can inspect or alter the command first.
			OnDataRequesting(new CommandEventArgs(cmd, "Find", tmp));
			IDataReader reader = null;
			
			try
			{
				// execute the command
				if (transactionManager != null) 
				{
					// With a transaction manager, the query runs on its connection and
					// transaction; otherwise it uses this provider's connection string.
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}						
				Fill(reader, tmp);
				// The requested event fires only after a successful fill; an exception skips it,
				// and the finally block still closes the reader.
				OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
					reader  = null;
				}
				cmd = null;
			}
				
			return tmp;
		}
		#endregion
	}
}
