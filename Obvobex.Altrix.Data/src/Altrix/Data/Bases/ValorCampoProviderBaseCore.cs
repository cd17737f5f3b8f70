using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	#region ValorCampoProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="ValorCampoProviderBase"/> implementation.
	/// It exposes methods to Get/Insert/Update/Delete/(Select) records
	/// from the <c>ValorCampo</c> table that can be overridden by subclasses.
	/// </summary>
	
	public class ValorCampoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ValorCampo, Obvobex.Altrix.Model.ValorCampoKey>
	{
		#region Private members
		private string _connectionString = null;
		#endregion
		
		public ValorCampoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#region "Standard Methods"
		
		/// <summary> 
		/// Gets all rows from the Auxiliar.ValorCampo table.
		/// </summary>
		public override TList<ValorCampo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValorCampo_Get_List");
			
			IDataReader reader = null;
			TList<ValorCampo> tmp = new TList<ValorCampo>();
			try
			{
		 		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
					
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// Based on the key, calls the corresponding delete method
		/// </summary>
		/// <param name="key"></param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, ValorCampoKey key)
		{
			// A key with no loaded entity sends an empty row version, so the delete can only
			// succeed if the stored procedure accepts that; otherwise it reports a concurrency
			// conflict.
			return Delete(transactionManager, key.IdValorCampo, (key.Entity != null) ? key.Entity.IdSysStamp : new Byte[] {});
		}
		
		/// <summary>
		/// Deletes a row from the Auxiliar.ValorCampo table.
		/// </summary>
		/// <remarks>db.stp_ValorCampo_Delete sproc with the lastbuild TimeStamp</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idValorCampo, byte[] _idSysStamp)
		{
			return Delete(null, _idValorCampo, _idSysStamp);
		}
		
		/// <summary>
		/// Deletes a row from the Auxiliar.ValorCampo table.
		/// </summary>
		/// <remarks>db.stp_ValorCampo_Delete sproc with the lastbuild TimeStamp</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idValorCampo, byte[] _idSysStamp)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValorCampo_Delete");
			database.AddInParameter(commandWrapper, "@IdValorCampo", DbType.Int32, _idValorCampo);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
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
			
			// Zero affected rows means the id no longer exists or its row version changed since it
			// was read; either way the caller must reload before retrying.
			if(results == 0)
			{
				// This throw skips clearing the command and the Requested event has already fired,
				// so handlers see the delete as completed even when it is rejected.
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Gets a row from the Auxiliar.ValorCampo table.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ValorCampo Get(TransactionManager transactionManager, ValorCampoKey key)
		{
			return GetByIdValorCampo(transactionManager, key.IdValorCampo);
		}
		
		/// <summary>
		/// Gets the rows of the Auxiliar.ValorCampo table that belong to the given field.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idCampo">Identifier of the field.</param>
		/// <returns>Returns an instance of the <see cref="TList&lt;ValorCampo&gt;"/> class.</returns>
        public TList<ValorCampo> GetByIdCampo(TransactionManager transactionManager, int _idCampo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValorCampo_GetByIdCampo");
			TList<ValorCampo> tmp = new TList<ValorCampo>();
			// Create a collection object to hold the output of the procedure
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, _idCampo);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCampo", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCampo", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// Gets the row of the Auxiliar.ValorCampo table with the given primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idValorCampo">Identifier of the value.</param>
		/// <returns>Returns an instance of the <see cref="ValorCampo"/> class, or null if it is not found.</returns>
        public ValorCampo GetByIdValorCampo(TransactionManager transactionManager, int _idValorCampo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValorCampo_GetByIdValorCampo");
			TList<ValorCampo> tmp = new TList<ValorCampo>();
			// Create a collection object to hold the output of the procedure
			database.AddInParameter(commandWrapper, "@IdValorCampo", DbType.Int32, _idValorCampo);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdValorCampo", tmp));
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
				
	    		Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdValorCampo", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			// If record not found the return value
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			
			if (tmp.Count == 0)
			{
				return null;
			}
			
			// More than one row for a primary key means the procedure or table broke uniqueness,
			// so this fails loudly rather than picking one.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		
		#region Fill
		/// <summary>
		/// Fills a TList&lt;ValorCampo&gt; From a DataReader 
		/// </summary>
		/// <param name="reader">DataReader to Fill from.</param>
		/// <param name="rows">TList to Fill.</param>
		/// <returns>Returns a Filled TList</returns>	
		public static TList<ValorCampo> Fill(IDataReader reader, TList<ValorCampo> rows)
		{
			// Custom fields are read by column name, so each one must be present in every result
			// set passed to Fill or GetOrdinal throws.
			TList<LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ValorCampo));
			// List change notifications are suspended while rows are added and restored
			// afterwards; an exception mid-read leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while(reader.Read())
			{
				ValorCampo c = new ValorCampo();
				// Entity events stay suppressed while loading so the assignments below are not
				// reported as user edits; AcceptChanges then marks the entity unchanged.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedures must return them in this exact
				// order: id, field, es_ES, description, value, row version, en_US, ca_ES, custom
				// flag.
				c.IdValorCampo = (int)reader[0];
				// The original id is kept so Update can locate the row even if the key is edited
				// later.
				c.OriginalIdValorCampo = c.IdValorCampo;
				c.IdCampo = (int)reader[1];
				c.EsES = (string)reader[2];
				c.Descripcion = (reader.IsDBNull(3))?null:(string)reader[3];
				c.Valor = (string)reader[4];
				c.IdSysStamp = (byte[])reader[5];
				c.EnUS = (reader.IsDBNull(6))?null:(string)reader[6];
				c.CaES = (reader.IsDBNull(7))?null:(string)reader[7];
				c.EsPersonalizado = (bool)reader[8];
				if (tmpCustomFields != null)
				{
					foreach (LineaTabla customField in tmpCustomFields)
					{
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ValorCampo"/> object with the data from the DataReader.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, ValorCampo entity)
		{
			// An empty reader leaves the entity untouched instead of failing.
			if (!reader.Read()) return;
			
			entity.IdValorCampo = (int)reader[0];
			// Mixes positional and named access, so column 0 must also be named IdValorCampo.
			entity.OriginalIdValorCampo = (int)reader["IdValorCampo"];
			entity.IdCampo = (int)reader[1];
			entity.EsES = (string)reader[2];
			entity.Descripcion = (reader.IsDBNull(3))?null:(string)reader[3];
			entity.Valor = (string)reader[4];
			entity.IdSysStamp = (byte[])reader[5];
			entity.EnUS = (reader.IsDBNull(6))?null:(string)reader[6];
			entity.CaES = (reader.IsDBNull(7))?null:(string)reader[7];
			entity.EsPersonalizado = (bool)reader[8];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity (using DataSet)
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ValorCampo"/> object with the data from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, ValorCampo entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdValorCampo = (int)dataRow["IdValorCampo"];
			entity.OriginalIdValorCampo = (int)dataRow["IdValorCampo"];
			entity.IdCampo = (int)dataRow["IdCampo"];
			entity.EsES = (string)dataRow["es_ES"];
			entity.Descripcion = (Convert.IsDBNull(dataRow["Descripcion"]))?null:(string)dataRow["Descripcion"];
			entity.Valor = (string)dataRow["Valor"];
			entity.IdSysStamp = (byte[])dataRow["IdSysStamp"];
			entity.EnUS = (Convert.IsDBNull(dataRow["en_US"]))?null:(string)dataRow["en_US"];
			entity.CaES = (Convert.IsDBNull(dataRow["ca_ES"]))?null:(string)dataRow["ca_ES"];
			entity.EsPersonalizado = (bool)dataRow["EsPersonalizado"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ValorCampo"/> object to load.</param>
		/// <param name="deep">Boolean. If TRUE we should deep save child object.</param>
		/// <param name="deepLoadType">Specify for deep loading property or collections.</param>
		/// <param name="childTypes">The type of child object to include.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ValorCampo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
			{
				return;
			}
			
			#region IdCampoSource - 
			if (CanDeepLoad(entity, "Campo|IdCampoSource", deepLoadType, innerList) && entity.IdCampoSource == null)
			{
				// The parent field is fetched only when not already loaded, which avoids reloading
				// and endless cycles through the session.
				entity.IdCampoSource = DataRepository.CampoProvider.GetByIdCampo(transactionManager, entity.IdCampo);
				if (deep && entity.IdCampoSource != null)
				{
					// Children are skipped while loading the parent so the recursion climbs up the
					// graph without fanning back down into sibling values.
					innerList.SkipChildren = true;
					DataRepository.CampoProvider.DeepLoad(transactionManager, entity.IdCampoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}				
			}
			#endregion 
			
			#region IdCampoSource

			// The dictionary is always empty, so this loop never invokes anything; it exists so
			// child collections can be registered in the same shape as other providers.
			Dictionary<string, KeyValuePair<Delegate, object>> dualList = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			foreach (KeyValuePair<Delegate, object> pair in dualList.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion
		}	
		#endregion
		
		#endregion "Standard Methods"
		
		#region Find Methods
		
		/// <summary>
		/// Idexes/Searches the underlying datasource with the specific search criteria.    
		/// </summary>
		/// <param name="parameters">An IFilterParameterCollection object containing the WHERE parameters used in the SQL SELECT statement.</param>
		/// <param name="orderBy">An SqlOrderByCollection object containing the columns and Order in which to Apply to the SQL SELECT statement.</param>
		/// <returns>A strongly typed <see cref="System.Collections.Generic.List&lt;ValorCampo&gt;"/> class.</returns>
		public override TList<ValorCampo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParams = null;
			
			// A null filter is treated as no filter, returning every row the dynamic procedure
			// yields.
			if (parameters == null) 
			{
				whereParams = new SqlFilterParameterCollection(); 
			}
			else
			{
				whereParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValorCampo_Find_Dynamic", typeof(ValorCampoColumn), whereParams, orderBy);
			
			// Create a collection object to hold the output of the procedure
			SqlFilterParameter filterParam;
			TList<ValorCampo> tmp = new TList<ValorCampo>();
			// append additional parameters
			for (int i = 0; i < whereParams.Count; i++)
			{
				filterParam = whereParams[i];
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return tmp; 
		}
		
		#endregion Find Methods

		#region BulkInsert Method 

		/// <summary>
		/// Bulk copy data strongly typed collection to SqlServer backend.
		/// </summary>
		/// <param name="entities"><see cref="TList{ValorCampo}"/></param>
		/// <param name="transactionManager"><see cref="TransactionManager" />.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<ValorCampo> entities)
		{			
			SqlBulkCopy bulkCopy = null;
			// Reuses the open transaction's connection so bulk rows commit or roll back with the
			// rest of the work; otherwise the copy runs on its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, six minutes for large loads.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = @"ValorCampo";
			DataTable dataTable = new DataTable();			
			DataColumn column;
			
			// Column names and nullability mirror the table so CheckConstraints and the mappings
			// below line up by name.
			column = dataTable.Columns.Add("IdValorCampo", typeof(int));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("IdCampo", typeof(int));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("es_ES", typeof(string));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("Descripcion", typeof(string));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Valor", typeof(string));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("IdSysStamp", typeof(byte[]));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("en_US", typeof(string));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("ca_ES", typeof(string));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("EsPersonalizado", typeof(bool));
			column.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add(@"IdValorCampo", @"IdValorCampo");
			bulkCopy.ColumnMappings.Add(@"IdCampo", @"IdCampo");
			bulkCopy.ColumnMappings.Add(@"es_ES", @"es_ES");
			bulkCopy.ColumnMappings.Add(@"Descripcion", @"Descripcion");
			bulkCopy.ColumnMappings.Add(@"Valor", @"Valor");
			bulkCopy.ColumnMappings.Add(@"IdSysStamp", @"IdSysStamp");
			bulkCopy.ColumnMappings.Add(@"en_US", @"en_US");
			bulkCopy.ColumnMappings.Add(@"ca_ES", @"ca_ES");
			bulkCopy.ColumnMappings.Add(@"EsPersonalizado", @"EsPersonalizado");
			foreach (ValorCampo entity in entities)
			{
				// Only new entities are copied; modified or deleted ones in the list are ignored
				// here and must be saved by other means.
				if (entity.EntityState == EntityState.Added)
				{
				
					DataRow row = dataTable.NewRow();
					row["IdValorCampo"] = entity.IdValorCampo;
					row["IdCampo"] = entity.IdCampo;
					row["es_ES"] = entity.EsES;
					// A null string is stored as DBNull by the DataRow, matching the nullable
					// column.
					row["Descripcion"] = entity.Descripcion;
					row["Valor"] = entity.Valor;
					// The row version supplied here is whatever the entity holds; the server
					// normally generates rowversion values itself.
					row["IdSysStamp"] = entity.IdSysStamp;
					row["en_US"] = entity.EnUS;
					row["ca_ES"] = entity.CaES;
					row["EsPersonalizado"] = entity.EsPersonalizado;
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after the whole copy succeeds, so a failed write
			// leaves them still flagged as Added.
			foreach (ValorCampo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdValorCampo = entity.IdValorCampo;
					entity.AcceptChanges();
				}
			}
					
		}
		#endregion	
		
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.ValorCampo"/> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager" />.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ValorCampo"/> object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ValorCampo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValorCampo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdValorCampo", DbType.Int32, entity.IdValorCampo);
			
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo);
			database.AddInParameter(commandWrapper, "@EsES", DbType.String, entity.EsES);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Valor", DbType.String, entity.Valor);
			// The new row version is returned as an 8-byte output, the size of a SQL Server
			// rowversion.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@EnUS", DbType.String, entity.EnUS);
			database.AddInParameter(commandWrapper, "@CaES", DbType.String, entity.CaES);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			TList<LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ValorCampo));
			if (tmpCustomFields != null)
			{
				foreach (LineaTabla customField in tmpCustomFields)
				{
					// Custom fields must exist as procedure parameters named after the column, or
					// the call fails.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
	
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			object _idSysStamp = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			// Storing the server's row version is required for the next Update or Delete to pass
			// the concurrency check.
			entity.IdSysStamp = (byte[])_idSysStamp;
			entity.OriginalIdValorCampo = entity.IdValorCampo;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Saves a <see cref="Obvobex.Altrix.Model.ValorCampo"/> object from the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager" />.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ValorCampo"/> object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ValorCampo entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValorCampo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdValorCampo", DbType.Int32, entity.IdValorCampo);
			// The original id identifies the row to change, allowing the key itself to be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdValorCampo", DbType.Int32, entity.OriginalIdValorCampo);
			
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo);
			database.AddInParameter(commandWrapper, "@EsES", DbType.String, entity.EsES);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Valor", DbType.String, entity.Valor);
			// The row version read earlier is sent so the procedure only updates if nobody changed
			// the row since.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@EnUS", DbType.String, entity.EnUS);
			database.AddInParameter(commandWrapper, "@CaES", DbType.String, entity.CaES);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			TList<LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ValorCampo));
			if (tmpCustomFields != null)
			{
				foreach (LineaTabla customField in tmpCustomFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
	
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Zero rows means the row version or original id no longer matches; the entity keeps
			// its pending changes.
			if(results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
			// The fresh row version replaces the old one; without it the next save would falsely
			// conflict.
			entity.IdSysStamp = (byte[])database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			entity.OriginalIdValorCampo = entity.IdValorCampo;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
						
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.ValorCampo"/> object which allows transaction management. include "child" Types in graph
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager" />.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ValorCampo"/> object to Save.</param>
		/// <param name="deepSaveType">Even if this is not passed we have access to the DeepSaveType enumeration<br/>
		/// <code>DeepSaveType.IncludeChildren</code><br/>
		/// <code>DeepSaveType.ExcludeChildren</code>
		/// </param>	
		/// <param name="childTypes">Managed by Business Entity Partial Class.</param>
		/// <param name="innerList">Managed by Business Entity Partial Class.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ValorCampo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
			{
				return false;
			}
			
			#region IdCampoSource - Save Parent Object
			// The parent field is saved first so a newly created parent has its id before it is
			// copied into this value's foreign key.
			if (CanDeepSave(entity, "Campo|IdCampoSource", deepSaveType, innerList) && entity.IdCampoSource != null)
			{
				DataRepository.CampoProvider.Save(transactionManager, entity.IdCampoSource);
				entity.IdCampo = entity.IdCampoSource.IdCampo;	
			}
			#endregion
			
			// Inserts and updates happen before linked objects are saved, while deletes wait until
			// after them so dependants go first.
			if(!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			#region IdCampoSource - Save linked objects forced is inboud but no childTypes exist.  			

			Dictionary<string, KeyValuePair<Delegate, object>> dualList = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			foreach (KeyValuePair<Delegate, object> pair in dualList.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion
			
			if(entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			return true;
		}
		#endregion

	} // end class	
	#endregion ValorCampoProviderBaseCore
} // end namespace
