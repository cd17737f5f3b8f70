using Obvobex.Altrix.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Data.SqlTypes;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosProviderBase"/> implementation.
	/// It exposes methods to retreive and change data, the real implementation is supplied
	/// in ContratosProvider.
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{			


		#region FindWhere Methods 
        /// <summary>
        /// 	Finds Rows in the DataSource that match the specified criteria. 
        /// </summary>
        /// <param name="transactionManager">The optional transaction to run the query in.</param>
        /// <param name="parameters"> A <see cref="IFilterParameterCollection"/> instance that contains the
        /// criteria to filter the
        ///  results on.</param>
        /// <param name="orderBy">The sort order of the results.</param>
        /// <returns>A collection of type <see cref="TList&lt;Contratos&gt;" /></returns>		
		public override TList<Contratos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			#region verify parameters
			// A null filter collection becomes an empty one, so the same search procedure is
			// called with no criteria and nothing is bound below.
			SqlFilterParameterCollection internalParameters = null;
			if(parameters==null)
			{
				internalParameters = new SqlFilterParameterCollection();
			}
			else
			{
				internalParameters = parameters.GetParameters();
			}
			#endregion verify parameters
			SqlDatabase database = new SqlDatabase( _connectionString );
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_Find_Dynamic", typeof(Obvobex.Altrix.Model.ContratosColumn), internalParameters, orderBy );
			
			//build query
			SqlFilterParameter parm;
			
			# region Bind Parameters

			// Each filter is bound as an input parameter by name, and the names must match those
			// the command wrapper built into the dynamic query.
			for(int idx = 0; idx < internalParameters.Count; idx++)
			{
				parm = internalParameters[idx];
				
				database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			
			}
			#endregion Bind Parameters
			TList<Contratos> items = new TList<Contratos>();
			// Handlers get the same list instance that Fill later populates, so a handler that
			// keeps the reference sees the results once the query has run.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", items as System.Collections.IList ));
			
			#pragma warning disable 168
			IDataReader reader = null;
			#pragma warning restore 168
			try
			{
			// With a transaction manager the reader runs on that transaction's connection;
			// otherwise the database opens its own connection for this command.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			Fill(reader, items);

			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", items as System.Collections.IList ));
			}
			finally
			{
				// The reader is closed even when Fill or a handler throws, and a failed execute
				// leaves it null.
				if (reader!= null)
				reader.Close();
                commandWrapper = null;
			}
			return items;
			
		}
		
		
		#endregion		
	}
	
	
} // end namespace
