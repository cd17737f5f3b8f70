#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
	{
		#region Find Methods

			/// <summary>
			/// 	Obtiene una colección TList&lt;Albaranes&gt; que representa 
			/// 	el conjunto de resultados encontrado.
			/// </summary>
			/// <param name="transactionManager">Objeto de Administración de Transacciones.</param>
			/// <param name="parameters">Parámetros de filtro dinámico.</param>
			/// <param name="orderBy">String o cadena caracterizada como un lista delimitada por comas.</param>
			/// <returns>Se obtiene un objeto de tipo TList&lt;Albaranes&gt; que representa el conjunto de recuperación.</returns>
			public override Obvobex.Altrix.Model.TList<Albaranes> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
			{
				SqlFilterParameterCollection spParams = null;
				// A null filter becomes an empty collection, so the stored procedure runs with no
				// filter parameters and the loop below adds nothing.
				if (parameters == null)
				{
					spParams = new SqlFilterParameterCollection();
				}
				else
				{
					spParams = parameters.GetParameters();
				}
			
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_Find_Dynamic", typeof(AlbaranesColumn), spParams, orderBy);
	
				SqlFilterParameter parm;
				// Each filter value is bound as an input parameter rather than joined into the
				// command text; names and types come from the collection.
				for (int i = 0; i < spParams.Count; i++)
				{
					parm = spParams[i];
					database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
				}
				Obvobex.Altrix.Model.TList<Albaranes> results = new Obvobex.Altrix.Model.TList<Albaranes>();
				// Subscribers see the command and the still-empty list before execution.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));
				IDataReader reader = null;
	
				try
				{
					// With a transaction manager the reader runs on its connection and
					// transaction; otherwise it uses the database built from the connection
					// string.
					if ( transactionManager != null )
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					} 
					else 
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, results);
					// Raised only after a successful fill; an exception skips it.
					OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
				}
				finally
				{
					// Closing the reader here also covers a failed fill.
					if (reader != null) reader.Close();
					commandWrapper = null;
				}
				return results;
			}
		
		#endregion
	}
}
