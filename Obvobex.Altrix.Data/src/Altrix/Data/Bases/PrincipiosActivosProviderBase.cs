using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PrincipiosActivosProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the <c>PrincipiosActivos</c> table using a strongly typed
	/// collection of <see cref="PrincipiosActivos"/> objects as a return type.
	/// </summary>
	public class PrincipiosActivosProviderBase : PrincipiosActivosProviderBaseCore
	{	
	
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosProviderBase class.
		/// </summary>
		public PrincipiosActivosProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors
		
		
	}
	
	///<summary>
	/// This class is the base class for any <see cref="PrincipiosActivosProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the <c>PrincipiosActivos</c> table using a strongly typed
	/// collection of <see cref="PrincipiosActivos"/> objects as a return type.
	/// </summary>
	public class PrincipiosActivosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PrincipiosActivos, Obvobex.Altrix.Model.PrincipiosActivosKey>
	{
		#region Fields
		private string _connectionString = null;
		#endregion
		
		#region Constructors
			
		///<summary>
		/// Initializes a new instance of the PrincipiosActivosProviderBase class.
		///</summary>
		public PrincipiosActivosProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		#endregion
		
		#region Properties
			
		/// <summary> 
		/// Gets or sets the ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PrincipiosActivosKey key)
		{
			return Delete(transactionManager, key.IdPrincipioActivo);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idPrincipioActivo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public bool Delete(int _idPrincipioActivo)
		{
			return Delete(null, _idPrincipioActivo);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPrincipioActivo">. Primary Key.</param>		
		public bool Delete(TransactionManager transactionManager, int _idPrincipioActivo)
		{
			
		    SqlDatabase database= new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "PrincipiosActivos_Delete");
			
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, _idPrincipioActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
            
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
						
			// Zero affected rows means nothing matched the key, and the method returns false. Any
			// positive count returns true.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
					
		}
		
		#endregion Delete Methods

		#region Fill Methods
						
		/// <summary>
		/// Retrieves all rows from the datasource
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PrincipiosActivos object.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrincipiosActivos> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "PrincipiosActivos_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrincipiosActivos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrincipiosActivos>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));//non-generic
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));					
			}
			finally
			{
				if (null != reader)
				{
					reader.Close();
				}
				commandWrapper = null;				
			}
			
			return rows;
		}
		#endregion
		
		#region Get By Primary Key Functions

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Selects a single row by primary key.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		public override Obvobex.Altrix.Model.PrincipiosActivos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PrincipiosActivosKey key)
		{
		    return GetByIdPrincipioActivo(transactionManager, key.IdPrincipioActivo);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPrincipioActivo">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.PrincipiosActivos"/> class.</returns>
		public Obvobex.Altrix.Model.PrincipiosActivos GetByIdPrincipioActivo(TransactionManager transactionManager, int _idPrincipioActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "PrincipiosActivos_GetByIdPrincipioActivo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrincipiosActivos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrincipiosActivos>();
			
			// Add parameters
			 database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, _idPrincipioActivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPrincipioActivo", rows));//non-generic
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPrincipioActivo", rows));
			}
			finally
			{
				if (null != reader)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// More than one row for a primary key means the data breaks the key rule, so it throws
			// instead of picking a row.
			if (rows.Count == 1) 
				return rows[0];
			else if (rows.Count == 0) 
				return null;
			else 
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion

		#region Helper Functions

		/// <summary>
		/// Fill a TList&lt;PrincipiosActivos&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <remarks>If the TList is empty, the TList will populated from the specified IDataReader. This method allows you to seed the TList with data.</remarks>
		/// <returns>A <see cref="TList&lt;PrincipiosActivos&gt;"/> instance.</returns>
		public static TList<PrincipiosActivos> Fill(IDataReader reader, TList<PrincipiosActivos> rows)
		{
			// Null means the type has no custom fields; otherwise each field's Campo must name a
			// column in the result set, or GetOrdinal throws for every row.
			TList<LineaTabla> lineaTablaCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PrincipiosActivos));

			
			// List-changed events stay off during the load so bound consumers see one refresh, not
			// one per row. They are turned back on only if the loop completes, so an exception
			// from the reader leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				PrincipiosActivos c = new PrincipiosActivos();
		        // Entity events are suppressed while the fields are assigned, so loading does not
		        // look like a user edit. AcceptChanges then marks the new entity as unchanged
		        // before events are re-enabled.
		        c.SuppressEntityEvents = true;
				// Columns 0, 1 and 2 are read by position and cast directly, so the procedure must
				// return IdPrincipioActivo, Nombre and Desactivado in that order. A DBNull in any
				// of them makes the cast throw.
				c.IdPrincipioActivo = (System.Int32)reader[0];
				// The original key is recorded so that a later Update can find the row even if
				// IdPrincipioActivo is changed in memory.
				c.OriginalIdPrincipioActivo = c.IdPrincipioActivo;
				c.Nombre = (System.String)reader[1];
				c.Desactivado = (System.Boolean)reader[2];
				if (lineaTablaCustomFields != null)
				{
					foreach(LineaTabla field in lineaTablaCustomFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PrincipiosActivos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object containing one row of data.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.PrincipiosActivos"/> to refresh.</param>
		public static void RefreshEntity(IDataReader reader, PrincipiosActivos entity)
		{
			// An empty reader leaves the entity untouched and gives no signal to the caller.
			if (!reader.Read())
				return;
			
			entity.IdPrincipioActivo = (System.Int32)reader[0];
			// This reads the same column as the line above, by name instead of by position, so
			// both the column order and the column name must hold.
			entity.OriginalIdPrincipioActivo = (System.Int32)reader["IdPrincipioActivo"];
			entity.Nombre = (System.String)reader[1];
			entity.Desactivado = (System.Boolean)reader[2];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PrincipiosActivos"/> object from the first row of a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> whose first table holds the row.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.PrincipiosActivos"/> to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, PrincipiosActivos entity)
		{
			// This throws if the DataSet has no table or the first table has no rows. Only the
			// first row is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPrincipioActivo = (System.Int32)dataRow["IdPrincipioActivo"];
			entity.OriginalIdPrincipioActivo = (System.Int32)dataRow["IdPrincipioActivo"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.AcceptChanges();
		}
		#endregion
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>
		/// Use this method to load the child Property collections provided in the <see cref="IDepthProvider"/>.
		/// </remarks>
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PrincipiosActivos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			#region DetalleMedicadosCollection
			// The collection is fetched only when CanDeepLoad allows this type at this depth;
			// innerList is passed along so an already visited path is not loaded twice.
			if (CanDeepLoad(entity, "List<DetalleMedicados>|DetalleMedicadosCollection", deepLoadType, innerList))
			{
				entity.DetalleMedicadosCollection = DataRepository.DetalleMedicadosProvider.GetByIdPrincipioActivo(transactionManager, entity.IdPrincipioActivo);

				// Child deep loads are queued and run after every collection on this entity has
				// been assigned. An empty collection is not recursed into.
				if (deep && entity.DetalleMedicadosCollection.Count > 0)
				{
					deepHandles.Add("DetalleMedicadosCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.DetalleMedicados>(DataRepository.DetalleMedicadosProvider.DeepLoad),
							new object[] { transactionManager, entity.DetalleMedicadosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion DetalleMedicadosCollection
			
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// DynamicInvoke unpacks the object array as positional arguments, so the array
				// order must match the DeepLoadHandle signature.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			deepHandles = null;
		}
		#endregion	
		
		#region Find By DynamicParameter

		/// <summary>
		/// Gets rows from the DataSource using dynamic criteria and a filter expression and ordered by the specified sort expression.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">A SortExpression indicating the order the results should be returned in</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PrincipiosActivos objects.</returns>
	    public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrincipiosActivos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null) {
				sqlParams = new SqlFilterParameterCollection();
			}
			else {
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter parameters and the column type go to the command builder, which forms the
			// dynamic query. A null filter is replaced by an empty collection, which gives an
			// unfiltered find.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrincipiosActivos_Find_Dynamic", typeof(PrincipiosActivosColumn), sqlParams, orderBy);

			// Add parameters collection
			foreach (SqlFilterParameter parameter in sqlParams)
			{
				// Each filter parameter is bound by name after the command is built, so the names
				// must match the placeholders in the generated text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrincipiosActivos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrincipiosActivos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));//non-generic
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (null != reader)
					reader.Close();
	
				commandWrapper = null;
			}
			
			return rows;
		} 
	
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Performs a Bulk Insert into the PrincipiosActivos table.
		/// </summary>
		/// <remarks>
		/// Uses .NET SqlBulkCopy to perform fast, efficient inserts into the database.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.PrincipiosActivos> entities)
		{
			#region Get Connection
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// With an open transaction, the bulk copy reuses its connection and transaction, so
			// the rows commit or roll back with the rest of the unit of work. Otherwise it opens
			// its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it skips by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);				
			}
			#endregion .NET SqlConnection
			
			// The timeout is in seconds; 360 gives six minutes for the whole write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PrincipiosActivos";
			
			#region Create DataTable
            #region Create Column Schema
            System.Data.DataTable table = new System.Data.DataTable();
			
			DataColumn myColumn;
			// IdPrincipioActivo is copied from the entity, not generated, so callers must give
			// each Added entity a unique key.
			myColumn = table.Columns.Add("IdPrincipioActivo", typeof(System.Int32));
			// Set NotNullable
			myColumn.AllowDBNull = false;
			
			myColumn = table.Columns.Add("Nombre", typeof(System.String));
			// Set NotNullable
			myColumn.AllowDBNull = false;
			
			myColumn = table.Columns.Add("Desactivado", typeof(System.Boolean));
			// Set NotNullable
			myColumn.AllowDBNull = false;
			
			#endregion
			
			#region Create Column Maps
			bulkCopy.ColumnMappings.Add("IdPrincipioActivo", "IdPrincipioActivo" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			bulkCopy.ColumnMappings.Add("Desactivado", "Desactivado" );
			#endregion
			#endregion
			
            foreach (Obvobex.Altrix.Model.PrincipiosActivos entity in entities)
			{
				// Only Added entities are copied; entities in any other state are skipped and stay
				// unchanged.
				if(entity.EntityState == EntityState.Added)
				{
                    System.Data.DataRow row = table.NewRow();
                    
					row["IdPrincipioActivo"] = entity.IdPrincipioActivo;
					row["Nombre"] = entity.Nombre;
					row["Desactivado"] = entity.Desactivado;
					table.Rows.Add(row);
				}
			}
            
			// If WriteToServer throws, the second loop never runs, so the entities keep their
			// Added state and can be sent again.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.PrincipiosActivos entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPrincipioActivo = entity.IdPrincipioActivo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.PrincipiosActivos object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PrincipiosActivos object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PrincipiosActivos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrincipiosActivos_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, entity.IdPrincipioActivo);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			
			TList<LineaTabla> lineaTablaCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PrincipiosActivos));
			if (lineaTablaCustomFields != null)
			{
				foreach (LineaTabla field in lineaTablaCustomFields)
				{
					// Each custom field becomes a parameter named "@" plus Campo, so the stored
					// procedure must declare a matching parameter for every configured field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// The original key is reset after the insert so that a following Update targets the
			// row just written.
			entity.OriginalIdPrincipioActivo = entity.IdPrincipioActivo;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// This is true when at least one row was affected, and false when the procedure
			// reports zero.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PrincipiosActivos object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PrincipiosActivos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PrincipiosActivos_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, entity.IdPrincipioActivo);
			// The procedure locates the row by the original key, so a changed primary key is
			// written as the new value instead of matching no row.
			database.AddInParameter(commandWrapper, "@OriginalIdPrincipioActivo", DbType.Int32, entity.OriginalIdPrincipioActivo);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			
			TList<LineaTabla> lineaTablaCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PrincipiosActivos));
			if (lineaTablaCustomFields != null)
			{
				foreach (LineaTabla field in lineaTablaCustomFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// After the update the current key becomes the original, so a second Update in a row
			// targets the renamed row.
			entity.OriginalIdPrincipioActivo = entity.IdPrincipioActivo;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods

		#region Deep Save Methods

		/// <summary>
		/// Deep Save the entire object graph of the PrincipiosActivos object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <returns>Success</returns>
		/// <remarks>Items are automatically Inserted, Updated, or Deleted from the database according to the 
		/// object's <see cref="EntityState"/>. Temporary keys are re-mapped after a save</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PrincipiosActivos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A surviving parent is saved before its children, so their foreign key points at a
			// row that exists. A deleted parent is saved only after its children have been
			// processed.
			if (entity.IsDeleted == false)
			{
				this.Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// handle any property deep saves
			#region DetalleMedicadosCollection

			#region Setup DetalleMedicadosCollection
			if(CanDeepSave(entity.DetalleMedicadosCollection, "List<DetalleMedicados>|DetalleMedicadosCollection", deepSaveType, innerList))
			{
				// add linked reference (e.g. not part of collection)
				foreach (Obvobex.Altrix.Model.DetalleMedicados tmpEntity in entity.DetalleMedicadosCollection)
				{
					// A child linked to its own source entity takes that entity's key. Otherwise
					// it takes this parent's key, which may have just been assigned by Save above.
					if (tmpEntity.IdPrincipioActivoSource != null)
					{
						tmpEntity.IdPrincipioActivo = tmpEntity.IdPrincipioActivoSource.IdPrincipioActivo;
					}
					else
					{
						tmpEntity.IdPrincipioActivo = entity.IdPrincipioActivo;
					}
					
				}
				
				// The handle is queued even when only deletions remain, so children removed from
				// the collection are still deleted.
				if (entity.DetalleMedicadosCollection.Count > 0 || entity.DetalleMedicadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DetalleMedicadosCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.DetalleMedicados>(DataRepository.DetalleMedicadosProvider.DeepSave),
							new object[] { transactionManager, entity.DetalleMedicadosCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 		
					
			#endregion
			
			#region  Invoke Handles. Handle any collection properties or one-to-many properties that need deep saving

			foreach(KeyValuePair<string, KeyValuePair<Delegate, object>> pair in deepHandles)
			{
				// Children are saved before the deleted-parent branch below, so child rows are
				// removed before the parent row.
				pair.Value.Key.DynamicInvoke((object[])pair.Value.Value);
			}
			#endregion

			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted == true)
			{
				// Deleting the parent last avoids breaking the foreign key held by its child rows.
				this.Save(transactionManager, entity);
			}
			
			deepHandles= null;
			return true;
		}
		#endregion
	} // end class
}
