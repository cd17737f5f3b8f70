#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
  /// <summary>
  ///	This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// It exposes methods to retrieves data from the associated <see cref="IDataProvider"/> instance.
  /// </summary>
  public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
  {		
    #region Find Methods
	
		/// <summary>
		///	Returns rows from the AlbaranCompra table that match the given filter parameters.
		///</summary>
		/// <remarks>This method executes the AlbaranCompra_Find_Dynamic stored procedure.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object; may be null.</param>
		/// <param name="parameters">The filter parameters; may be null.</param>
		/// <param name="orderBy">The sort order of the result.</param>
		/// <returns>Returns a typed collection of <see cref="AlbaranCompra"/> objects.</returns>
				public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		
			SqlFilterParameterCollection filters = null;

			// A null collection becomes an empty one, so the loop below adds no parameters and the
			// procedure runs without filters.
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString); //instance
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_Find_Dynamic", typeof(AlbaranCompraColumn), filters, orderBy);
			SqlFilterParameter parameter;
			//create a generic type Typed Entity  List here...
			TList<AlbaranCompra> rows = new TList<AlbaranCompra>();

			for (int i = 0; i < filters.Count; i++)
			{
				parameter = filters[i];
				database.AddInParameter
				(
					commandWrapper,
					parameter.Name,
					parameter.DbType,
					parameter.GetValue()
				);
			}

			// Raised after all parameters are bound but before execution, so handlers receive the
			// complete command and the still-empty result list.
			OnDataRequesting(
				new CommandEventArgs(
					commandWrapper,
					"Find",
					rows));


			IDataReader reader = null;
			
			try
			{
				// With a transaction manager the command runs inside its transaction; otherwise it
				// runs against a new database instance built from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				// This event is raised only after Fill succeeds, so handlers see the populated
				// list; if execution throws, only the requesting event has fired.
				OnDataRequested(
					new CommandEventArgs(
						commandWrapper,
						"Find",
						rows));
			}
			finally
			{
				// Closing runs even when Fill or an event handler throws; the null check covers a
				// failure inside ExecuteReader, where no reader was assigned.
				if (null != reader)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			return rows;
		}//end Find
    #endregion
	}//end class

} // end namespace
