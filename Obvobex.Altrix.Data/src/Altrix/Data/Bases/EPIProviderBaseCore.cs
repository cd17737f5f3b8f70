/*
 * Reads and writes rows of the EPI table on SQL Server through named stored procedures and turns
 * them into EPI entities. Each stored-procedure call builds a new SqlDatabase from the stored
 * connection string, adds its parameters, and runs on the TransactionManager's transaction when
 * one is passed, or directly on the database otherwise. Every read goes through Fill, which turns
 * a data reader into a TList and accepts each entity's loaded values. Writes copy entity fields
 * into parameters, then set OriginalIdEPI to IdEPI and call AcceptChanges. DeepLoad and DeepSave
 * handle this entity's own data first, queue recursive calls for each child relation in a
 * dictionary, and run those calls at the end.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base SQL implementation for the EPI provider.
	///</summary>
	public class EPIProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EPI, Obvobex.Altrix.Model.EPIKey>
	{
	#region Declarations
	
		/// <summary>
		/// Read at the start of every call rather than cached in a connection, so a new value set
		/// through ConnectionString applies to calls that start afterwards. BulkInsert also uses it
		/// when no open transaction is given.
		/// </summary>
		private string _connectionString;
		
	#endregion
		
		///<summary>
		/// Creates a new <see cref="EPIProviderBaseCore"/> instance.
		///</summary>
		public EPIProviderBaseCore(string connectionString)
		{
			// Stored as given; nothing connects until an operation runs.
			_connectionString = connectionString;
		}
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the ConnectionString value used for connection.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A call already running keeps the SqlDatabase it built from the old value; only later
			// calls see the new string.
			set { _connectionString = value; }
		}
		
		#endregion
				
		#region Get, Find methods

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>All <see cref="Obvobex.Altrix.Model.EPI"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call; nothing from one call is reused by the next.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPI_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI>();
			try
			{
				// Handlers see the empty rows list and the command before it runs. Raised inside
				// the try, where the reader is still null, so a handler exception has nothing to
				// close.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A non-null manager makes the read join that manager's transaction; null runs it
				// on its own against the database.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to the list created above. When the procedure returns no rows, the
				// caller gets an empty list, not null.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is null here only if execution failed before returning one. A reader
				// that was opened is closed even when Fill or the event handler throws.
				if ( reader != null )
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Passes a null transaction manager, so the query runs outside any transaction.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI> GetByIdArticuloFromArticuloEPI(string _idArticulo)
		{
			return GetByIdArticuloFromArticuloEPI(null, _idArticulo);
		}
		
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI> GetByIdArticuloFromArticuloEPI(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPI_GetByIdArticuloFromArticuloEPI");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI>();
			
			// Sent as DbType.String, so the article key is treated as text, not as a number like
			// @IdEPI.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Raised before the try block. No reader exists yet, so an exception from a handler
			// leaves nothing to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloFromArticuloEPI", rows));
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloFromArticuloEPI", rows));
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion		
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="key">The unique, primary key of the requested Obvobex.Altrix.Model.EPI object.</param>
		/// <returns>Returns a flag indicating success (<c>true</c>) or failure (<c>false</c>).</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EPIKey key)
		{
			// Uses only IdEPI from the key. A null key throws NullReferenceException here, before
			// any command is built.
			return Delete(transactionManager, key.IdEPI);
		}
		
		public bool Delete(int _idEPI)
		{
			// The null manager makes the delete run outside any transaction.
			return Delete(null, _idEPI);
		}
		
		public bool Delete(TransactionManager transactionManager, int _idEPI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPI_Delete");
	
			// The row is chosen by the current IdEPI value passed in, not by any stored original
			// key.
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, _idEPI);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Holds the affected-row count returned by Utility.ExecuteNonQuery for EPI_Delete.
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A count of zero means nothing was deleted, so false is returned right away.
			if ( results == 0 )
				return false;
			
			commandWrapper = null;
			// Convert.ToBoolean turns any nonzero int into true. A count of 1, or a negative
			// count, both give true here.
			return System.Convert.ToBoolean(results);
		}
	
		#endregion
		
		#region Helper methods
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key key fields. 
		/// </summary>
		/// <remarks>Select based on primary key(s).</remarks>
		/// <param name="key">The unique, primary key of the requested Obvobex.Altrix.Model.EPI object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.EPI"/> object.</returns>
		public override Obvobex.Altrix.Model.EPI Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EPIKey key)
		{
			// Delegates to GetByIdEPI with the key's IdEPI. A null key throws before any database
			// work.
			return GetByIdEPI(transactionManager, key.IdEPI );
		}
		
		/// <summary>
		/// Runs EPI_GetByIdEPI for one key and uses Fill, so custom fields are loaded just as in
		/// list reads.
		/// </summary>
		public Obvobex.Altrix.Model.EPI GetByIdEPI(TransactionManager transactionManager, int _idEPI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPI_GetByIdEPI");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI>();
			
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, _idEPI);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEPI", rows));
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEPI", rows));
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// One row returns that entity and zero rows return null. Two or more rows, for example
			// when the procedure matches two records, throw DataException instead of picking one.
			if ( rows.Count == 1 )
				return rows[0];
			else if ( rows.Count == 0 )
				return null;
			else
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// Fill a TList&lt;EPI&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader source.</param>
		/// <param name="rows">The <see cref="TList&lt;EPI&gt;"/> instance where rows will be filled.</param>
		public static TList<EPI> Fill(IDataReader reader, TList<EPI> rows)
		{
			// The custom-field list for the EPI type is fetched once per Fill, not once per row. A
			// null result skips custom fields entirely.
			TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EPI));
			
			// List-change notifications are turned off while rows are appended and turned back on
			// after the loop, so listeners are not notified once per added entity.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.EPI c = new Obvobex.Altrix.Model.EPI();
				// Entity events stay suppressed while its properties are assigned and are enabled
				// again before the entity is added to the list.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position, so the result set must return IdEPI, Nombre,
				// Observaciones, Bloqueado and CategoriaEpi at positions 0 to 4. IdEPI has no
				// DBNull check and must not be null.
				c.IdEPI = (System.Int32)reader[0];
				// Records the key as loaded. Update sends it as @OriginalIdEPI, so the stored row
				// can still be addressed after IdEPI is changed in memory.
				c.OriginalIdEPI = c.IdEPI;
				c.Nombre = reader.IsDBNull(1) ? null : (System.String)reader[1];
				c.Observaciones = reader.IsDBNull(2) ? null : (System.String)reader[2];
				// A DBNull bit column becomes a null bool?; any stored value keeps its true or
				// false.
				c.Bloqueado = reader.IsDBNull(3) ? null : (System.Boolean?)reader[3];
				c.CategoriaEpi = reader.IsDBNull(4) ? null : (System.Int32?)reader[4];
				if (customs != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla p in customs)
					{
						// Custom fields are read by column name, so each Campo must appear as a
						// column in the procedure's result set. The raw value, including DBNull,
						// is stored unconverted.
						c.CustomFields[p.Campo] = reader.GetValue(reader.GetOrdinal(p.Campo));
					}
				}
				// Runs after all fields, custom ones included, are set, so the freshly read values
				// become the entity's accepted state.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			// Returns the same list it was given, now holding the appended rows.
			return rows;		
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EPI"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.EPI"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.EPI entity)
		{
			// Only the first row is consumed. If the reader has no row, the entity is left exactly
			// as it was and AcceptChanges is not called.
			if (reader.Read())
			{
				entity.IdEPI = (System.Int32)reader[0];
				// IdEPI is read by position 0 and OriginalIdEPI by the column name IdEPI, so both
				// rely on that column being first. Unlike Fill, this overload does not load custom
				// fields.
				entity.OriginalIdEPI = (System.Int32)reader["IdEPI"];
				entity.Nombre = reader.IsDBNull(1) ? null : (System.String)reader[1];
				entity.Observaciones = reader.IsDBNull(2) ? null : (System.String)reader[2];
				entity.Bloqueado = reader.IsDBNull(3) ? null : (System.Boolean?)reader[3];
				entity.CategoriaEpi = reader.IsDBNull(4) ? null : (System.Int32?)reader[4];
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EPI"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.EPI"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.EPI entity)
		{
			// Uses only the first row of the first table. An empty table throws
			// IndexOutOfRangeException from the Rows indexer before any field is assigned.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name here, so their order in the DataSet does not matter.
			entity.IdEPI = (System.Int32)dataRow["IdEPI"];
			entity.OriginalIdEPI = (System.Int32)dataRow["IdEPI"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.Bloqueado = Convert.IsDBNull(dataRow["Bloqueado"]) ? null : (System.Boolean?)dataRow["Bloqueado"];
			entity.CategoriaEpi = Convert.IsDBNull(dataRow["CategoriaEpi"]) ? null : (System.Int32?)dataRow["CategoriaEpi"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.EPI object.</param>
		/// <param name="deep">Boolean value indicating whether all child property type got be loaded or not.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> enumeration to indicate whether we need Exclusive or Inclusive deep loading.</param>
		/// <param name="childTypes"><see cref="Type"/> array of the child property collection types that needs to be loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.EPI entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, which lets callers pass unloaded references without
			// checking.
			if (entity == null)
			{
				return;
			}
		
			// Maps a property name to a recursive DeepLoad delegate and its argument array. Each
			// name is added at most once, so Add cannot hit a duplicate key within one call.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
		
			#region List<EPIPuestoTrabajo>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<EPIPuestoTrabajo>|EPIPuestoTrabajoCollection", deepLoadType, innerList))
			{
				// Replaces the whole collection with a fresh query by the parent's IdEPI. Unsaved
				// in-memory children in that property are discarded.
				entity.EPIPuestoTrabajoCollection = DataRepository.EPIPuestoTrabajoProvider.GetByIdEPI(transactionManager, entity.IdEPI);

				// Recursion is queued only for a deep load and only when the query returned
				// children; an empty collection queues nothing.
				if (deep && entity.EPIPuestoTrabajoCollection.Count > 0)
				{
					deepHandles.Add("EPIPuestoTrabajoCollection", new KeyValuePair<System.Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.EPIPuestoTrabajo>(DataRepository.EPIPuestoTrabajoProvider.DeepLoad),  new object[] { transactionManager, entity.EPIPuestoTrabajoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region List<ArticuloEPI>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<ArticuloEPI>|ArticuloEPICollection", deepLoadType, innerList))
			{
				entity.ArticuloEPICollection = DataRepository.ArticuloEPIProvider.GetByIdEPI(transactionManager, entity.IdEPI);

				if (deep && entity.ArticuloEPICollection.Count > 0)
				{
					deepHandles.Add("ArticuloEPICollection", new KeyValuePair<System.Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.ArticuloEPI>(DataRepository.ArticuloEPIProvider.DeepLoad),  new object[] { transactionManager, entity.ArticuloEPICollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region List<LineaEPI>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineaEPI>|LineaEPICollection", deepLoadType, innerList))
			{
				entity.LineaEPICollection = DataRepository.LineaEPIProvider.GetByIdEPI(transactionManager, entity.IdEPI);

				if (deep && entity.LineaEPICollection.Count > 0)
				{
					deepHandles.Add("LineaEPICollection", new KeyValuePair<System.Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.LineaEPI>(DataRepository.LineaEPIProvider.DeepLoad),  new object[] { transactionManager, entity.LineaEPICollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region List<EPICargo>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<EPICargo>|EPICargoCollection", deepLoadType, innerList))
			{
				entity.EPICargoCollection = DataRepository.EPICargoProvider.GetByIdEPI(transactionManager, entity.IdEPI);

				if (deep && entity.EPICargoCollection.Count > 0)
				{
					deepHandles.Add("EPICargoCollection", new KeyValuePair<System.Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.EPICargo>(DataRepository.EPICargoProvider.DeepLoad),  new object[] { transactionManager, entity.EPICargoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region IdArticuloArticulosCollection_From_ArticuloEPI
			// RelationshipType.ManyToMany
			if (CanDeepLoad(entity, "List<Articulos>|IdArticuloArticulosCollection_From_ArticuloEPI", deepLoadType, innerList)) 
			{
				// The many-to-many relation is loaded through ArticulosProvider by this EPI's key.
				// Here the guard tests only for non-null, so an empty list still queues a
				// recursive DeepLoad.
				entity.IdArticuloArticulosCollection_From_ArticuloEPI = DataRepository.ArticulosProvider.GetByIdEPIFromArticuloEPI(transactionManager, entity.IdEPI);

				if (deep && entity.IdArticuloArticulosCollection_From_ArticuloEPI != null)
				{
					deepHandles.Add("IdArticuloArticulosCollection_From_ArticuloEPI", 
					new KeyValuePair<System.Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.Articulos>(DataRepository.ArticulosProvider.DeepLoad),
					new object[] { transactionManager, entity.IdArticuloArticulosCollection_From_ArticuloEPI, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
	
	
			// Recursive loads run only after every direct collection of this entity is filled.
			// Dictionary enumeration order is not defined, so nothing should depend on which
			// relation recurses first.
			foreach(KeyValuePair<System.Delegate, object> handlePair in deepHandles.Values)
			{
				// DynamicInvoke needs the object array in the delegate's exact parameter order:
				// manager, collection, deep, load type, child types, session. Exceptions thrown
				// inside arrive wrapped in TargetInvocationException.
				handlePair.Key.DynamicInvoke(handlePair.Value as object[]);
			}
			deepHandles = null;
		}		
		#endregion 
		
		#region Find Methods

		/// <summary>
		/// Find rows from the datasource using a <see cref="SqlFilterParameterCollection"/>. If the <see cref="SqlFilterParameterCollection"/> is null, all records are returned. 
		/// </summary>
		/// <remarks>Select based on a dynamic Where clause.</remarks>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> for Where Parameters</param>
		/// <param name="orderBy">The sort expression (Column Name) that indicates how to sort the results. Specify ASC for ascending order or DESC for descending order, after the name of the column in sortExpression. If omitted, default is ASC. Multiple fields can be given, but need to be separated by ",". e.g. "FirstName ASC, LastName DESC"</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EPI objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy )
		{		
			// A null filter collection becomes an empty one, so the dynamic query has no
			// conditions and returns every row.
			SqlFilterParameterCollection whereParams = null;
			if (parameters == null)
			{
				whereParams = new SqlFilterParameterCollection();
			}
			else
			{
				whereParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filters and orderBy go to GetCommandWrapper, which builds
			// the dynamic command for EPI_Find_Dynamic.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPI_Find_Dynamic", typeof(Obvobex.Altrix.Model.EPIColumn), whereParams, orderBy );

			SqlFilterParameter field;
			// Each filter adds one input parameter using the name and DbType the filter itself
			// reports, in the collection's order.
			for (int idx = 0; idx < whereParams.Count; idx++)
			{
				field = whereParams[idx];
				database.AddInParameter(commandWrapper, field.Name, field.DbType, field.GetValue());
			}
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI>();
			// Raised after the parameters are added, so handlers can inspect the full command; in
			// Insert and Update the event comes before parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;		
		}
		#endregion
		
		#region Bulk Insert

		/// <summary>
		/// Performs a bulk insert of a collection of EPI objects into the underlying datastore.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.EPI> entities)
		{
						
			// No OnDataRequesting or OnDataRequested events are raised anywhere in this method,
			// unlike the stored-procedure paths.
			SqlBulkCopy bulkcopy = null; 
			
			// The caller's transaction is used only when the manager exists and IsOpen is true. A
			// closed manager falls back to a new connection, so those rows commit outside the
			// caller's transaction.
			if ( transactionManager != null && transactionManager.IsOpen ) 
			{
				// The as casts give null when the transaction's objects are not SqlConnection or
				// SqlTransaction.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection ;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints on the copied rows.
				bulkcopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}			
			else
			{
				bulkcopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints); 
			}
			
			// Timeout in seconds for the whole copy, which is 6 minutes.
			bulkcopy.BulkCopyTimeout = 360;
			bulkcopy.DestinationTableName = "EPI";

						
			// The in-memory table mirrors the five EPI columns. Only IdEPI rejects nulls.
			DataTable dt = new DataTable();
			DataColumn c;

			#region Create Schema
	
			// column IdEPI
			c = dt.Columns.Add("IdEPI", typeof(System.Int32));
			c.AllowDBNull = false;
			// column Nombre
			c = dt.Columns.Add("Nombre", typeof(System.String));
			c.AllowDBNull = true;
			// column Observaciones
			c = dt.Columns.Add("Observaciones", typeof(System.String));
			c.AllowDBNull = true;
			// column Bloqueado
			c = dt.Columns.Add("Bloqueado", typeof(System.Boolean));
			c.AllowDBNull = true;
			// column CategoriaEpi
			c = dt.Columns.Add("CategoriaEpi", typeof(System.Int32));
			c.AllowDBNull = true;

			
			#endregion
		
			#region Create Column Mappings
			// Source and destination names are identical, so any renamed column must change both
			// here and in the schema above.
			bulkcopy.ColumnMappings.Add("IdEPI", "IdEPI");
			bulkcopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkcopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkcopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bulkcopy.ColumnMappings.Add("CategoriaEpi", "CategoriaEpi");

			#endregion 
			
			#region Fill DataTable
			// Only entities in the Added state are copied. For example, a list of five with two
			// Added sends two rows and leaves the other three untouched.
			foreach (Obvobex.Altrix.Model.EPI entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
				
					row["IdEPI"] = entity.IdEPI;
					row["Nombre"] = entity.Nombre;
					row["Observaciones"] = entity.Observaciones;
					// A nullable with no value becomes DBNull.Value, since DataRow cannot hold a
					// null nullable directly.
					row["Bloqueado"] = entity.Bloqueado.HasValue ? (object) entity.Bloqueado : DBNull.Value;
					row["CategoriaEpi"] = entity.CategoriaEpi.HasValue ? (object) entity.CategoriaEpi : DBNull.Value;

					dt.Rows.Add(row);
				}
			}
			#endregion
			
			try
			{
				// Custom fields are not part of the copied table, so bulk-inserted rows carry only
				// the five standard columns.
				bulkcopy.WriteToServer(dt);
			}
			finally
			{
				// The copier is closed even when WriteToServer throws.
				bulkcopy.Close();
			}
			
			// Reached only after a successful write. Picking entities by the same Added test
			// accepts exactly the rows just sent, so a failed copy leaves all of them still Added.
			foreach (Obvobex.Altrix.Model.EPI entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdEPI = entity.IdEPI;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
	
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.EPI object into the datasource using a stored procedure. 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.EPI object to Insert.</param>
		/// <returns>Returns a flag indicating success (<c>true</c>) or failure (<c>false</c>).</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.EPI entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPI_Insert");
			// Raised before any parameter is added, so handlers see the command without its
			// values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity) entity));
			// The caller's IdEPI is sent as an input. No output parameter is read back, so the
			// entity keeps the key it already had.
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			// Nullable fields go as DBNull.Value when empty, so the procedure receives NULL, not a
			// default value.
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado.HasValue ? (object) entity.Bloqueado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@CategoriaEpi", DbType.Int32, entity.CategoriaEpi.HasValue ? (object) entity.CategoriaEpi : DBNull.Value);
			// Each custom field becomes a parameter named @ plus its Campo, with a DbType from
			// Utility.GetDbType. The stored procedure must declare every one of them.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EPI));
			if (customs != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla p in customs)
				{
					database.AddInParameter(commandWrapper, "@" + p.Campo, Utility.GetDbType(p.IdCampoSource), entity.CustomFields[p.Campo]);
				}
			}
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Runs whatever the affected count was, so the entity is marked accepted even if no
			// row was inserted.
			entity.OriginalIdEPI = entity.IdEPI;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity) entity));

			// True for any nonzero count. Zero gives false, but the entity has already been
			// accepted above.
			return System.Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource with the values of the <see cref="Obvobex.Altrix.Model.EPI"/> object using a stored procedure.
		/// </summary>
		/// <remarks>Update based on primary key(s).</remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.EPI"/> object to update.</param>
		/// <returns>Returns a flag indicating success (<c>true</c>) or failure (<c>false</c>).</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.EPI entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPI_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));
			// Both the current key and the key held in OriginalIdEPI are sent. The second is the
			// key from the last load or save, so the stored row can be matched even if IdEPI was
			// changed in memory.
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			database.AddInParameter(commandWrapper, "@OriginalIdEPI", DbType.Int32, entity.OriginalIdEPI);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado.HasValue ? (object) entity.Bloqueado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@CategoriaEpi", DbType.Int32, entity.CategoriaEpi.HasValue ? (object) entity.CategoriaEpi : DBNull.Value);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EPI));
			if (customs != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla p in customs)
				{
					database.AddInParameter(commandWrapper, "@" + p.Campo, Utility.GetDbType(p.IdCampoSource), entity.CustomFields[p.Campo]);
				}
			}
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Resets the original key to the new one, so a following Update addresses the row
			// under its saved key.
			entity.OriginalIdEPI = entity.IdEPI;
	
			// Handlers run before AcceptChanges, so they still see the entity's change state from
			// before the update; Insert accepts changes before its event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));
	
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Save an instance of <see cref="IEntity"/> and its child collection 
		/// property type based on the depth provided using the provided transaction. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EPI object</param>
		/// <param name="deepSaveType">'Shallow' or 'Deep' enumeration to indicate whether we need deeper saves.</param>
		/// <param name="childTypes"><see cref="Type"/> array of the child property collection types that needs to be Loaded.</param>
		/// <returns>Returns a flag indicating success (<c>true</c>) or failure (<c>false</c>).</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.EPI entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity does nothing and reports false.
			if ( entity == null )
			{
				return false;
			}
			
			// A live parent is saved before its children, so children can refer to its key. A
			// deleted parent is saved only at the end, after its children are handled.
			if (!entity.IsDeleted) Save(transactionManager, entity);
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			#region List<Articulos>

			// The many-to-many collection is saved right away through ArticulosProvider, and a
			// recursive DeepSave is also queued for it.
			if (CanDeepSave(entity.IdArticuloArticulosCollection_From_ArticuloEPI, "List<Articulos>|IdArticuloArticulosCollection_From_ArticuloEPI", deepSaveType, innerList)) 
			{
				// Pending deletions count too, so a collection whose items were all removed still
				// sends those deletions.
				if (entity.IdArticuloArticulosCollection_From_ArticuloEPI.Count > 0 || entity.IdArticuloArticulosCollection_From_ArticuloEPI.DeletedItems.Count > 0)
				{
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloArticulosCollection_From_ArticuloEPI);
					
					deepHandles.Add("IdArticuloArticulosCollection_From_ArticuloEPI", 
					new KeyValuePair<System.Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Articulos>(DataRepository.ArticulosProvider.DeepSave),
					new object[] { transactionManager, entity.IdArticuloArticulosCollection_From_ArticuloEPI, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<EPIPuestoTrabajo>
			if (CanDeepSave(entity.EPIPuestoTrabajoCollection, "List<EPIPuestoTrabajo>|EPIPuestoTrabajoCollection", deepSaveType, innerList)) 
			{
				// Before children are saved, each one gets its foreign key: from its own
				// IdEPISource if set, otherwise from this parent. For example, with parent IdEPI
				// 7, a child with no source gets 7.
				foreach(Obvobex.Altrix.Model.EPIPuestoTrabajo tmpEntity in entity.EPIPuestoTrabajoCollection)
				{
					if(tmpEntity.IdEPISource != null)
					{
						tmpEntity.IdEPI = tmpEntity.IdEPISource.IdEPI;
					}
					else
					{
						tmpEntity.IdEPI = entity.IdEPI;
					}
				}

				// Queued only when there is something to insert, update or delete. An untouched
				// empty collection is skipped.
				if (entity.EPIPuestoTrabajoCollection.Count > 0 || entity.EPIPuestoTrabajoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EPIPuestoTrabajoCollection", 
					new KeyValuePair<System.Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.EPIPuestoTrabajo>(DataRepository.EPIPuestoTrabajoProvider.DeepSave),
					new object[] { transactionManager, entity.EPIPuestoTrabajoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
						
			#region List<ArticuloEPI>
			if (CanDeepSave(entity.ArticuloEPICollection, "List<ArticuloEPI>|ArticuloEPICollection", deepSaveType, innerList)) 
			{
				// Same key propagation as above, plus the article key copied from IdArticuloSource
				// when that is set.
				foreach(Obvobex.Altrix.Model.ArticuloEPI tmpEntity in entity.ArticuloEPICollection)
				{
					if(tmpEntity.IdEPISource != null)
					{
						tmpEntity.IdEPI = tmpEntity.IdEPISource.IdEPI;
					}
					else
					{
						tmpEntity.IdEPI = entity.IdEPI;
					}
					// IdEPI and IdArticulo change when the matching source object is set; without
					// an EPI source the row is given this EPI's key.
					if(tmpEntity.IdArticuloSource != null)
					{
						tmpEntity.IdArticulo = tmpEntity.IdArticuloSource.IdArticulo;
					}
				}

				if (entity.ArticuloEPICollection.Count > 0 || entity.ArticuloEPICollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticuloEPICollection", 
					new KeyValuePair<System.Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.ArticuloEPI>(DataRepository.ArticuloEPIProvider.DeepSave),
					new object[] { transactionManager, entity.ArticuloEPICollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaEPI>
			if (CanDeepSave(entity.LineaEPICollection, "List<LineaEPI>|LineaEPICollection", deepSaveType, innerList)) 
			{
				// Each child's IdEPI is assigned in the same way before its DeepSave is queued.
				foreach(Obvobex.Altrix.Model.LineaEPI tmpEntity in entity.LineaEPICollection)
				{
					if(tmpEntity.IdEPISource != null)
					{
						tmpEntity.IdEPI = tmpEntity.IdEPISource.IdEPI;
					}
					else
					{
						tmpEntity.IdEPI = entity.IdEPI;
					}
				}

				if (entity.LineaEPICollection.Count > 0 || entity.LineaEPICollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEPICollection", 
					new KeyValuePair<System.Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.LineaEPI>(DataRepository.LineaEPIProvider.DeepSave),
					new object[] { transactionManager, entity.LineaEPICollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<EPICargo>
			if (CanDeepSave(entity.EPICargoCollection, "List<EPICargo>|EPICargoCollection", deepSaveType, innerList)) 
			{
				// Each child's IdEPI is assigned in the same way before its DeepSave is queued.
				foreach(Obvobex.Altrix.Model.EPICargo tmpEntity in entity.EPICargoCollection)
				{
					if(tmpEntity.IdEPISource != null)
					{
						tmpEntity.IdEPI = tmpEntity.IdEPISource.IdEPI;
					}
					else
					{
						tmpEntity.IdEPI = entity.IdEPI;
					}
				}

				if (entity.EPICargoCollection.Count > 0 || entity.EPICargoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EPICargoCollection", 
					new KeyValuePair<System.Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.EPICargo>(DataRepository.EPICargoProvider.DeepSave),
					new object[] { transactionManager, entity.EPICargoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Queued saves run only after every child collection has had its keys assigned.
			// Dictionary enumeration order is not defined, so relations may save in any order.
			foreach(KeyValuePair<System.Delegate, object> handlePair in deepHandles.Values)
			{
				handlePair.Key.DynamicInvoke(handlePair.Value as object[]);
			}
	
			// Pairs with the check before the child saves: a deleted parent is written last, after
			// its children have been processed.
			if (entity.IsDeleted) Save(transactionManager, entity);
			deepHandles = null;
			
			// Returns true whenever the entity is non-null. The results of the individual Save
			// calls are not inspected.
			return true;
		}
		#endregion
	}
}
