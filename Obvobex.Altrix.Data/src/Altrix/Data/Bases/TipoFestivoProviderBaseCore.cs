#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoFestivoProviderBase"/> implementation.
	/// It exposes methods to retrieve data from a SQL database using stored procedures.
	///</summary>
	public class TipoFestivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoFestivo, Obvobex.Altrix.Model.TipoFestivoKey>
	{
		#region Private Members
		
		private string _connectionString;
		
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="TipoFestivoProviderBaseCore"/> instance and database using the supplied connecionString.
		///</summary>
		///<param name="connectionString">The database connection string.</param>
		public TipoFestivoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
	
		#region Properties
		
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
			get { return  _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get By Index Functions
				
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList&lt;TipoFestivo&gt;"/> class.</returns>
		public override TList<TipoFestivo> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the stored string on every call, so a change to
			// ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFestivo_Get_List");
			IDataReader reader = null;
			TList<TipoFestivo> entities = new TList<TipoFestivo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entities));
				
				
				// With a transaction manager the reader runs inside that transaction; otherwise it
				// runs on its own connection.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entities));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entities;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, TipoFestivoKey key)
		{
			// Deleting by key only forwards the integer id.
			return Delete(transactionManager, key.IdTipoFestivo);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idTipoFestivo)
		{
			return Delete(null, _idTipoFestivo);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTipoFestivo)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFestivo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, _idTipoFestivo);

			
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

			// Zero affected rows means nothing matched the key; any positive count converts to
			// true.
			if (results == 0)
			{
				return false;
			}
			else
			{
			// The wrapper is cleared only on the success path; the zero-row return leaves it set.
			commandWrapper = null;
			return Convert.ToBoolean(results);
			}
		}
		
		#endregion
	
		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TipoFestivo&gt;.PrimaryKeyIndex"/> index.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		/// Lookup based on the <see cref="TipoFestivo&gt;.PrimaryKeyIndex"/> index.
		/// </remarks>
		public override Obvobex.Altrix.Model.TipoFestivo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoFestivoKey key)
		{
			// Looking up by key goes through the single-row lookup, so duplicates throw here as
			// well.
			return GetByIdTipoFestivo(transactionManager, key.IdTipoFestivo );
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TipoFestivo&gt;.PrimaryKeyIndex"/> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoFestivo">The identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		/// Lookup based on the <see cref="TipoFestivo&gt;.PrimaryKeyIndex"/> index.
		/// </remarks>
		public TipoFestivo GetByIdTipoFestivo(TransactionManager transactionManager, int _idTipoFestivo)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFestivo_GetByIdTipoFestivo");
			TList<TipoFestivo> entities = new TList<TipoFestivo>();
			
			database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, _idTipoFestivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoFestivo", entities));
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
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoFestivo", entities));
			}
			finally
			{
				if (reader != null){ reader.Close();}
				commandWrapper = null;
			}		

			if ( entities.Count == 1 )
			{
				return entities[0];
			}
			// A missing row gives null instead of an exception, so callers must test the result.
			if ( entities.Count == 0 )
				return null;
				
            // More than one row for a single key is treated as an error rather than returning the
            // first one.
            throw new DataException("Cannot find the unique instance of the class.");
		}
				
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// 	Fill the <see cref="TList&lt;TipoFestivo&gt;" /> class.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader" /> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList&lt;TipoFestivo&gt;"/> class.</returns>
		public static TList<TipoFestivo> Fill(IDataReader reader, TList<TipoFestivo> rows)
		{
		    // Custom fields are looked up once per fill and each one must be a column in the
		    // result set, because GetOrdinal throws when the name is missing.
		    TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoFestivo)); 
			// List change events are switched off while rows are added, so listeners get no
			// per-row notifications; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				TipoFestivo c  = new TipoFestivo();
				
				// Entity events are suppressed while fields are set and AcceptChanges marks the
				// entity as unchanged, so a freshly read row does not count as modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is IdTipoFestivo, 1 is TipoFestivo and 2 is
				// Color, so the procedure's column order must match.
				c.IdTipoFestivo = (System.Int32)reader[0];
				c.OriginalIdTipoFestivo = c.IdTipoFestivo;
				// Only the name column is checked for DBNull; a null in the key or Color column
				// makes the cast throw.
				c.TipoFestivo = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.Color = (System.Int32)reader[2];				
			
				if (customFields != null)
				{				
					foreach (LineaTabla customField in customFields)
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

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoFestivo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoFestivo"/> object used to retrieve the data from the source.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoFestivo entity)
		{
			// With no row the entity is left unchanged and AcceptChanges is not called, so its
			// change tracking stays as it was.
			if (!reader.Read())
				return;

			entity.IdTipoFestivo = (System.Int32)reader[0];
			// The original key is read by column name while the current key is read by ordinal 0,
			// so both must resolve to the same column for the pair to start out equal.
			entity.OriginalIdTipoFestivo = (System.Int32)reader["IdTipoFestivo"];
			entity.TipoFestivo = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Color = (System.Int32)reader[2];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoFestivo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoFestivo"/> object used to retrieve the data from the source.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoFestivo entity)
		{
			// Reads only the first row of the first table; an empty DataSet throws, unlike the
			// reader overload, which returns when there is no row.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdTipoFestivo = (System.Int32)dataRow["IdTipoFestivo"];
			entity.OriginalIdTipoFestivo = (System.Int32)dataRow["IdTipoFestivo"];
			entity.TipoFestivo = Convert.IsDBNull(dataRow["TipoFestivo"]) ? null : (System.String)dataRow["TipoFestivo"];
			entity.Color = (System.Int32)dataRow["Color"];
			
			entity.AcceptChanges();
		}

		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections 1 level Deep, this will only load for example
		/// 'Composite Properites' (i.e. Properties within Property).. use the Deep+Type overloaded method to control
		/// the exact depth that is to be achieved.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Target <see cref="Obvobex.Altrix.Model.TipoFestivo"/> as a target to load DeepLoad.</param>
		/// <param name="deep">Boolean. True if we want to include all child property levels.</param>
		/// <param name="deepLoadType">We can speficy either to Include or Exclude certain property types</param>
		/// <param name="childTypes">Type array to Include or Exclude from load. Only used if <see cref="DeepLoadType"/> is set to Include or Exclude</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoFestivo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored rather than throwing.
			if (entity == null)
			{
				return;
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region FichajeCollection
			// The string names the collection as both a type and a property, and the check also
			// uses innerList, which is shared across the recursion.
			if (CanDeepLoad(entity, "List<Fichaje>|FichajeCollection", deepLoadType, innerList))
			{
				entity.FichajeCollection = DataRepository.FichajeProvider.GetByIdTipoFestivo(transactionManager, entity.IdTipoFestivo);

				// Child collections are queued and loaded after both direct collections are
				// filled; an empty collection is not recursed into.
				if (deep && entity.FichajeCollection.Count > 0)
				{
					deepHandles.Add("FichajeCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Fichaje>) DataRepository.FichajeProvider.DeepLoad,
					new object[] { transactionManager, entity.FichajeCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			#region FechaCalendarioCollection
			if (CanDeepLoad(entity, "List<FechaCalendario>|FechaCalendarioCollection", deepLoadType, innerList))
			{
				entity.FechaCalendarioCollection = DataRepository.FechaCalendarioProvider.GetByIdTipoFestivo(transactionManager, entity.IdTipoFestivo);

				if (deep && entity.FechaCalendarioCollection.Count > 0)
				{
					deepHandles.Add("FechaCalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.FechaCalendario>) DataRepository.FechaCalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.FechaCalendarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Load all collections recursively only if needed
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				// multicast delegate
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion 
	
		#region Find Methods

		#region Find by IFilterParameterCollection

		/// <summary>
		/// Finds rows in the datasource that satisfy the specified criteria.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the supplied <see cref="SqlFilterParameterCollection" />.
		/// Values are AND'ed in get the where criteria.
		/// </remarks>
		/// <param name="parameters">Contains the parameters used when performing the select.</param>
		/// <returns>A <see cref="TList&lt;Entity&gt;"/> class.</returns>
		/// <param name="transactionManager"></param>
		/// <param name="orderBy"></param>
		public override TList<TipoFestivo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myParams = null;
			// A null filter becomes an empty collection, so Find with no criteria returns every
			// row.
			if (parameters == null)
			{
				myParams = new SqlFilterParameterCollection();
			}
			else
			{
				myParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, the filter parameters and the ordering are all passed to the
			// command builder for the dynamic procedure; each filter parameter is then added as an
			// input parameter by its own name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFestivo_Find_Dynamic", typeof(TipoFestivoColumn), myParams, orderBy);

			foreach(SqlFilterParameter parameter in myParams)
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}	
			TList<TipoFestivo> entities = new TList<TipoFestivo>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entities));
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
				
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entities));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entities;
		}

		
		#endregion
		#endregion

		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts a list of <see cref="Obvobex.Altrix.Model.TipoFestivo"/> objects.
		/// <para>
		/// Only the entities in the <c>Added</c> state are written.
		/// </para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list of <see cref="Obvobex.Altrix.Model.TipoFestivo"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoFestivo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A manager that exists but is not open falls through to a separate connection, so the
			// copy then runs outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which would otherwise be skipped.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoFestivo";
			
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			// Create Columns
			
			dataColumn = dataTable.Columns.Add("IdTipoFestivo", typeof(System.Int32));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("TipoFestivo", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Color", typeof(System.Int32));
			dataColumn.AllowDBNull = false;

			
			// Create Column Mappings
			bulkCopy.ColumnMappings.Add("IdTipoFestivo", "IdTipoFestivo");
			bulkCopy.ColumnMappings.Add("TipoFestivo", "TipoFestivo");
			bulkCopy.ColumnMappings.Add("Color", "Color");

			// Create Rows
			foreach(TipoFestivo entity in entities)
			{
				// Only Added entities become rows; unchanged and modified ones in the same list
				// are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["IdTipoFestivo"] = entity.IdTipoFestivo;
					dataRow["TipoFestivo"] = entity.TipoFestivo;
					dataRow["Color"] = entity.Color;

					dataTable.Rows.Add(dataRow);
				}
			}

			// Finally Write the bulk data into the database.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// accept changes on the inserted entities
			foreach(TipoFestivo entity in entities)
			{
				// The state is tested again because only the entities that were copied should be
				// accepted.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoFestivo = entity.IdTipoFestivo;
					entity.AcceptChanges();
				}
			}
		}

		#endregion
		#region Insert Methods
		
		///<summary>
		///	Inserts a <see cref="TipoFestivo"/> object.
		///</summary>
		///<param name="entity">A <see cref="TipoFestivo"/> object.</param>
        ///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, TipoFestivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFestivo_Insert");

			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, entity.IdTipoFestivo);
			database.AddInParameter(commandWrapper, "@TipoFestivo", DbType.String, entity.TipoFestivo);
			database.AddInParameter(commandWrapper, "@Color", DbType.Int32, entity.Color);
			
			// Each custom field adds a parameter named "@" plus the field name, so the procedure
			// must declare a parameter with that same name.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoFestivo));
			if (customFields != null)
			{				
				foreach (LineaTabla customField in customFields)
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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

			
			// After an insert, the original key is set to the current key so that a later update
			// targets this row.
			entity.OriginalIdTipoFestivo = entity.IdTipoFestivo;
			
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when at least one row was affected; no check is made before
			// AcceptChanges, so the entity is marked clean even if zero rows were written.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
        
		///<summary>
		///	Updates an existing <see cref="TipoFestivo"/> object.
		///</summary>
		///<param name="entity">A <see cref="TipoFestivo"/> object.</param>
        ///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Update(TransactionManager transactionManager, TipoFestivo entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFestivo_Update");
	
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
	
			
			database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, entity.IdTipoFestivo);
			// Both keys are sent so the procedure can find the row by its old key even when
			// IdTipoFestivo has changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoFestivo", DbType.Int32, entity.OriginalIdTipoFestivo);
			database.AddInParameter(commandWrapper, "@TipoFestivo", DbType.String, entity.TipoFestivo);
			database.AddInParameter(commandWrapper, "@Color", DbType.Int32, entity.Color);
			
			// Extra fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoFestivo));
			if (customFields != null)
			{				
				foreach (LineaTabla customField in customFields)
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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

			
			// The original key follows the new key, so the next update uses the key now stored in
			// the database.
			entity.OriginalIdTipoFestivo = entity.IdTipoFestivo;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Here AcceptChanges runs after the Requested event, so handlers still see the
			// entity's pending state; the order differs from Insert.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Save Deep Methods
		/// <summary>
		/// Deep Save (Update) the <see cref="TipoFestivo"/> object Deeply.
		/// <para>If <see cref="AbstractEntity.IsNew"/> is true, performs an <c>insert</c>.<br/>
		/// If <see cref="AbstractEntity.IsNew"/> is false, performs an <c>update</c>.</para>
		/// </summary>
		/// <remarks>
		/// <para>If set to <see cref="DeepSaveType.ExcludeChildren" />, will ignore the <paramref name="childTypes" />. If set to <see cref="DeepSaveType.IncludeChildren" />, will 
		/// save only the object types included in the <paramref name="childTypes" /> array. For example, if the object has a Composite property that you do not 
		/// wish to save when the object is saved, set this value to <see cref="DeepSaveType.ExcludeChildren" /> and leave the 
		/// property type out of the <paramref name="childTypes" /> array. To save <i>only</i> the Composite property, set this value to <see cref="DeepSaveType.IncludeChildren" />
		/// and include only the Property type in the <paramref name="childTypes" /> array. To include all properties except the Composite property, 
		/// set this value to <see cref="DeepSaveType.ExcludeChildren" /> and use the <paramref name="childTypes" /> array to specify only the Composite property. (You can
		/// set this guy to  <see cref="DeepLoadType.ExcludeChildren" /> and still get applicable parent objects.) </para>
		/// </remarks>
		/// <returns>Returns true if operation succeeds.</returns>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Target <see cref="Obvobex.Altrix.Model.TipoFestivo"/> as a target to Save DeepLoad.</param>
		/// <param name="deepSaveType">We can speficy either to Include or Exclude certain property types</param>
		/// <param name="childTypes">Type array to Include or Exclude from save. Only used if <see cref="DeepLoadType"/> is set to Include or Exclude</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, TipoFestivo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}

			// A live parent is saved first so that its IdTipoFestivo is set before it is copied
			// into the children below.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity); 
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region FichajeCollection
			if (CanDeepSave(entity.FichajeCollection, "List<Fichaje>|FichajeCollection", deepSaveType, innerList))
			{
				foreach (Fichaje curFichaje in entity.FichajeCollection)
				{
					// A child that points to its own TipoFestivo object takes the key from that
					// object; otherwise it is reparented to this entity.
					if(curFichaje.IdTipoFestivoSource != null)
					{
						curFichaje.IdTipoFestivo = curFichaje.IdTipoFestivoSource.IdTipoFestivo;
					}
					else
					{
						curFichaje.IdTipoFestivo = entity.IdTipoFestivo;
					}
				}

				// The child save also runs when the collection is empty but still holds deleted
				// items, so that removals reach the database.
				if (entity.FichajeCollection.Count > 0 || entity.FichajeCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FichajeCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Fichaje >) DataRepository.FichajeProvider.DeepSave,
					new object[] { transactionManager, entity.FichajeCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region FechaCalendarioCollection
			if (CanDeepSave(entity.FechaCalendarioCollection, "List<FechaCalendario>|FechaCalendarioCollection", deepSaveType, innerList))
			{
				foreach (FechaCalendario curFechaCalendario in entity.FechaCalendarioCollection)
				{
					if(curFechaCalendario.IdTipoFestivoSource != null)
					{
						curFechaCalendario.IdTipoFestivo = curFechaCalendario.IdTipoFestivoSource.IdTipoFestivo;
					}
					else
					{
						curFechaCalendario.IdTipoFestivo = entity.IdTipoFestivo;
					}
				}

				if (entity.FechaCalendarioCollection.Count > 0 || entity.FechaCalendarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FechaCalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< FechaCalendario >) DataRepository.FechaCalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.FechaCalendarioCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Save all collections recursively only if needed
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				// multicast delegate
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}

			// A deleted parent is saved only after its children have been processed, so that
			// dependent clock-in and calendar rows are handled before the parent row is removed.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity); 
			}
			deepHandles = null;
			return true;
		}
		#endregion 
		
	} // end class
	
	#region TipoFestivoFilterBuilder
	/// <summary>
	/// Class to aid in the creation of complex dynamic queries.
	/// </summary>
	/// <remarks>
	/// SqlFilterBuilder&lt;TipoFestivoColumn&gt; consists of:
	/// <list type="bullet">
	/// <item>
	/// <term>Quick AND</term>
	/// <description>
	/// <para>For example:</para>
	/// <para><tt>
	/// SqlFilterBuilder&lt;TipoFestivoColumn&gt; filter = new SqlFilterBuilder&lt;TipoFestivoColumn&gt;();<br/>
	/// filter.AppendEquals(TipoFestivoColumn.ColumnX, "SearchTerm");<br/>
	/// filter.AppendEquals(TipoFestivoColumn.ColumnY, "SearchTerm");<br/>
	/// filter.AppendEquals(TipoFestivoColumn.ColumnZ, "SearchTerm");<br/>
	/// string whereClause = filter.ToString();
	/// </tt></para>
	/// Returns: "Where [ColumnX] = "SearchTerm" And [ColumnY] = "SearchTerm" And [ColumnZ] = "SearchTerm""
	/// </description>
	/// </item>
	/// <item>
	/// <term>Quick OR</term>
	/// <description>
	/// <para>For example:</para>
	/// <para><tt>
	/// SqlFilterBuilder&lt;TipoFestivoColumn&gt; filter = new SqlFilterBuilder&lt;TipoFestivoColumn&gt;();<br/>
	/// filter.AppendNotEquals(TipoFestivoColumn.ColumnX, "SearchTerm");<br/>
	/// filter.AppendNotEquals(TipoFestivoColumn.ColumnY, "SearchTerm");<br/>
	/// filter.AppendNotEquals(TipoFestivoColumn.ColumnZ, "SearchTerm");<br/>
	/// string whereClause = filter.ToString();
	/// </tt></para>
	/// Returns: "Where [ColumnX] != "SearchTerm" OR [ColumnY] != "SearchTerm" OR [ColumnZ] != "SearchTerm""
	/// </description>
	/// </item>
	/// <item>
	/// <term>Complex AND Supports Parenthesis Grouping</term>
	/// <description>
	/// <para>For example:</para>
	/// <para><tt>
	/// SqlFilterBuilder&lt;TipoFestivoColumn&gt; filter = new SqlFilterBuilder&lt;TipoFestivoColumn&gt;();<br/>
	/// filter.AppendEquals(TipoFestivoColumn.ColumnW, "Search");<br/>
	/// filter.Append(FilterOperator.OpenParen);<br/>
	/// filter.AppendIsNull(TipoFestivoColumn.ColumnX);<br/>
	/// filter.AppendOr();<br/>
	/// filter.AppendMoreThan(TipoFestivoColumn.ColumnX, 9000);<br/>
	/// filter.Append(FilterOperator.CloseParen);<br/>
	/// filter.AppendEquals(TipoFestivoColumn.ColumnZ, "Term");<br/>
	/// string whereClause = filter.ToString();
	/// </tt></para>
	/// Returns: "Where [ColumnW] = "Search" And ([ColumnX] IS NULL Or [ColumnX] > 9000) And [ColumnZ] = "Term""
	/// </description>
	/// </item>
	/// <item>
	/// <term>Complex OR Supports Parenthesis Grouping</term>
	/// <description>
	/// <para>For example:</para>
	/// <para><tt>
	/// SqlFilterBuilder&lt;TipoFestivoColumn&gt; filter = new SqlFilterBuilder&lt;TipoFestivoColumn&gt;();<br/>
	/// filter.AppendNotEquals(TipoFestivoColumn.ColumnW, "Search");<br/>
	/// filter.AppendOr();<br/>
	/// filter.Append(FilterOperator.OpenParen);<br/>
	/// filter.AppendIsNotNull(TipoFestivoColumn.ColumnX);<br/>
	/// filter.AppendAnd();<br/>
	/// filter.AppendLessThan(TipoFestivoColumn.ColumnX, 9000);<br/>
	/// filter.Append(FilterOperator.CloseParen);<br/>
	/// filter.AppendNotEquals(TipoFestivoColumn.ColumnZ, "Term");<br/>
	/// string whereClause = filter.ToString();
	/// </tt></para>
	/// Returns: "Where [ColumnW] != "Search" Or ([ColumnX] IS NOT NULL And [ColumnX] &lt; 9000) And [ColumnZ] != "Term""
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	[CLSCompliant(true)]
	public class TipoFestivoFilterBuilder : SqlFilterBuilder<TipoFestivoColumn>
	{	
	
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TipoFestivoFilterBuilder"/> class for a dynamic query.
		///</summary>		
		public TipoFestivoFilterBuilder() : base() {}
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoFilterBuilder"/> class for a dynamic query.
		/// </summary>
		/// <param name="ignoreCase">Indicate whether or not case should be ignored in queries where criteria is passed in.</param>
		/// <remarks>
		/// If true, all queries will be performed using case insenstive searching. Depending on your database model, the SQL query
		/// may or may not be index. <br/>For example, using SQL Server, if this property is true, queries will be created using the 
		/// ToUpper() to ignonre case. This will cause an index scan instead of an index seek. If this property is false, the index
		/// will be used and query will occur far faster.
		/// </remarks>
		public TipoFestivoFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoFilterBuilder"/> class for a dynamic query.
		/// </summary>
		/// <param name="ignoreCase">Indicate whether or not case should be ignored in queries where criteria is passed in.</param>
		/// <param name="useAnd">Indicate whether the builder should return an AND expression (true) or OR expression (false) when switching parameters of the builder.</param>
		/// <remarks>
		/// If true, all queries will be performed using case insenstive searching. Depending on your database model, the SQL query
		/// may or may not be index. <br/>For example, using SQL Server, if this property is true, queries will be created using the 
		/// ToUpper() to ignonre case. This will cause an index scan instead of an index seek. If this property is false, the index
		/// will be used and query will occur far faster.
		/// </remarks>
		public TipoFestivoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion
	}
	#endregion
	
	
	#region TipoFestivoParameterBuilder
	/// <summary>
	/// Class used to load SQL parameters into the <see cref="TipoFestivoFilterBuilder"/> for parameterized SQL generation.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoFestivoParameterBuilder : ParameterizedSqlFilterBuilder<TipoFestivoColumn>
	{	
	
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TipoFestivoFilterBuilder"/> class for a dynamic query.
		///</summary>		
		public TipoFestivoParameterBuilder() : base() {}
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoFilterBuilder"/> class for a dynamic query.
		/// </summary>
		/// <param name="ignoreCase">Indicate whether or not case should be ignored in queries where criteria is passed in.</param>
		/// <remarks>
		/// If true, all queries will be performed using case insenstive searching. Depending on your database model, the SQL query
		/// may or may not be index. <br/>For example, using SQL Server, if this property is true, queries will be created using the 
		/// ToUpper() to ignonre case. This will cause an index scan instead of an index seek. If this property is false, the index
		/// will be used and query will occur far faster.
		/// </remarks>
		public TipoFestivoParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoFilterBuilder"/> class for a dynamic query.
		/// </summary>
		/// <param name="ignoreCase">Indicate whether or not case should be ignored in queries where criteria is passed in.</param>
		/// <param name="useAnd">Indicate whether the builder should return an AND expression (true) or OR expression (false) when switching parameters of the builder.</param>
		/// <remarks>
		/// If true, all queries will be performed using case insenstive searching. Depending on your database model, the SQL query
		/// may or may not be index. <br/>For example, using SQL Server, if this property is true, queries will be created using the 
		/// ToUpper() to ignonre case. This will cause an index scan instead of an index seek. If this property is false, the index
		/// will be used and query will occur far faster.
		/// </remarks>
		public TipoFestivoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion
	}
	#endregion
	
} // end namespace
