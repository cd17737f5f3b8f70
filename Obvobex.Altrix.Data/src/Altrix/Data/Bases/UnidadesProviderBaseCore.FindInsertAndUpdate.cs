/*
 * Finds, bulk inserts, inserts and updates rows of the Unidades table through ADO.NET and SQL
 * Server stored procedures. Find, Insert and Update each build a SqlDatabase from
 * _connectionString and wrap a stored procedure command. They raise OnDataRequesting before it
 * runs and OnDataRequested after it succeeds, and they run it on the given TransactionManager or,
 * when that is null, straight on the database. After every successful write, OriginalIdUnidadBase
 * is set to IdUnidadBase and AcceptChanges is called. The next Update then sends the key the row
 * now has in the table.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// SqlClient implementation of <see cref="Obvobex.Altrix.Data.UnidadesProvider"/>.
	///</summary>
	public partial class UnidadesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Unidades, Obvobex.Altrix.Model.UnidadesKey>
	{
		#region Custom Methods
		
		/// <summary>
		///	Returns the <see cref="Obvobex.Altrix.Model.Unidades"/> objects matching the supplied <see cref="IFilterParameterCollection"/>, sorted by the specified
		/// order by expression.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for this call</param>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> filter argument with specified SearchString</param>
		/// <param name="orderBy"><see cref="UnidadesColumn"/> sort order expression</param>
		/// <returns>All matching <see cref="Obvobex.Altrix.Model.Unidades"/> objects</returns>
		public override TList<Unidades> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filterParams = null;
		
			// A null filter becomes an empty collection, so the command is built with no filter
			// and the loop below binds no parameters.
			if (parameters == null)
			{
				filterParams = new SqlFilterParameterCollection();
			} 
			else 
			{
				filterParams = parameters.GetParameters(); 
			}
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text comes from the procedure name, the column enum, the filters and
			// orderBy. Each filter is then bound as an input parameter under its own name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_Find_Dynamic", typeof(UnidadesColumn), filterParams, orderBy );
		
			SqlFilterParameter param;
			for (int i = 0; i < filterParams.Count; i++)
			{
				param = filterParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
		
			TList<Obvobex.Altrix.Model.Unidades> tmp = new TList<Obvobex.Altrix.Model.Unidades>();
			// Handlers of OnDataRequesting get tmp while it is still empty; the same list is
			// filled and returned below.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
		
			IDataReader resultFindReader = null;
			try
			{
				if (transactionManager != null)
				{
					resultFindReader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					resultFindReader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// OnDataRequested is raised only when reading succeeds. An exception still closes
				// the reader in the finally block and then reaches the caller.
				Fill(resultFindReader, tmp);
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// The reader is still null when ExecuteReader threw, so there is nothing to close.
				if (resultFindReader != null)
				{
					resultFindReader.Close();
				}
			
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion

		#region Bulk Insert

		/// <summary>
		///		Bulk Insert all rows specified.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList&lt;Unidades&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Unidades> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Only an open TransactionManager lends its connection and transaction. A null or
			// closed one makes the bulk copy open its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints has the server check table constraints while the rows are
				// copied.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
		
			// set the timeout and the destination table name
			bulkCopy.BulkCopyTimeout = 360; 
			bulkCopy.DestinationTableName = "Unidades";
			
			// The in-memory table mirrors the Unidades columns. IdUnidadBase, IdSysObject and
			// IdSysInternal are the ones marked as never holding DBNull.
			DataTable dataTable = new DataTable();
			DataColumn column;
			
			column = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Unidad", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("Abreviatura", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdDominioUnidad", typeof(System.Int32));
			column.AllowDBNull = true;
			
			// Each source column maps to the destination column of the same name, so the copy does
			// not depend on column order.
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("Unidad", "Unidad" );
			bulkCopy.ColumnMappings.Add("Abreviatura", "Abreviatura" );
			bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject" );
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );
			bulkCopy.ColumnMappings.Add("IdDominioUnidad", "IdDominioUnidad" );
			
			foreach (Obvobex.Altrix.Model.Unidades entity in entities)
			{
				// Only Added entities are copied; a list of five with two Added yields two rows.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added) continue;
				
				DataRow row = dataTable.NewRow();
				
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["Unidad"] = entity.Unidad;
				row["Abreviatura"] = entity.Abreviatura;
				row["IdSysObject"] = entity.IdSysObject;
				row["IdSysInternal"] = entity.IdSysInternal;
				// A nullable IdDominioUnidad with no value is written as DBNull.
				row["IdDominioUnidad"] = entity.IdDominioUnidad.HasValue ? (object)entity.IdDominioUnidad : System.DBNull.Value;
				dataTable.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs even when WriteToServer throws. In that case the loop below is
				// skipped and the entities stay Added.
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.Unidades entity in entities)
			{
				// The state must be tested before AcceptChanges, which marks the entity as no
				// longer Added. This marks exactly the entities that were copied.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdUnidadBase = entity.IdUnidadBase;
					entity.AcceptChanges();
				}
			}
		}		
		
		#endregion Bulk Insert
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.Unidades"/> object with the original values from the object.
		/// </summary>
		/// <remarks>
		/// Insert a record into the Unidades table.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for this call</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Unidades"/> object to insert.</param>
		/// <returns>A <c>bool</c> that indicates whether the object was inserted.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Unidades entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_Insert");
		
		
			// OnDataRequesting is raised before any parameter is added, so handlers see the
			// command without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Unidad", DbType.String, entity.Unidad);
			database.AddInParameter(commandWrapper, "@Abreviatura", DbType.String, entity.Abreviatura);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", DbType.Int32, entity.IdDominioUnidad.HasValue ? (object)entity.IdDominioUnidad : System.DBNull.Value);
			// Each custom field defined for Unidades adds a parameter "@" plus its Campo, typed
			// from IdCampoSource. Its value is read from the entity's CustomFields hashtable,
			// whose indexer gives null for a missing key.
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Unidades));
			if (customs != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in customs)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), (entity.CustomFields as Hashtable)[item.Campo]);
				}
			}
		
			// results holds the count that ExecuteNonQuery returns. Convert.ToBoolean turns any
			// nonzero count into true, so 1 gives true and 0 gives false.
			int results = 0;
			// Execute the command using the current transaction if required
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			// Recording the inserted key as the original lets a later Update find the row.
			entity.OriginalIdUnidadBase = entity.IdUnidadBase;
			entity.AcceptChanges();
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update Methods
	
		///<summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.Unidades"/> object.
		/// </summary>
		/// <remarks>
		/// Updates a record in the 'Unidades' table.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for this call</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Unidades"/> object.</param>
		/// <returns>A <c>bool</c> that indicates whether the object was updated.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Unidades entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_Update");
		
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// The key last accepted is sent beside the current one, so an update can change the
			// key. For an entity loaded as "KG" and renamed "KGM", the procedure receives "KGM"
			// and "KG".
			database.AddInParameter(commandWrapper, "@OriginalIdUnidadBase", DbType.String, entity.OriginalIdUnidadBase);
			database.AddInParameter(commandWrapper, "@Unidad", DbType.String, entity.Unidad);
			database.AddInParameter(commandWrapper, "@Abreviatura", DbType.String, entity.Abreviatura);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", DbType.Int32, entity.IdDominioUnidad.HasValue ? (object)entity.IdDominioUnidad : System.DBNull.Value);
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Unidades));
			if (customs != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in customs)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), (entity.CustomFields as Hashtable)[item.Campo]);
				}
			}
		
			// Execute the command using the current transaction if required
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			// Once the row holds the new key, it becomes the original for the next update.
			entity.OriginalIdUnidadBase = entity.IdUnidadBase;
		
			// Unlike Insert, OnDataRequested is raised here before AcceptChanges. Handlers
			// therefore see the entity with its changes not yet accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
	} // end class
} // end namespace
