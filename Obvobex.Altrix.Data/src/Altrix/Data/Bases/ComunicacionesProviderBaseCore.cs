using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="ComunicacionesProvider"/> that
	/// represents the Data Access Layer for the table <c>Comunicaciones</c>.
	///</summary>
	public partial class ComunicacionesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Comunicaciones, Obvobex.Altrix.Model.ComunicacionesKey>
	{
		#region Private Members
		
		///<summary>
		///	 Holds the current connection string which is used
		/// in the _SqlDatabase object
		///</summary>		
		private string _connectionString;

		#endregion
		
		///<summary>
		/// Initializes a new instance of the <see cref="ComunicacionesProviderBaseCore"/> class.
		/// <param name="connectionString">The sql database connection string.</param>
		///</summary>
		public ComunicacionesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string that is used to connect to the underlying Sql database when
		/// accessing methods in this instance.
		///</summary>		
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		
		#region Get

		///<summary>
		/// Returns all rows from the Comunicaciones table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to run the query.</param>
		///<returns>Returns a typed collection of entity rows for the result set.</returns>
		public override Obvobex.Altrix.Model.TList<Comunicaciones> GetAll(TransactionManager transactionManager)
		{
			// Every call builds its own SqlDatabase from the connection string current at that
			// moment, so changing ConnectionString affects only later calls, never one already
			// running.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comunicaciones_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Comunicaciones> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Comunicaciones>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					// With a transaction manager the reader runs on that manager's connection and
					// transaction; without one it goes through the SqlDatabase built from the
					// connection string.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill turns list-change events off while it loads and back on when it finishes,
				// so callers get one populated list rather than one event per row.
				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				
			}
			finally
			{
				// The reader is closed in the finally block so that it is released even when Fill
				// or an event handler throws.
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}			
		
		#endregion

		#region Delete Methods

		///<summary>
		///	Deletes a row from the <c>Comunicaciones"</c> table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns a value indicating if the operation succeeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ComunicacionesKey key)
		{
			// Only IdComunicacion is taken from the key; the key is dereferenced without a check,
			// so a null key throws.
			return Delete(transactionManager, key.IdComunicacion);
		}
		
		///<summary>
		///	Deletes a row from the <c>Comunicaciones"</c> table.
		///</summary>
		///<param name="_idComunicacion"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns a value indicating if the operation succeeded.</returns>		
		public bool Delete(int _idComunicacion)
		{
			// Passing a null transaction manager makes the delete run through the connection
			// string instead of an open transaction.
			return Delete(null, _idComunicacion);
		}
		
		///<summary>
		///	Deletes a row from the <c>Comunicaciones"</c> table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idComunicacion"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns a value indicating if the operation succeeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idComunicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comunicaciones_Delete");
			// The row to delete is chosen by IdComunicacion alone.
			database.AddInParameter(commandWrapper, "@IdComunicacion", DbType.Int32, _idComunicacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A result of zero affected rows is reported as false; any other count, including a
			// negative one, converts to true.
			if (results == 0)
				return false;
				
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region GetByIdTipoComunicacion

		///<summary>
		///	Gets rows from the datasource based on the with Namespace.Model.ComunicacionesColumn.IdTipoComunicacion index.
		///</summary>
		///<param name="_idTipoComunicacion"></param>		
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Comunicaciones objects.</returns>
		public Obvobex.Altrix.Model.TList<Comunicaciones> GetByIdTipoComunicacion(string _idTipoComunicacion)
		{
			return GetByIdTipoComunicacion(null, _idTipoComunicacion);
		}
		
		///<summary>
		///	Gets rows from the datasource based on the with Namespace.Model.ComunicacionesColumn.IdTipoComunicacion index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTipoComunicacion"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Comunicaciones objects.</returns>
		public Obvobex.Altrix.Model.TList<Comunicaciones> GetByIdTipoComunicacion(TransactionManager transactionManager, string _idTipoComunicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comunicaciones_GetByIdTipoComunicacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Comunicaciones> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Comunicaciones>();
			
			
			// Add parameters for stored procedure			
			database.AddInParameter(commandWrapper, "@IdTipoComunicacion", DbType.String, _idTipoComunicacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoComunicacion", rows));
			IDataReader reader=null;
			try
			{
				// Read all records
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoComunicacion", rows));
			}
			finally
			{
				if (!(reader==null))
					reader.Close();
					
				commandWrapper = null;
			}			
			return rows;
		}
		
		#endregion
		
		#region Get By Primary Key

		///<summary>
		///	Gets a row from the <c>Comunicaciones</c> table by its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Comunicaciones"/> class.</returns>
		public override Obvobex.Altrix.Model.Comunicaciones Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ComunicacionesKey key)
		{
			// Lookup by key goes through GetByIdComunicacion, so it returns null when no row
			// matches and throws DataException when more than one does.
			return GetByIdComunicacion(transactionManager, key.IdComunicacion);
		}

		#endregion
		
		#region Custom Methods
				
				
		////////////////////////////////
		/// <summary>
		///  This method wraps the 'Comunicaciones_GetByIdSysRelObjectIdComunicacion' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to run the query.</param>
		/// <param name="_idSysRelObject"> A <see cref="System.Int64"/> instance.</param>
		/// <param name="_idComunicacion"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>A <see cref="Comunicaciones"/> instance.</returns>
		public Obvobex.Altrix.Model.Comunicaciones GetByIdSysRelObjectIdComunicacion(TransactionManager transactionManager, long _idSysRelObject, int _idComunicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comunicaciones_GetByIdSysRelObjectIdComunicacion");
			Obvobex.Altrix.Model.TList<Comunicaciones> rows = new Obvobex.Altrix.Model.TList<Comunicaciones>();
			
			
			// Add parameters to command object                
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, _idSysRelObject);
			database.AddInParameter(commandWrapper, "@IdComunicacion", DbType.Int32, _idComunicacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysRelObjectIdComunicacion", rows));				
			
			// Execute Reader
			IDataReader reader=null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysRelObjectIdComunicacion", rows));				
			}
			finally
			{
				// Close Data Reader
				if(!(reader==null))
					reader.Close();
				
				commandWrapper = null;
			}
			
			// Exactly one row returns the entity, no rows return null, and two or more throw
			// DataException rather than silently picking one.
			if (rows.Count == 1)
			{
				// return the first item
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// return null
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class."); 
			}
			
		}
		
		/////////////////////////////////
		/// <summary>
		///  This method wraps the 'Comunicaciones_GetByIdComunicacion' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to run the query.</param>
		/// <param name="_idComunicacion"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>A <see cref="Comunicaciones"/> instance.</returns>
		public Obvobex.Altrix.Model.Comunicaciones GetByIdComunicacion(TransactionManager transactionManager, int _idComunicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comunicaciones_GetByIdComunicacion");
			Obvobex.Altrix.Model.TList<Comunicaciones> rows = new Obvobex.Altrix.Model.TList<Comunicaciones>();
			
			
			// Add parameters to command object                
			database.AddInParameter(commandWrapper, "@IdComunicacion", DbType.Int32, _idComunicacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdComunicacion", rows));				
			
			// Execute Reader
			IDataReader reader=null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdComunicacion", rows));				
			}
			finally
			{
				// Close Data Reader
				if(!(reader==null))
					reader.Close();
				
				commandWrapper = null;
			}
			
			// Exactly one row returns the entity, no rows return null, and two or more throw
			// DataException rather than silently picking one.
			if (rows.Count == 1)
			{
				// return the first item
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// return null
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class."); 
			}
			
		}
				
		#endregion

		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;Comunicaciones&gt; From a Datareader.
		/// </summary>
		/// <param name="reader">the datareader to retrieve values from</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<Comunicaciones> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Comunicaciones> rows)
		{
			// get the generic entity type
			TList<LineaTabla> defs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Comunicaciones));
			
			// set the events to false
			rows.RaiseListChangedEvents = false;
			
			// loop through all rows
			while (reader.Read())
			{
				// create a new instance of the entity
				Obvobex.Altrix.Model.Comunicaciones c = new Obvobex.Altrix.Model.Comunicaciones();
                // Entity events stay suppressed while properties are assigned, so loading a row
                // does not look like an edit.
                c.SuppressEntityEvents = true;
				
				// fill the object
				c.IdComunicacion = (System.Int32)reader[0];
				// Only ValorComunicacion and Descripcion are checked for DBNull; a null in any
				// other of these five columns makes the cast throw.
				c.IdTipoComunicacion = (System.String)reader[1];
				c.ValorComunicacion = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Descripcion = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdSysRelObject = (System.Int64)reader[4];
				
				// fill custom properties
				if(defs != null)
				{
					foreach(LineaTabla def in defs)
					{
						// Custom fields are read by column name, so each defined field must be a
						// column in the result set or GetOrdinal throws.
						c.CustomFields[def.Campo] = reader.GetValue(reader.GetOrdinal(def.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				
                c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// turn on events
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"> A <see cref="System.Data.IDataReader"/> instance which contains the data.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Comunicaciones entity)
		{
			// An empty reader leaves the entity exactly as it was.
			if (!reader.Read())
				return;
				
			entity.IdComunicacion = (System.Int32)reader[0];
			entity.IdTipoComunicacion = (System.String)reader[1];
			entity.ValorComunicacion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Descripcion = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdSysRelObject = (System.Int64)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> A <see cref="System.Data.DataSet"/> instance which contains the data.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Comunicaciones entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdComunicacion = (System.Int32)dataRow["IdComunicacion"];
			entity.IdTipoComunicacion = (System.String)dataRow["IdTipoComunicacion"];
			entity.ValorComunicacion = Convert.IsDBNull(dataRow["ValorComunicacion"]) ? null : (System.String)dataRow["ValorComunicacion"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.IdSysRelObject = (System.Int64)dataRow["IdSysRelObject"];
			entity.AcceptChanges();
		}
		
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/> that are marked with the 
		/// Browsable = true attribute.
		/// </remarks>
		/// <param name="entity">The <see cref="Comunicaciones"/> object to load.</param>
		/// <param name="deep">this property is dynamically set during runtime to reflect on the properties that are loaded, as well as, avoid infinite loops</param>
		/// <param name="deepLoadType">This value is dynamically set during runtime to reflect on the properties that are loaded, as well as, avoid infinite loops. Has to be one of the DeepLoadType enumerated value</param>
		/// <param name="childTypes">Type collection of the Child Properties you do not want to load. Pass in a null value to ignore this functionality</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to run the query.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Comunicaciones entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region TipoComunicacion

			// The contact type is fetched only when CanDeepLoad allows it and none is attached
			// yet, so an already attached type is never reloaded or overwritten.
			if (CanDeepLoad(entity, "TipoComunicacion|IdTipoComunicacionSource", deepLoadType, innerList) 
				&& entity.IdTipoComunicacionSource == null)
			{
				entity.IdTipoComunicacionSource = DataRepository.TipoComunicacionProvider.GetByIdTipoComunicacion(transactionManager, entity.IdTipoComunicacion);
		
				if (deep && entity.IdTipoComunicacionSource != null)
				{
					// SkipChildren is set only around the nested call and cleared afterwards, so
					// it limits the contact type's own deep load and not later siblings.
					innerList.SkipChildren = true;
					DataRepository.TipoComunicacionProvider.DeepLoad(transactionManager, entity.IdTipoComunicacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion
		}
				
		#endregion "DeepLoad Methods"
		
		#region "Find Methods"

		/// <summary>
		/// Gets a collection of rows from the Comunicaciones table that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to run the query.</param>
		/// <param name="parameters">A collection of filter parameters to use in the query.</param>
		/// <param name="orderBy">A string that tells how to order the rows. e.g. "OrderBy DESC".</param>
		/// <returns>Returns a strongly typed collection of <see cref="Comunicaciones"/> instances.</returns>
		public override TList<Comunicaciones> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
            SqlFilterParameterCollection filterParameters = null;
            // A null filter collection becomes an empty one, so Find then runs with no filter
            // parameters.
            if (parameters == null)
                filterParameters = new SqlFilterParameterCollection();			
            else
                filterParameters = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comunicaciones_Find_Dynamic", typeof(Obvobex.Altrix.Model.ComunicacionesColumn), filterParameters, orderBy);
			
            // append parameters
            for (int i=0; i <filterParameters.Count; i++)
            {
                // Every filter parameter is also bound as a command parameter with its own name,
                // type and value.
                database.AddInParameter(commandWrapper, filterParameters[i].Name, filterParameters[i].DbType, filterParameters[i].GetValue());
            }

			Obvobex.Altrix.Model.TList<Comunicaciones> rows = new Obvobex.Altrix.Model.TList<Comunicaciones>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));	
			// Execute reader

			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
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
				if (!(reader == null))
					reader.Close();

				commandWrapper = null;
			}
	
			return rows;
		}

		#endregion "Find Methods"
		
		#region BulkInsert
	
		/// <summary>
		/// Inserts a collection of <see cref="Comunicaciones"/> objects into the database in one transaction.
		/// </summary>
		/// <remarks>
		/// If any of the records fails to save due to constraint violations,
		/// none of the records will be saved.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Comunicaciones> entities)
		{
			// temp holder
			SqlBulkCopy bulkCopy; 
			
			// true if we are providing our own transactions
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// Inside an open transaction the bulk copy reuses its connection and transaction,
				// so a rollback of that transaction also undoes the copied rows.
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;	
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;		
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				// Without an open transaction the bulk copy opens its own connection from the
				// connection string.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The bulk copy timeout is 360 seconds, i.e. six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Comunicaciones";
			
			// create a datatable to hold the batch of records provided for bulk copy
			DataTable dataTable = new DataTable();
			DataColumn IdComunicacion;
			// The column names and types here must match the Comunicaciones table and the
			// ColumnMappings below.
			IdComunicacion = dataTable.Columns.Add("IdComunicacion", typeof(System.Int32));
			IdComunicacion.AllowDBNull = false;
			DataColumn IdTipoComunicacion;
			IdTipoComunicacion = dataTable.Columns.Add("IdTipoComunicacion", typeof(System.String));
			IdTipoComunicacion.AllowDBNull = false;
			DataColumn ValorComunicacion;
			ValorComunicacion = dataTable.Columns.Add("ValorComunicacion", typeof(System.String));
			ValorComunicacion.AllowDBNull = true;
			DataColumn Descripcion;
			Descripcion = dataTable.Columns.Add("Descripcion", typeof(System.String));
			Descripcion.AllowDBNull = true;
			DataColumn IdSysRelObject;
			IdSysRelObject = dataTable.Columns.Add("IdSysRelObject", typeof(System.Int64));
			IdSysRelObject.AllowDBNull = false;
            
			// fill ColumnMappings
			bulkCopy.ColumnMappings.Add("IdComunicacion", "IdComunicacion");
			bulkCopy.ColumnMappings.Add("IdTipoComunicacion", "IdTipoComunicacion");
			bulkCopy.ColumnMappings.Add("ValorComunicacion", "ValorComunicacion");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("IdSysRelObject", "IdSysRelObject");
			
            // Create a new row for every item in the collection
            foreach(Obvobex.Altrix.Model.Comunicaciones entity in entities)
            {
				// we only care about new records
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// Create a new row
					DataRow row = dataTable.NewRow();
					
					// Fill the record
					row["IdComunicacion"] = entity.IdComunicacion;
					row["IdTipoComunicacion"] = entity.IdTipoComunicacion;
					// A null ValorComunicacion or Descripcion is written as DBNull, which these
					// two columns allow.
					row["ValorComunicacion"] = entity.ValorComunicacion;
					row["Descripcion"] = entity.Descripcion;
					row["IdSysRelObject"] = entity.IdSysRelObject;
					
					// push the new row into our datatable
					dataTable.Rows.Add(row);
				}
            }
            
			// send it to the server for bulk processing
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
            
			// accept the entities sent in
			foreach(Obvobex.Altrix.Model.Comunicaciones entity in entities)
            {
				// we only care about new records
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// Entities are accepted only after WriteToServer returns, so a failed copy
					// leaves them still marked Added.
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
					
		#region Insert Methods

		///<summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.Comunicaciones"/> object using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Comunicaciones"/> object to insert.</param>
		/// <remarks>
		///		After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.Comunicaciones"/> object will be updated with the 
		///		identity (or auto increment column) values if the operation succeeds.
		/// </remarks>
		/// <returns>Returns a value indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Comunicaciones entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper( database, "Comunicaciones_Insert" );

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Call Output Parameter
			database.AddOutParameter(commandWrapper, "@IdComunicacion", DbType.Int32, 4);
			
			database.AddInParameter(commandWrapper, "@IdTipoComunicacion", DbType.String, entity.IdTipoComunicacion);
			database.AddInParameter(commandWrapper, "@ValorComunicacion", DbType.String, entity.ValorComunicacion);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, entity.IdSysRelObject);
			
			// Save Custom Properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> defs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Comunicaciones));
			if(defs != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla def in defs)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// procedure must declare a matching parameter for every defined field.
					database.AddInParameter(commandWrapper, "@" + def.Campo, Utility.GetDbType(def.IdCampoSource), entity.CustomFields[def.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Get Identity or Auto Incremental Column Values
			object _IdComunicacion = database.GetParameterValue(commandWrapper, "@IdComunicacion");
			// The output value is cast to int without a check, so a DBNull returned by the
			// procedure throws here, after the row may already be written.
			entity.IdComunicacion = (int) _IdComunicacion;
			
			
			// AcceptChanges runs whatever the affected row count was, so a false result still
			// leaves the entity marked unchanged.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region Update Methods
		
		///<summary>
		///	Updates an existing row in the <c>Comunicaciones</c> table using stored procedures.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="Comunicaciones"/> object to update.</param>
		/// <returns>Returns a value indicating if the operation succeeded.</returns>
		/// <remarks>Updates are based on primary key(s).</remarks>		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Comunicaciones entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comunicaciones_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// IdComunicacion identifies the row to update; the remaining values overwrite its
			// columns.
			database.AddInParameter(commandWrapper, "@IdComunicacion", DbType.Int32, entity.IdComunicacion);
			database.AddInParameter(commandWrapper, "@IdTipoComunicacion", DbType.String, entity.IdTipoComunicacion);
			database.AddInParameter(commandWrapper, "@ValorComunicacion", DbType.String, entity.ValorComunicacion);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, entity.IdSysRelObject);
			
			// Save Custom Properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> defs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Comunicaciones));
			if(defs != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla def in defs)
				{
					database.AddInParameter(commandWrapper, "@" + def.Campo, Utility.GetDbType(def.IdCampoSource), entity.CustomFields[def.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// The entity is accepted even when no row was updated, so check the returned value
			// before trusting the entity's state.
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Comunicaciones object 
		/// with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections with this <see cref="IEntity"/> that are marked with the 
		/// Browsable = true attribute.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to run the query.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Comunicaciones"/> object to Save.</param>
		/// <param name="deepSaveType">Prevents Saving nested properties that are marked Off (Exclusive), or Saves only properties that are marked as On (Inclusive).</param>
		/// <param name="childTypes">Type collection of the Child Properties you want to Save (Inclusive) or Prevent from Saving (Exclusive). Pass in null value to ignore this parameter.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Comunicaciones entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			#region TipoComunicacionSource
			// The linked contact type is saved first and its IdTipoComunicacion copied back, so
			// the foreign key value sent for this entity is the one the type ended up with.
			if (CanDeepSave(entity, "TipoComunicacion|IdTipoComunicacionSource", deepSaveType, innerList) 
				&& entity.IdTipoComunicacionSource != null)
			{
				DataRepository.TipoComunicacionProvider.Save(transactionManager, entity.IdTipoComunicacionSource);
				entity.IdTipoComunicacion = entity.IdTipoComunicacionSource.IdTipoComunicacion;
			}
			#endregion 
			
			// Save changes 
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			// deleted entities are saved last
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			// True is returned whenever the entity is not null, no matter what the saves returned.
			return true;
		}
		#endregion	
	}
	
	#region ComunicacionesFilterBuilder
	
	///<summary>
	///Represents a Filter Builder object for the Comunicaciones table.
	///</summary>
	[CLSCompliant(true)]
	public class ComunicacionesFilterBuilder : SqlFilterBuilder<ComunicacionesColumn>
	{
		#region Constructors
			//<summary>
			// Initializes a new instance of the ComunicacionesFilterBuilder class.
			// </summary>
		public ComunicacionesFilterBuilder() : base() { }
		
		//<summary>
		// Initializes a new instance of the ComunicacionesFilterBuilder class.
		// </summary>
		public ComunicacionesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		//<summary>
		// Initializes a new instance of the ComunicacionesFilterBuilder class.
		// </summary>
		public ComunicacionesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion

	#region ComunicacionesParameterBuilder
	
	///<summary>
	///Represents a Parmeter Builder object for the Comunicaciones table.
	///</summary>
	[CLSCompliant(true)]
	public class ComunicacionesParameterBuilder : ParameterizedSqlFilterBuilder<ComunicacionesColumn>
	{
		#region Constructors
		
		//<summary>
		// Initializes a new instance of the ComunicacionesParameterBuilder class.
		// </summary>
		public ComunicacionesParameterBuilder() : base() {}
		
		//<summary>
		// Initializes a new instance of the ComunicacionesParameterBuilder class.
		// </summary>
		public ComunicacionesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		//<summary>
		// Initializes a new instance of the ComunicacionesParameterBuilder class.
		// </summary>
		public ComunicacionesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion

}
