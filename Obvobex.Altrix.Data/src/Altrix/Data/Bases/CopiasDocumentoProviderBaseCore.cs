using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the  Data Access Logic Component for the application.
	///</summary>
	public class CopiasDocumentoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CopiasDocumento, Obvobex.Altrix.Model.CopiasDocumentoKey>
	{
		#region Private Members

		private string _connectionString = null;

		#endregion
		
		#region Custom Methods
		///<summary>
		/// Creates a new <see cref="CopiasDocumentoProviderBaseCore"/> instance.
		///</summary>
		public CopiasDocumentoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Every method reads this value when it is called, so a change applies to all later
			// calls.
			set { _connectionString = value; }
		}

		#endregion

		#region Get Methods

		///<summary>
		/// Returns all rows from the CopiasDocumento table.
		///</summary>
		public override TList<CopiasDocumento> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current connection string on every call.
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "CopiasDocumento_Get_List");
			IDataReader reader = null;
			TList<CopiasDocumento> CopiasDocumentoCollection = new TList<CopiasDocumento>();
			try 
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", CopiasDocumentoCollection));
				// Without a transaction manager, the command runs on a connection of its own
				// rather than inside a caller's transaction.
				if(transactionManager == null) 
				{	
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				else 
				{	
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				// Call Fill() to load the DataReader into the Collection
				Fill(reader, CopiasDocumentoCollection);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", CopiasDocumentoCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return CopiasDocumentoCollection;
		}

		#endregion
		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the CopiasDocumento table.
		///</summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CopiasDocumentoKey key)
		{
			// The composite key is split into its three parts, and every part must match a row for
			// it to be deleted.
			return Delete(transactionManager, key.IdEmpresa, key.TipoDocumento, key.Copia);
		}
		
		///<summary>
		///	Deletes a row from the CopiasDocumento table.
		///</summary>
		///<param name="_idEmpresa"></param>
		///<param name="_tipoDocumento"></param>
		///<param name="_copia"></param>
		///<remarks></remarks>
		public bool Delete(System.String _idEmpresa, System.String _tipoDocumento, System.Int32 _copia)
		{
			return Delete(null, _idEmpresa, _tipoDocumento, _copia);
		}
		
		///<summary>
		///	Deletes a row from the CopiasDocumento table.
		///</summary>
		///<param name="_idEmpresa"></param>
		///<param name="_tipoDocumento"></param>
		///<param name="_copia"></param>
		///<remarks></remarks>
		public bool Delete(TransactionManager transactionManager, System.String _idEmpresa, System.String _tipoDocumento, System.Int32 _copia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "CopiasDocumento_Delete");
			
			database.AddInParameter(dbCommand, "@IdEmpresa", DbType.String, _idEmpresa);
			database.AddInParameter(dbCommand, "@TipoDocumento", DbType.String, _tipoDocumento);
			database.AddInParameter(dbCommand, "@Copia", DbType.Int32, _copia);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;
			if(transactionManager == null)
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));

			// Zero affected rows means no row matched the key, and the result is false.
			if (results == 0)
				return false;

			dbCommand = null;
			
			// Any positive count of affected rows converts to true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Methods
		
		///<summary>
		/// Gets a row from the CopiasDocumento table using the PK(s) as identifiers.
		///</summary>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		public override Obvobex.Altrix.Model.CopiasDocumento Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CopiasDocumentoKey key)
		{
			// Lookup goes through the primary key index, so the result is one entity or null.
			return GetByIdEmpresaTipoDocumentoCopia(transactionManager, key.IdEmpresa, key.TipoDocumento, key.Copia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_CopiasDocumento index.
		/// </summary>
		/// <param name="_idEmpresa"></param>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_copia"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.CopiasDocumento"/> class.</returns>
		public Obvobex.Altrix.Model.CopiasDocumento GetByIdEmpresaTipoDocumentoCopia(TransactionManager transactionManager, System.String _idEmpresa, System.String _tipoDocumento, System.Int32 _copia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "CopiasDocumento_GetByIdEmpresaTipoDocumentoCopia");
			TList<CopiasDocumento> CopiasDocumentoCollection = new TList<CopiasDocumento>();
			
			database.AddInParameter(dbCommand, "@IdEmpresa", DbType.String, _idEmpresa);
			database.AddInParameter(dbCommand, "@TipoDocumento", DbType.String, _tipoDocumento);
			database.AddInParameter(dbCommand, "@Copia", DbType.Int32, _copia);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdEmpresaTipoDocumentoCopia", CopiasDocumentoCollection));
			IDataReader reader = null;
			try
			{
				if(transactionManager == null) 
				{	
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				else 
				{	
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				Fill(reader, CopiasDocumentoCollection);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdEmpresaTipoDocumentoCopia", CopiasDocumentoCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			// The lookup is by the full primary key, so one row is the normal case. No row gives
			// null, and more than one row raises a DataException rather than picking one.
			if ( CopiasDocumentoCollection.Count == 1 )
			{				
				return CopiasDocumentoCollection[0];
			}
			else if ( CopiasDocumentoCollection.Count == 0 )
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
			
		/// <summary>
		/// Fill a TList&lt;CopiasDocumento&gt; from a DataReader
		/// </summary>
		/// <param name="reader">Datareader to fill from</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<CopiasDocumento> Fill(IDataReader reader, TList<CopiasDocumento> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CopiasDocumento));
			// List change events are paused while rows are added, so bound listeners get no notice
			// per row. They are turned back on once the reader is exhausted.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				CopiasDocumento c = new CopiasDocumento();
				// Entity events are off while fields are loaded, and AcceptChanges marks the
				// loaded values as unchanged. A freshly read row therefore does not count as
				// dirty.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position 0 to 4. The procedure's select list must keep the
				// order IdEmpresa, TipoDocumento, Copia, MonedaEmpresa, IdIdioma.
				c.IdEmpresa = (string)reader[0];
				// Each key column is also stored as its Original value. Update sends both the
				// current and the Original key, so the row can still be found after the caller
				// changes a key field.
				c.OriginalIdEmpresa = c.IdEmpresa;
				c.TipoDocumento = (string)reader[1];
				c.OriginalTipoDocumento = c.TipoDocumento;
				c.Copia = (int)reader[2];
				c.OriginalCopia = c.Copia;
				c.MonedaEmpresa = (bool)reader[3];
				// IdIdioma is the only column checked for DBNull. The others are cast directly, so
				// a NULL in them raises InvalidCastException.
				c.IdIdioma = (reader.IsDBNull(4))?null:(string)reader[4];
				if(CustomFields != null)
				{
					foreach (LineaTabla field in CustomFields)
					{
						// Custom fields are read by column name. The query must return a column
						// for every custom field, or GetOrdinal throws.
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
		#endregion
		
		#region RefreshEntity Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CopiasDocumento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CopiasDocumento"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CopiasDocumento entity)
		{
			// Only the first row is read. An empty reader leaves the entity exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdEmpresa = (string)reader[0];
			// Original values are read by column name while current values are read by position.
			// The reader must satisfy both, with the key columns named and at ordinals 0 to 2.
			entity.OriginalIdEmpresa = (string)reader["IdEmpresa"];
			entity.TipoDocumento = (string)reader[1];
			entity.OriginalTipoDocumento = (string)reader["TipoDocumento"];
			entity.Copia = (int)reader[2];
			entity.OriginalCopia = (int)reader["Copia"];
			entity.MonedaEmpresa = (bool)reader[3];
			entity.IdIdioma = (reader.IsDBNull(4)) ? null : (string)reader[4];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CopiasDocumento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CopiasDocumento"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CopiasDocumento entity)
		{
			// The first row of the first table is used. An empty DataSet or table throws instead
			// of returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEmpresa = (string)dataRow["IdEmpresa"];
			entity.OriginalIdEmpresa = (string)dataRow["IdEmpresa"];
			entity.TipoDocumento = (string)dataRow["TipoDocumento"];
			entity.OriginalTipoDocumento = (string)dataRow["TipoDocumento"];
			entity.Copia = (int)dataRow["Copia"];
			entity.OriginalCopia = (int)dataRow["Copia"];
			entity.MonedaEmpresa = (bool)dataRow["MonedaEmpresa"];
			// IdIdioma is the only column allowed to be DBNull here too.
			entity.IdIdioma = Convert.IsDBNull(dataRow["IdIdioma"]) ? null : (string)dataRow["IdIdioma"];
			
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		
		#region IDeepLoadable Members

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>
		/// Use this method to load the child properties in the <see cref="IEntity"/> object.
		/// Only the properties of the <see cref="Obvobex.Altrix.Model.CopiasDocumento"/> object that are
		/// object collections are affected by this method. 
		/// </remarks>
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CopiasDocumento"/> object to load.</param>
		/// <param name="deep">A Boolean value indicating whether to recursively save child Entity's. Default is false.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> = Loads all of the Complex Type child properties of the entity.
		/// <br/><see cref="DeepLoadType.ExcludeChildren"/> = The current entity is loaded with only Foreign Key dependencies being loaded (i.e. Parent hierarchy only).
		/// </param>
		/// <param name="childTypes">
		/// <see cref="CopiasDocumento"/> Type array to Exclude|Include for deep loading. 
		/// This can be used to Limit or Increase deep loading to a particular property collection type.
		/// </param>
		/// <param name="innerList">
		/// A collection of child types for easy access.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CopiasDocumento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;		
		}
		
		#endregion
	
		#endregion
		
		#region Find Methods
		
		#region Find by DynamicSelect SqlFilterParameterCollection
		
		/// <summary>
		/// Finds rows in the datasource base of that satisfies the specified criteria.
		/// </summary>
		/// <param name="parameters">Filter parameters to query the row(s) in the datasource.</param>
		/// <param name="orderBy">SQL order by statement to sort the returned row(s) in a specific manner.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CopiasDocumento class.</returns>
		public override TList<CopiasDocumento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection mySqlParams = null;
			// A null filter becomes an empty parameter collection, so the search returns every
			// row.
			if (parameters == null)
			{
				mySqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				mySqlParams = parameters.GetParameters();
			}
			
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    
		    // The column type, filters and sort order are passed when the command is built. The
		    // SQL text therefore already refers to the parameter names added below.
		    DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "CopiasDocumento_Find_Dynamic", typeof(CopiasDocumentoColumn), mySqlParams, orderBy);
			
			TList<CopiasDocumento> CopiasDocumentoCollection = new TList<CopiasDocumento>();

			for (int i = 0; i < mySqlParams.Count; i++)
			{
				SqlFilterParameter param = mySqlParams[i];
				// Values are bound by parameter name, so each name must match the one used in the
				// generated filter text.
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", CopiasDocumentoCollection));
			
			IDataReader reader = null;
			
			try
			{
				if(transactionManager == null) 
				{	
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				else 
				{	
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				Fill(reader, CopiasDocumentoCollection);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", CopiasDocumentoCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return CopiasDocumentoCollection;

		}
		
		#endregion
		#endregion
		
		#region BulkInsert Methods
		/// <summary>
		///	Bulk Insert all new entities in the TList&lt;CopiasDocumento&gt; instance.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<CopiasDocumento> entities)
		{
			SqlBulkCopy bulkcopy = null;
			
			// With an open transaction, the bulk copy reuses its connection and transaction, so
			// the rows commit or roll back with it. Otherwise it opens its own connection and the
			// rows are written independently.
			if ( transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkcopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			else
			{
				bulkcopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so large batches get up to 6 minutes.
			bulkcopy.BulkCopyTimeout = 360;
			
			// Set the destination table name
			bulkcopy.DestinationTableName = "CopiasDocumento";
			
			DataTable dataTable = new DataTable();
			DataColumn myDataColumn;
		
			myDataColumn = dataTable.Columns.Add("IdEmpresa", typeof(System.String));
			// Nullability mirrors the entity. Only IdIdioma may be null, and a null in any other
			// column fails when the row is added to the table.
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("Copia", typeof(System.Int32));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("MonedaEmpresa", typeof(System.Boolean));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("IdIdioma", typeof(System.String));
			myDataColumn.AllowDBNull = true;


			//	Add DataColumnMapping information 
			bulkcopy.ColumnMappings.Add("IdEmpresa", "IdEmpresa");
			bulkcopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			bulkcopy.ColumnMappings.Add("Copia", "Copia");
			bulkcopy.ColumnMappings.Add("MonedaEmpresa", "MonedaEmpresa");
			bulkcopy.ColumnMappings.Add("IdIdioma", "IdIdioma");

		
			foreach (CopiasDocumento entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored, not written.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
				
					dataRow["IdEmpresa"] = entity.IdEmpresa;
					dataRow["TipoDocumento"] = entity.TipoDocumento;
					dataRow["Copia"] = entity.Copia;
					dataRow["MonedaEmpresa"] = entity.MonedaEmpresa;
					dataRow["IdIdioma"] = entity.IdIdioma;
				
					dataTable.Rows.Add(dataRow);
				}
			}
			//Write the rows in the DataTable to the destination table in SQL Server.
			try
			{
				bulkcopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkcopy.Close();
			}
			
			// States are accepted only after WriteToServer returns. If the copy throws, the
			// entities stay Added and can be sent again.
			foreach (CopiasDocumento entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalCopia = entity.Copia;
					entity.OriginalIdEmpresa = entity.IdEmpresa;
					entity.OriginalTipoDocumento = entity.TipoDocumento;
					entity.AcceptChanges();
				}
			}
		}
		#endregion 
		
		///<summary>
		/// Inserts a CopiasDocumento object into the datasource using a SqlDatabase object.
		///</summary>
		///<param name="entity">The CopiasDocumento object to insert.</param>
		///<remarks>
		///  After the <see cref="Insert(TransactionManager,CopiasDocumento)"/> method is called, the 
		///  CopiasDocumento object will be updated on return with any pertinent information provided from 
		///  the datasource such as an Id or a ModifiedDate field.
		///</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CopiasDocumento entity)
		{	
			int results = 0;
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "CopiasDocumento_Insert");
	
			// The requesting event is raised before any parameters are added. Handlers see a
			// command with no parameters, unlike Delete, which adds them first.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));

			database.AddInParameter(dbCommand, "@IdEmpresa", DbType.String, entity.IdEmpresa);
			database.AddInParameter(dbCommand, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(dbCommand, "@Copia", DbType.Int32, entity.Copia);
			database.AddInParameter(dbCommand, "@MonedaEmpresa", DbType.Boolean, entity.MonedaEmpresa);
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, entity.IdIdioma);
			TList<LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CopiasDocumento));
			if(CustomFields != null)
			{
                foreach (LineaTabla field in CustomFields)
                {
                    // Each custom field becomes a parameter named "@" plus the field name. The
                    // insert procedure must declare every such parameter or the call fails.
                    database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
                }
			}
			if(transactionManager == null)
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			
			entity.OriginalIdEmpresa = entity.IdEmpresa;
			entity.OriginalTipoDocumento = entity.TipoDocumento;
			entity.OriginalCopia = entity.Copia;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// The result is true when the insert affected at least one row.
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates an existing CopiasDocumento object in the datasource.
		/// </summary>
		/// <remarks>
		///  After the <see cref="Update(TransactionManager,CopiasDocumento)"/> method is called, the 
		///  CopiasDocumento object will be updated on return with any pertinent information provided from 
		///  the datasource such as an Id or a ModifiedDate field.
		/// </remarks>
		/// <param name="entity">The CopiasDocumento object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CopiasDocumento entity)
		{
			int results = 0;
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "CopiasDocumento_Update");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
	
			database.AddInParameter(dbCommand, "@IdEmpresa", DbType.String, entity.IdEmpresa);
			// Current and original keys are both passed, so an update can change the key itself.
			// The procedure finds the row by the Original values and writes the new ones.
			database.AddInParameter(dbCommand, "@OriginalIdEmpresa", DbType.String, entity.OriginalIdEmpresa);
			database.AddInParameter(dbCommand, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(dbCommand, "@OriginalTipoDocumento", DbType.String, entity.OriginalTipoDocumento);
			database.AddInParameter(dbCommand, "@Copia", DbType.Int32, entity.Copia);
			database.AddInParameter(dbCommand, "@OriginalCopia", DbType.Int32, entity.OriginalCopia);
			database.AddInParameter(dbCommand, "@MonedaEmpresa", DbType.Boolean, entity.MonedaEmpresa);
			database.AddInParameter(dbCommand, "@IdIdioma", DbType.String, entity.IdIdioma);
			TList<LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(CopiasDocumento));
			if(CustomFields != null)
			{
                foreach (LineaTabla field in CustomFields)
                {
                    // Same rule as Insert: the update procedure must accept one parameter per
                    // custom field, named after the field.
                    database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
                }
			}
			
			if(transactionManager == null)
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			
			// The Original key is moved to the new key only after the command runs. That way the
			// next Update on this entity targets the row under its new key.
			entity.OriginalIdEmpresa = entity.IdEmpresa;
			entity.OriginalTipoDocumento = entity.TipoDocumento;
			entity.OriginalCopia = entity.Copia;
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			// AcceptChanges runs after OnDataRequested here, so handlers still see the entity as
			// modified. Insert does the opposite and accepts changes before raising the event.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		
		#region DeepSave Methods
		
		#region IDeepSaveable Members
	
		/// <summary>
		/// Saves the <see cref="Obvobex.Altrix.Model.CopiasDocumento"/> object and its modified child properties only N Levels Deep based on the deep save rule(s).
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CopiasDocumento"/> object to save</param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType.IncludeChildren"/> = Saves all of the Complex Type child properties of the entity.
		/// <br/><see cref="DeepSaveType.ExcludeChildren"/> = The current entity is saved with only Foreign Key dependencies being saved (i.e. Parent hierarchy only).
		/// </param>
		/// <param name="childTypes">
		/// <see cref="CopiasDocumento"/> Type array to Exclude|Include for deep saving. 
		/// This can be used to Limit or Increase deep saving to a particular property collection type.
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/> object containing the inner list of child property queue.</param>
		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CopiasDocumento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			// A live entity is saved before its child handlers run. A deleted one is saved, which
			// deletes it, only after them, so dependents are handled first.
			if (!entity.IsDeleted) // Save Parent Object Graph hierarchy.
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
					
			if (entity.IsDeleted) // Delete Parent Object Graph hierarchy.
				Save(transactionManager, entity);
				
			deepHandles = null;

			return true;
		}
		#endregion
	
		#endregion
	} // end class
} // end namespace
