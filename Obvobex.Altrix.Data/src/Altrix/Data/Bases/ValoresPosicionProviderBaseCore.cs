using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ValoresPosicionProviderBase"/> implementation.
	/// It exists to make overriding the default methods easier
	/// (since you can't override static (shared) methods in c#).
	///</summary>
	public class ValoresPosicionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ValoresPosicion, Obvobex.Altrix.Model.ValoresPosicionKey>
	{	
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ValoresPosicionProviderBaseCore"/> class.
		///</summary>
		public ValoresPosicionProviderBaseCore(string connectionString)
		{
			// Stored only. No connection is opened until a data method runs.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties

        private string _connectionString;
		/// <summary>
		/// Connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value;}
		}
		#endregion
		
		
		/// <summary>
		/// 	Gets All Obvobex.Altrix.Model.ValoresPosicion objects.
		/// </summary>
		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created on every call, so a change to ConnectionString takes
			// effect on the next operation.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValoresPosicion_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion>();
			try
			{
				// The requesting event fires before execution and the requested event fires only
				// after Fill succeeds. If execution throws, only the first event is raised.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill throws. With no transaction manager, closing
				// it may also release the connection, depending on how Utility opened the reader.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource based on the provided key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ValoresPosicionKey key)
		{
			return Delete(transactionManager, key.IdSysValorPosicion);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s) in the provided entity.
		/// </remarks>
		/// <param name="_idSysValorPosicion"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idSysValorPosicion)
		{
			return Delete(null, _idSysValorPosicion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s) in the provided entity.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysValorPosicion"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public bool Delete(TransactionManager transactionManager, long _idSysValorPosicion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValoresPosicion_Delete");
			database.AddInParameter(commandWrapper, "@IdSysValorPosicion", DbType.Int64, _idSysValorPosicion);
			// This event is raised outside any try block. An exception from ExecuteNonQuery
			// propagates without OnDataRequested being raised.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had that key, so the method reports false. Any other
			// count converts to true.
			if(results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on the provided key.
		/// </summary>
		public override Obvobex.Altrix.Model.ValoresPosicion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ValoresPosicionKey key)
		{
			return GetByIdSysValorPosicion(transactionManager, key.IdSysValorPosicion);
		}

		
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameters which uniquely identify the row and fills a Obvobex.Altrix.Model.ValoresPosicion object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysValorPosicion"> A <see cref="System.Int64"/> instance.</param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> instance.</returns>
		public Obvobex.Altrix.Model.ValoresPosicion GetByIdSysValorPosicion(TransactionManager transactionManager, long _idSysValorPosicion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValoresPosicion_GetByIdSysValorPosicion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion>();
			database.AddInParameter(commandWrapper, "@IdSysValorPosicion", DbType.Int64, _idSysValorPosicion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysValorPosicion", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysValorPosicion", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Primary key lookup. One row returns the entity, no row returns null, and more than
			// one row throws a DataException.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
				
		#region Helper Methods
		
		/// <summary>
		/// Fills a <see cref="TList{Obvobex.Altrix.Model.ValoresPosicion}"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance holding the records.</param>
		/// <param name="rows">The collection to fill.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion> rows)
		{
			// The custom field list is fetched once per fill rather than once per row. A null list
			// means the type has no custom fields and only the seven fixed columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ValoresPosicion));
			
			// List change notifications are switched off while rows are added, so listeners get no
			// event per row. They are switched back on once the reader is exhausted.
			rows.RaiseListChangedEvents = false;
			
			// iterate through the reader
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ValoresPosicion c = new Obvobex.Altrix.Model.ValoresPosicion();
				// Entity events are held back while the properties are set from the reader, so
				// loading is not reported as an edit.
				c.SuppressEntityEvents = true;
			
				// Columns are read by position, so the stored procedure must return them in this
				// order: id, date, market, position, value, currency, rate. The id is cast without
				// a DBNull check, so it must never come back null.
				c.IdSysValorPosicion = (System.Int64)reader[0];
				c.FechaPosicion = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
				c.Mercado = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
				c.IdSysPosicion = (reader.IsDBNull(3))?null:(System.Int64?)reader[3];
				c.ValorPosicion = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
				c.IdMoneda = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.TipoCambioActual = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
				// fill custom properties
				if(customFields != null)
				{
					foreach(LineaTabla field in customFields)
					{
						// Each custom field is looked up by name. The result set needs a column
						// whose name equals field.Campo, or GetOrdinal throws. Unlike the fixed
						// columns, the value is stored as returned, DBNull included.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// Marks the freshly read entity as unchanged, so a later Save does not treat
				// loaded rows as modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			} // while

			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance holding the records.</param>
		/// <param name="entity">The  object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ValoresPosicion entity)
		{
			// If the reader has no row, the entity is left untouched and keeps its change state.
			if (!reader.Read()) return;
			
			// Same column order as in Fill. Custom fields are not refreshed here.
			entity.IdSysValorPosicion = (System.Int64)reader[0];
			entity.FechaPosicion = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.Mercado = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
			entity.IdSysPosicion = (reader.IsDBNull(3))?null:(System.Int64?)reader[3];
			entity.ValorPosicion = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.IdMoneda = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.TipoCambioActual = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance holding the records.</param>
		/// <param name="entity">The  object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ValoresPosicion entity)
		{
			// Uses the first row of the first table. An empty DataSet or table throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns here are read by name, so column order in the DataSet does not matter.
			entity.IdSysValorPosicion = (System.Int64)dataRow["IdSysValorPosicion"];
			entity.FechaPosicion = Convert.IsDBNull(dataRow["FechaPosicion"]) ? null : (System.DateTime?)dataRow["FechaPosicion"];
			entity.Mercado = Convert.IsDBNull(dataRow["Mercado"]) ? null : (System.Int32?)dataRow["Mercado"];
			entity.IdSysPosicion = Convert.IsDBNull(dataRow["IdSysPosicion"]) ? null : (System.Int64?)dataRow["IdSysPosicion"];
			entity.ValorPosicion = Convert.IsDBNull(dataRow["ValorPosicion"]) ? null : (System.Decimal?)dataRow["ValorPosicion"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? null : (System.String)dataRow["IdMoneda"];
			entity.TipoCambioActual = Convert.IsDBNull(dataRow["TipoCambioActual"]) ? null : (System.Decimal?)dataRow["TipoCambioActual"];
			entity.AcceptChanges();
		}
		#endregion 

	
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <para>Use this method with caution as it is possible to load the entire database
		/// into memory (aggregate root, all entities and collections) when using the LOAD deepLoadType.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> instance.</param>
		/// <param name="deep">Boolean. If <c>true</c> will deep load all object graphs in memory.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method used to load child property collections and references.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects to deep load.</param>
		/// <param name="innerList">A collection of <see cref="IEntity"/> objects that have already been loaded
		/// in the current graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ValoresPosicion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{		
			// A null entity is ignored.
			if (entity == null)
				return;
			
			// run the collected child loaders
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion 

        
		#region Find
		
		/// <summary>
		/// Finds rows in the DataSource that match the parameters passed. 
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Column name to order by. Passing String.Empty will perform an 'AND', and a ',' will perform an 'OR'.</param>
		/// <returns>A <see cref="TList{ValoresPosicion}"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null parameter collection is replaced by an empty one, so the search runs with no
			// filter.
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter parameters and orderBy.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValoresPosicion_Find_Dynamic", typeof(Obvobex.Altrix.Model.ValoresPosicionColumn), whereParameters, orderBy);
			
			for (int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter parameter = whereParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
				
		#endregion
		
				#region BulkInsert

		/// <summary>
		/// Provides a bulkload insert operation of the entities.
		/// </summary>
		/// <param name="transactionManager">The transactionManager object.</param>
		/// <param name="entities">TList of entities to insert as a bulk operation.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		/// <exception cref="ArgumentNullException">The <c>entities</c> list is null.</exception>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ValoresPosicion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable = new DataTable();
			DataColumn newDataColumn;
			
			// Create Data Table Columns
			// Size is not Set
			newDataColumn = dataTable.Columns.Add("IdSysValorPosicion", typeof(System.Int64));
			newDataColumn.AllowDBNull = false;

			// Size is not Set
			newDataColumn = dataTable.Columns.Add("FechaPosicion", typeof(System.DateTime));
			newDataColumn.AllowDBNull = true;

			// Size is not Set
			newDataColumn = dataTable.Columns.Add("Mercado", typeof(System.Int32));
			newDataColumn.AllowDBNull = true;

			// Size is not Set
			newDataColumn = dataTable.Columns.Add("IdSysPosicion", typeof(System.Int64));
			newDataColumn.AllowDBNull = true;

			// Size is not Set
			newDataColumn = dataTable.Columns.Add("ValorPosicion", typeof(System.Decimal));
			newDataColumn.AllowDBNull = true;

			// Size is not Set
			newDataColumn = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			newDataColumn.AllowDBNull = true;

			// Size is not Set
			newDataColumn = dataTable.Columns.Add("TipoCambioActual", typeof(System.Decimal));
			newDataColumn.AllowDBNull = true;

			
			// The caller's connection and transaction are reused only when the manager is open.
			// Otherwise the bulk copy opens its own connection from the connection string and is
			// not part of the caller's transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk load would otherwise skip.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds for the whole copy, here six minutes. The default is 30 seconds.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ValoresPosicion";
			
			// Create Column Mappings
			bulkCopy.ColumnMappings.Add("IdSysValorPosicion", "IdSysValorPosicion");
			bulkCopy.ColumnMappings.Add("FechaPosicion", "FechaPosicion");
			bulkCopy.ColumnMappings.Add("Mercado", "Mercado");
			bulkCopy.ColumnMappings.Add("IdSysPosicion", "IdSysPosicion");
			bulkCopy.ColumnMappings.Add("ValorPosicion", "ValorPosicion");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("TipoCambioActual", "TipoCambioActual");
			foreach (Obvobex.Altrix.Model.ValoresPosicion entity in entities)
			{
				// Only entities in the Added state are copied, so unchanged or modified entities
				// in the same list are skipped.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					// Unlike Insert, the bulk path sends the entity's own id value, so the caller
					// must supply it.
					row["IdSysValorPosicion"] = entity.IdSysValorPosicion;
					row["FechaPosicion"] = entity.FechaPosicion.HasValue ? (object)entity.FechaPosicion.Value : System.DBNull.Value;
					row["Mercado"] = entity.Mercado.HasValue ? (object)entity.Mercado.Value : System.DBNull.Value;
					row["IdSysPosicion"] = entity.IdSysPosicion.HasValue ? (object)entity.IdSysPosicion.Value : System.DBNull.Value;
					row["ValorPosicion"] = entity.ValorPosicion.HasValue ? (object)entity.ValorPosicion.Value : System.DBNull.Value;
					row["IdMoneda"] = entity.IdMoneda;
					row["TipoCambioActual"] = entity.TipoCambioActual.HasValue ? (object)entity.TipoCambioActual.Value : System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			// If the write throws, the loop below never runs and the entities remain in the Added
			// state. An empty list writes an empty table.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.ValoresPosicion entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					// Entities are marked unchanged only after the server accepted the whole
					// table.
					entity.AcceptChanges();
				}
			}
			
		}
		#endregion
	
			
		#region Insert

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.ValoresPosicion object.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ValoresPosicion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValoresPosicion_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is an output parameter of size 8, the width of an Int64. The insert
			// procedure generates it, so whatever id the entity held before is not sent.
			database.AddOutParameter(commandWrapper, "@IdSysValorPosicion", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@FechaPosicion", DbType.DateTime, entity.FechaPosicion.HasValue ? (object)entity.FechaPosicion.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Mercado", DbType.Int32, entity.Mercado.HasValue ? (object)entity.Mercado.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPosicion", DbType.Int64, entity.IdSysPosicion.HasValue ? (object)entity.IdSysPosicion.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValorPosicion", DbType.Decimal, entity.ValorPosicion.HasValue ? (object)entity.ValorPosicion.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.StringFixedLength, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@TipoCambioActual", DbType.Decimal, entity.TipoCambioActual.HasValue ? (object)entity.TipoCambioActual.Value : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ValoresPosicion));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from its source. The insert procedure must declare a matching parameter for
					// every custom field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Obvobex.Altrix.Data.Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;
			if(transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Read only after execution, when the output value is available. The (long) cast
			// throws if the procedure leaves the parameter as DBNull.
			object pkValue1 = database.GetParameterValue(commandWrapper, "@IdSysValorPosicion");
			// The generated key is assigned before AcceptChanges, so the entity ends up unchanged
			// and carrying its database id.
			entity.IdSysValorPosicion = (long)pkValue1;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results); // return true if the insert was successful, false otherwise.
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Updates the specified <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ValoresPosicion entity)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ValoresPosicion_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysValorPosicion", DbType.Int64, entity.IdSysValorPosicion);
			database.AddInParameter(commandWrapper, "@FechaPosicion", DbType.DateTime, entity.FechaPosicion.HasValue ? (object)entity.FechaPosicion.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Mercado", DbType.Int32, entity.Mercado.HasValue ? (object)entity.Mercado.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPosicion", DbType.Int64, entity.IdSysPosicion.HasValue ? (object)entity.IdSysPosicion.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValorPosicion", DbType.Decimal, entity.ValorPosicion.HasValue ? (object)entity.ValorPosicion.Value : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.StringFixedLength, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@TipoCambioActual", DbType.Decimal, entity.TipoCambioActual.HasValue ? (object)entity.TipoCambioActual.Value : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ValoresPosicion));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					// Custom field parameters follow the same naming rule as in Insert. The update
					// procedure must accept each one.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Obvobex.Altrix.Data.Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs whatever the row count was, so an update that touched no row
			// still leaves the entity marked unchanged.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
			
		#endregion
		
	

		/// <summary>
		/// Save and or Insert an <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> object based on it's primary key(s) and child
		/// objects/collections 
		/// </summary>
		/// <remarks>
		/// <para>Decide whether to call <see cref="Update"/> or <see cref="Insert"/> depending on the whether the target entity is new or needs updating.</para>
		/// <para> Deep saves the specified <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> object.</para>
		/// </remarks>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ValoresPosicion"/> instance.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ValoresPosicion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{						
			// A null entity is not saved and the method reports false.
			if (entity == null)
				return false;

			bool success = true;

			
			// If Deep Saving, do the Deep things
			if (!entity.IsDeleted) Save(transactionManager, entity);
			
			// run the collected child savers
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Delete operation is shallow
			if (entity.IsDeleted) Save(transactionManager, entity);
			
			deepHandles = null;
			return success;
		}
	}
}
