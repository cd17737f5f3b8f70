#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;

using SqlBulkCopy = System.Data.SqlClient.SqlBulkCopy;
using SqlBulkCopyOptions = System.Data.SqlClient.SqlBulkCopyOptions;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoFormacionProviderBase"/> implementation.
	/// It exposes predefined virtual methods that can be overridden in any derived class.
	///</summary>
	public class TipoFormacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoFormacion, Obvobex.Altrix.Model.TipoFormacionKey>
	{		
		#region Connection
		private string _connectionString;

		/// <summary>
		///  Constructor of this instance
		/// </summary>
		public TipoFormacionProviderBaseCore(string connectionString)
			{
				this._connectionString = connectionString;
			}

		/// <summary>
		/// Changing this value affects later calls only, since every method builds a new
		/// SqlDatabase from the current string; it also changes the bulk copy connection when no
		/// transaction is open.
		/// </summary>
		public string ConnectionString
		{
	        	get { return _connectionString; }
	        	set { this._connectionString = value; }
		}		
		#endregion

		#region Get Methods

		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a <see cref="TList&lt;TipoFormacion&gt;"/> with all rows.</returns>
		public override TList<TipoFormacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFormacion_Get_List");
			IDataReader dataReader = null;
			TList<TipoFormacion> rows = new TList<TipoFormacion>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion
		
		#region Delete Methods

		#region Delete Functions

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="_idTipoFormacion">The field to serve as the search criteria.</param>
		/// <remarks>Deletes based on the primary key(s) of the <c>TipoFormacion</c> object. If the primary key was changed, an error will occur while attempting to delete.</remarks>
		/// <returns>Returns true if operation succeeded otherwise, false.</returns>
		public bool Delete(int _idTipoFormacion)
		{
			return Delete(null, _idTipoFormacion);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTipoFormacion">The field to serve as the search criteria.</param>		
		/// <remarks>Deletes based on the primary key(s) of the <c>TipoFormacion</c> object. If the primary key was changed, an error will occur while attempting to delete.</remarks>
		/// <returns>Returns true if operation succeeded otherwise, false.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTipoFormacion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFormacion_Delete");

			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, _idTipoFormacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete") );

			int results = 0;
			if(transactionManager != null)
			{
		        results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
		        results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete") );
			
			// Zero affected rows means nothing matched the key, so false is returned; any non-zero
			// count converts to true.
			if (results == 0) return false;
            
            commandWrapper = null;
	        if (System.Convert.ToBoolean(results)) return true; else return false;
		}
	    
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) of the <c>TipoFormacion</c> object. If the primary key was changed, an error will occur while attempting to delete.</remarks>
		/// <returns>Returns true if operation succeeded otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoFormacionKey key)
		{		
			return Delete(transactionManager, key.IdTipoFormacion);
		}
		
		#endregion		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.TipoFormacion"/> instance from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <remarks>This method makes use of the primary key(s) of the <c>TipoFormacion</c>.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoFormacion"/> class.</returns>
		public override Obvobex.Altrix.Model.TipoFormacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoFormacionKey key)
		{
			return GetByIdTipoFormacion(transactionManager, key.IdTipoFormacion);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>UC_TipoFormacion_Id</c> unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoFormacion">Collection of 'TipoFormacion.IdTipoFormacion'.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoFormacion"/> class.</returns>
		public Obvobex.Altrix.Model.TipoFormacion GetByIdTipoFormacion(TransactionManager transactionManager, int _idTipoFormacion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFormacion_GetByIdTipoFormacion");
			TList<TipoFormacion> tmpList = new TList<TipoFormacion>();
			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, _idTipoFormacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoFormacion", tmpList));
			IDataReader dataReader = null;

			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoFormacion", tmpList));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}

			TipoFormacion retVal = null;
			// Exactly one row gives the entity and no rows gives null; more than one row for a
			// single key raises a DataException instead of picking one.
			if (tmpList.Count == 1)
			{
				retVal = tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			return retVal;
		}		
				
		#endregion
		#region Fill 
			
		/// <summary>
		/// Fills a <see cref="TList&lt;TipoFormacion&gt;"/> from a <see cref="IDataReader"/> with customized fields.
		/// </summary>
		/// <remarks>
		/// Behavior is as follows:
		/// <list type="number">
		/// <item>
		/// <description>DataReader can not be closed.</description>
		/// </item>
		/// <item>
		/// <description>DataReader read one row, after consumption is closed.</description>
		/// </item>
		/// </list>
		/// </remarks>
		public static TList<TipoFormacion> Fill(IDataReader reader, TList<TipoFormacion> rows)
		{
			// Get include custom information
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoFormacion));
			// List change events are switched off while rows are appended and switched back on
			// after the loop, so listeners are not notified once per row during a load.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{	
				TipoFormacion c = new TipoFormacion();
				// Entity events stay suppressed while fields are assigned, so loading from the
				// reader does not look like user edits; AcceptChanges then marks the entity
				// unchanged before events are re-enabled.
				c.SuppressEntityEvents = true;
				// Reader columns are read by position, enum value minus one, so the procedure must
				// return IdTipoFormacion, TipoFormacion and Observaciones first, in that order;
				// for example an enum value of 1 reads ordinal 0.
				c.IdTipoFormacion = (System.Int32)reader[((int)TipoFormacionColumn.IdTipoFormacion - 1)];
				// The original key is recorded as loaded, so a later Update can find the row even
				// if IdTipoFormacion is changed in memory.
				c.OriginalIdTipoFormacion = c.IdTipoFormacion;
				c.TipoFormacion = (System.String)reader[((int)TipoFormacionColumn.TipoFormacion - 1)];
				c.Observaciones = (reader.IsDBNull(((int)TipoFormacionColumn.Observaciones - 1)))?null:(System.String)reader[((int)TipoFormacionColumn.Observaciones - 1)];
				// Load custom properties
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Each custom field is looked up by column name, so every field listed for
						// TipoFormacion must come back as a column of the same name, or GetOrdinal
						// throws partway through the fill.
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoFormacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="IDataReader"/> will remain open when the function completes.
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, TipoFormacion entity)
		{
			// nothing to refresh if reader is empty
			if ( ! reader.Read() ) return;
			
			entity.IdTipoFormacion = (System.Int32)reader[((int)TipoFormacionColumn.IdTipoFormacion - 1)];
			entity.OriginalIdTipoFormacion = (System.Int32)reader["IdTipoFormacion"];
			entity.TipoFormacion = (System.String)reader[((int)TipoFormacionColumn.TipoFormacion - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)TipoFormacionColumn.Observaciones - 1)))?null:(System.String)reader[((int)TipoFormacionColumn.Observaciones - 1)];
			entity.AcceptChanges();			
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoFormacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TipoFormacion entity)
		{
			// Only the first row of the first table is used, so an empty result set throws instead
			// of leaving the entity as it was.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoFormacion = (System.Int32)dataRow["IdTipoFormacion"];
			entity.OriginalIdTipoFormacion = (System.Int32)dataRow["IdTipoFormacion"];
			entity.TipoFormacion = (System.String)dataRow["TipoFormacion"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.AcceptChanges();
		}
		#endregion Fill
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// The amount of <see cref="IEntity"/> objects to load is based on the <see cref="DeepLoadType"/>
		/// and <see cref="DeepSession"/> parameters.
		///		
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="TipoFormacion"/> object to load.</param>
		/// <param name="deep">Boolean. A value false, is the equivalent of a Load operation. A value of true, signifies a DeepLoad operation.</param>
		/// <param name="deepLoadType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A strongly typed <see cref="DeepSession"/> object that is the list of current objects being processed. Used to prevent Cyclical Operations.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoFormacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region Collections			

			#region List<Formacion>
			if (CanDeepLoad(entity, "List<Formacion>|FormacionCollection", deepLoadType, innerList))
			{
				// The child list is always replaced with a fresh query result, discarding any
				// children already held in memory.
				entity.FormacionCollection = DataRepository.FormacionProvider.GetByIdTipoFormacion(transactionManager, entity.IdTipoFormacion);

				// Child deep loads are queued and run only after both collections are set, and
				// only when deep is true and the collection is not empty.
				if (deep && entity.FormacionCollection.Count > 0)
				{
					deepHandles.Add("FormacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Formacion>) DataRepository.FormacionProvider.DeepLoad,
					new object[] { transactionManager, entity.FormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AccionFormativa>
			if (CanDeepLoad(entity, "List<AccionFormativa>|AccionFormativaCollection", deepLoadType, innerList))
			{
				entity.AccionFormativaCollection = DataRepository.AccionFormativaProvider.GetByIdTipoFormacion(transactionManager, entity.IdTipoFormacion);

				if (deep && entity.AccionFormativaCollection.Count > 0)
				{
					deepHandles.Add("AccionFormativaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<AccionFormativa>) DataRepository.AccionFormativaProvider.DeepLoad,
					new object[] { transactionManager, entity.AccionFormativaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#endregion
			
			
			#region ProcessChildren

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The stored argument array must match the DeepLoad parameter order exactly,
				// because DynamicInvoke binds the arguments by position.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
    
			#endregion			

			deepHandles = null;
		}

		#endregion DeepLoad Methods
		
		#region Find Methods
			
		/// <summary>
		/// Gets rows from the datasource based on a parameter filter. 
		/// </summary>
		/// <remarks>
		/// <para>The <see cref="SqlFilterParameter">SqlFilterParameters</see> used in this filter are strongly typed. This allows to use the code-generated values. Each table generated, also generates member variables of type <see cref="SqlFilterParameter"/>.</para> 
		/// 
		/// <para>Example : <c>SqlFilterParameter paramIdFilter =</c>
		/// <br/>
		/// <c>	new SqlFilterParameter(NorthwindTableMap.IdFilter, 2, (int)SqlFilterOperators.GreatherThan);</c>
		/// <br/></para>
		///
		/// <para>Filtering is a DataAccessLayer operation. It filters data items from a DataSource before entities are constructed.
		/// The SqlFilterParameterCollection allows multiple SQL Parameters to be submitted for greater efficiency. 
		/// This greatly reduces the number of times the Database must be hit. This filtering returns a disconnected set of Entities.
		/// New up TList'T', pass it in as the rows parameter, to keep the results out of Session. 
		/// </para>
		/// 
		/// <para>The orderByClause specifies the sort order.</para> 
		/// 
		/// <para>The <see cref="TransactionManager"/> allows this method to be enlisted in transactions.</para>
		/// 
		/// </remarks>
		/// <example>
		/// This method in called in <see cref="TipoFormacionService.Find(TransactionManager,IFilterParameterCollection,string)" />
		/// <code>
		///	<see cref="SqlFilterParameterCollection">SqlFilterParameterCollection</see> myFilterPC = new <see cref="SqlFilterParameterCollection">SqlFilterParameterCollection</see>();
		///	myFilterPC.Add(<see cref="TipoFormacionColumn.TipoFormacion">NorthwindTableMap.IdFilter</see>, <see cref="MatchFunction.GreaterThan">MatchFunction.GreaterThan</see>, 2);
		///	TList&lt;Category&gt; myTCol = DataRepository.CategoryProvider.Find(myFilterPC, "CategoryName ASC, IdFilter DESC", transactionManager);
		/// </code>
		/// </example>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> with parameters to use in the selection filter.</param>
		/// <param name="orderBy">An expression to order the result set in.</param>
		/// <returns>A <see cref="TList&lt;TipoFormacion&gt;"/> that matches the selection filter.</returns>
		public override TList<TipoFormacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get custom parameter collection via new mechanism
			SqlFilterParameterCollection customParameters = null;
			// A null filter collection becomes an empty one, so the procedure runs with no filter
			// parameters instead of throwing.
			if ( parameters == null )
				customParameters = new SqlFilterParameterCollection();
			else
				customParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFormacion_Find_Dynamic", typeof(TipoFormacionColumn), customParameters, orderBy);
			SqlFilterParameter customParam;
			
			// create an instance of TList<> to store results
			TList<TipoFormacion> tmpRows = new TList<TipoFormacion>();
				
			// add statement to command object, use filter param to get value			
			for ( int i=0; i < customParameters.Count; i++ )
			{
				customParam = customParameters[i];
				// Each filter value is bound as a typed parameter under the name the filter
				// supplies, matching the command built from the same collection.
				database.AddInParameter(commandWrapper, customParam.Name, customParam.DbType, customParam.GetValue());
			}
			
			// fire event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpRows));
			
			IDataReader dataReader = null;
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, tmpRows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpRows));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmpRows;
		}
			
		
		#endregion Find Methods
		
		#region BulkInsert
		/// <summary>
		/// Method for performing fast bulk inserts
		/// Note: this method uses the underlying SqlBulkCopy object, so only newly added entities are written
		/// and the data may be saved even if the changes are not committed on the transaction which normal commands do respect.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Source data for bulk insert operation.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoFormacion> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// With an open transaction the bulk copy reuses its connection and transaction;
			// otherwise it opens its own connection from the connection string and is not enlisted
			// in any caller's work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = (transactionManager.TransactionObject.Connection as SqlConnection);
				SqlTransaction trans = (transactionManager.TransactionObject as SqlTransaction);
				// CheckConstraints makes the server enforce table constraints on the copied rows,
				// so a violating row fails the WriteToServer call.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so a copy running longer than 360 seconds, six minutes,
			// is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoFormacion";
			
			DataTable table = new DataTable();
						
			DataColumn dataColumn;

			// IdTipoFormacion is copied from the entity as given, so each added entity must
			// already carry its key value.
			dataColumn = table.Columns.Add("IdTipoFormacion", typeof (System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("TipoFormacion", typeof (System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("Observaciones", typeof (System.String));
			dataColumn.AllowDBNull = true;
	
			bulkCopy.ColumnMappings.Add("IdTipoFormacion", "IdTipoFormacion");
			bulkCopy.ColumnMappings.Add("TipoFormacion", "TipoFormacion");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");


			foreach(TipoFormacion entity in entities) 
			{
				// Only entities in the Added state are copied; modified, unchanged or deleted
				// entities in the same list are skipped and are not written by this method.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = table.NewRow();
				
				row["IdTipoFormacion"] = entity.IdTipoFormacion;
				row["TipoFormacion"] = entity.TipoFormacion;
				// A null Observaciones is stored in the nullable column; the other two columns
				// reject nulls when the row is added.
				row["Observaciones"] = entity.Observaciones;
				
				table.Rows.Add(row);
				
			}

			// All added rows go to the server in one call; AcceptChanges runs only afterwards, so
			// if the copy throws the entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			// The Added state is tested again because AcceptChanges is what leaves that state, so
			// this loop must stay after WriteToServer.
			foreach(TipoFormacion entity in entities) 
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.OriginalIdTipoFormacion = entity.IdTipoFormacion;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.TipoFormacion"/> object into the database. 
		/// </summary>
		/// <remarks>
		/// This method will execute an INSERT INTO SQL statement in the database through the insert stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoFormacion"/> object to insert.</param>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoFormacion entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFormacion_Insert");


			OnDataRequesting(new CommandEventArgs(commandWrapper,"Insert", entity) );
			
			// The key is passed in as a value, so the insert procedure takes the caller's
			// IdTipoFormacion rather than generating one.
			database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, entity.IdTipoFormacion);
			database.AddInParameter(commandWrapper, "@TipoFormacion", DbType.String, entity.TipoFormacion);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);

			// get custom properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoFormacion));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Every custom field becomes a parameter named after its column, so the insert
					// procedure must accept a parameter for each configured field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

			// Refresh Original Identifier
			entity.OriginalIdTipoFormacion = entity.IdTipoFormacion;
			// AcceptChanges runs even when the procedure reports zero affected rows, so the entity
			// looks saved whatever the return value.
			entity.AcceptChanges();

            OnDataRequested(new CommandEventArgs(commandWrapper,"Insert", entity) );
            
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.TipoFormacion"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoFormacion"/> object to update.</param>
		/// <returns>Returns true if operation was successful.</returns>
		/// <remarks>
		/// This method will execute an UPDATE SQL command in the database. Use this method when you have primary key 
		/// values and you wish to update those values you need to pass an instance of the object as well as the original values. If you've 
		/// only changed the Entity and wish to update the property on the database pass only the Entity.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoFormacion entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoFormacion_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper,"Update", entity) );
			
				database.AddInParameter(commandWrapper, "@IdTipoFormacion", DbType.Int32, entity.IdTipoFormacion);
			// Both the current and the original key are sent, which lets the update procedure
			// change the primary key by locating the row through the original one.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoFormacion", DbType.Int32, entity.OriginalIdTipoFormacion);
			database.AddInParameter(commandWrapper, "@TipoFormacion", DbType.String, entity.TipoFormacion);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);

			// get custom properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoFormacion));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// The update procedure must accept the same custom-field parameters as the
					// insert procedure.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// Refresh Original Identifier
			entity.OriginalIdTipoFormacion = entity.IdTipoFormacion;

			
            OnDataRequested(new CommandEventArgs(commandWrapper,"Update", entity) );			
				
            
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.TipoFormacion"/> object and all immediate children's
		/// of the following parent/child relationship types:
		/// 
		/// <list type="bullet">
		/// <item><description>1:M</description></item>
		/// </list>
		/// </summary>
		/// <remarks>
		/// Deep Save does not include child's of child Many to Many relationships. 
		/// 
		/// Delete all items in each collection if DeepSaveType == DeepSaveType.Delete.
		/// Insert all items in each collection if DeepSaveType == DeepSaveType.Insert.<br/> 
		/// Update all items in each collection if <c>DeepSaveType.Update</c> or <c>DeepSaveType.UpdateInsert</c> OR insert if they are new.
		///  
		/// 
		/// Delete, Insert or Update all items in the Complete object graph if <c>DeepSaveType.Full</c> or <c>DeepSaveType.FullInsert</c> are specified.
		/// In the case of <c>DeepSaveType.Full</c>, entities are either updated or inserted depending on their node state.
		/// In the case of <c>DeepSaveType.FullInsert</c>, all nodes will be treated as new entities, and thus inserted.
		/// 
		/// The <see cref="DeepSaveType"/> enums give you fine-grained control over which items are persisted to the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> used to control which items are persisted to the database.</param>
		/// <param name="childTypes">A list of Type objects with a defined hierarchial order to save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to support Cyclical Route persistence.</param>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoFormacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Save Root Entity if it isn't deleted

			// A root that is not deleted is saved before its children, so on insert its key exists
			// before the child rows refer to it.
			if (entity.IsDeleted == false)
				this.Save(transactionManager, entity);

			#endregion Save Root Entity 

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Collections			

			#region List<Formacion>
			if (CanDeepSave(entity.FormacionCollection, "List<Formacion>|FormacionCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Formacion child in entity.FormacionCollection)
				{
					// A child tied to a parent object takes that object's key; otherwise it takes
					// this entity's key, so each child points at the parent as just saved.
					if(child.IdTipoFormacionSource != null)
					{
						child.IdTipoFormacion = child.IdTipoFormacionSource.IdTipoFormacion;
					}
					else
					{
						child.IdTipoFormacion = entity.IdTipoFormacion;
					}
					
				}

				// The child save is queued even when the list is empty but holds deleted items, so
				// those deletions still reach the database.
				if (entity.FormacionCollection.Count > 0 || entity.FormacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormacionCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Formacion >) DataRepository.FormacionProvider.DeepSave,
					new object[] { transactionManager, entity.FormacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 


			
			#region List<AccionFormativa>
			if (CanDeepSave(entity.AccionFormativaCollection, "List<AccionFormativa>|AccionFormativaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.AccionFormativa child in entity.AccionFormativaCollection)
				{
					if(child.IdTipoFormacionSource != null)
					{
						child.IdTipoFormacion = child.IdTipoFormacionSource.IdTipoFormacion;
					}
					else
					{
						child.IdTipoFormacion = entity.IdTipoFormacion;
					}
					
				}

				if (entity.AccionFormativaCollection.Count > 0 || entity.AccionFormativaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AccionFormativaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< AccionFormativa >) DataRepository.AccionFormativaProvider.DeepSave,
					new object[] { transactionManager, entity.AccionFormativaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			#endregion
								
			
			#region ProcessChildren

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child saves run in insertion order, Formacion then AccionFormativa, and
				// each call receives the argument array built for it.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
		

			#endregion 

			#region Save Root Entity if it was deleted

			// Save Root Entity it was deleted at the beginning
			// INSERT scenario - We need to save root Entity at the end, for chance primary keys relations are updated in the new Entity
			//						- All Childs that needs to be saved, will gell with a new root parent Primary Key 
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			#endregion
			
			#region DeepSaveCleanUp
			deepHandles = null;
			#endregion
			
			// True is returned whenever entity is not null; failures inside the saves surface only
			// as exceptions.
			return true;
		}
	
			
		#endregion		
	} // end class
	
	
	#region TipoFormacionFilterBuilder : SqlFilterBuilder<TipoFormacionColumn>
/// <summary>
/// Represents a filter to be used on a SQL query.
/// </summary>
/// <remarks><para>It makes use of the 'Builder' pattern. That is,
/// you append your filters like in StringBuilder to build a stack of filters.
/// For example, <br/><br/>
/// BoolFilter mf1 = new BoolFilter();<br/>
/// mf1.AppendEquals(ColumnNames.FirstName, "Peter");<br/>
/// mf1.AppendAnd();<br/>
/// mf1.AppendNotEquals(ColumnNames.FirstName, "Joel");<br/><br/>
/// Another example:<br/><br/>
/// BoolFilter mf1 = new BoolFilter();<br/>
/// mf1.AppendEquals(ColumnNames.FirstName, "Peter");<br/>
/// mf1.AppendAnd(); <br/>
/// <br/>
/// TextFilter mf2 = new TextFilter();<br/>
/// mf2.AppendEquals(ColumnNames.FirstName, "Peter");<br/>
/// mf2.AppendOr();<br/>
/// mf2.AppendEquals(ColumnNames.FirstName, "Joel");<br/>
/// <br/>
/// mf1.AppendSubFilter(mf2);<br/>
/// </para>
/// 
/// <para>By using this filter parameter, we eliminate the need of using stored procedures, especially for dynamic queries/search pages.
/// It gives you the flexibility of constructing your own filters. The only requirement is basic knowledge of SQL to create filters.
/// You can also send these filters through a web service, since it is serializable.</para>
/// </remarks>
/// <example>
/// <code>
/// // define the filters
/// TipoFormacionFilterBuilder filter = new TipoFormacionFilterBuilder();
/// 
/// // setup the filters
/// filter.AppendEquals(TipoFormacionTableMap.FirstName, "John");
/// 
/// // can be used with transactions if needed / nviable
/// // execute the filter builder with translated filter
/// TipoFormacion data = DataRepository.TipoFormacionProvider.Find(filter.ToSqlString());
/// </code>
/// </example>
[CLSCompliant(true)]
public class TipoFormacionFilterBuilder : SqlFilterBuilder<TipoFormacionColumn>
{
	#region Constructors
		
	/// <summary>
	/// Initializes a new instance of the <see cref="TipoFormacionFilterBuilder"/> class.
	/// </summary>
	public TipoFormacionFilterBuilder() : base(){}
	
	/// <summary>Initializes a new instance of the <see cref="TipoFormacionFilterBuilder"/> class
	/// with a ColumnCollection.
	/// </summary>
	/// <remarks>This constructor needed for serialization.</remarks>
	public TipoFormacionFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
	
	/// <summary>Initializes a new instance of the <see cref="TipoFormacionFilterBuilder"/> class
	/// with a ColumnCollection and a StringDictionary.
	/// </summary>
	/// <remarks>This constructor needed for serialization.</remarks>
	public TipoFormacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

	#endregion
} // end class
	#endregion

	#region TipoFormacionParameterBuilder : ParameterizedSqlFilterBuilder<TipoFormacionColumn>
/// <summary>
/// Represents a filter to be used on a SQL query.
/// </summary>
/// <remarks><para>It makes use of the 'Builder' pattern. That is,
/// you append your filters like in StringBuilder to build a stack of filters.
/// For example, <br/><br/>
/// BoolFilter mf1 = new BoolFilter();<br/>
/// mf1.AppendEquals(ColumnNames.FirstName, "Peter");<br/>
/// mf1.AppendAnd();<br/>
/// mf1.AppendNotEquals(ColumnNames.FirstName, "Joel");<br/><br/>
/// Another example:<br/><br/>
/// BoolFilter mf1 = new BoolFilter();<br/>
/// mf1.AppendEquals(ColumnNames.FirstName, "Peter");<br/>
/// mf1.AppendAnd(); <br/>
/// <br/>
/// TextFilter mf2 = new TextFilter();<br/>
/// mf2.AppendEquals(ColumnNames.FirstName, "Peter");<br/>
/// mf2.AppendOr();<br/>
/// mf2.AppendEquals(ColumnNames.FirstName, "Joel");<br/>
/// <br/>
/// mf1.AppendSubFilter(mf2);<br/>
/// </para>
/// 
/// <para>The SqlFilterBuilder is used strictly for SQL query filtering. It is not a generic class that can be use flexibiy.</para>
/// 
/// <para>Finally, the idea is the user should not have to construct their own strings for filtering. This filter builder even has 
/// a 'In' and 'Not In' filtering. Thus developers do not have to think internally in SQL scripts.</para>
/// </remarks>
/// <example>
/// <code>
/// // define the filters
/// TipoFormacionParameterBuilder filter = new TipoFormacionParameterBuilder();
/// 
/// // setup the filters
/// filter.AppendEquals(TipoFormacionTableMap.FirstName, "John");
/// 
/// // execute the filter builder with translated filter
/// TipoFormacion data = DataRepository.TipoFormacionProvider.Find(filter.ToSqlString());
/// </code>
/// </example>
[CLSCompliant(true)]
public class TipoFormacionParameterBuilder : ParameterizedSqlFilterBuilder<TipoFormacionColumn>
{
	#region Constructors
		
	/// <summary>
	/// Initializes a new instance of the <see cref="TipoFormacionParameterBuilder"/> class.
	/// </summary>
	public TipoFormacionParameterBuilder() : base(){}
	
	/// <summary>Initializes a new instance of the <see cref="TipoFormacionParameterBuilder"/> class
	/// with a ColumnCollection.
	/// </summary>
	/// <remarks>This constructor needed for serialization.</remarks>
	public TipoFormacionParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
	
	/// <summary>Initializes a new instance of the <see cref="TipoFormacionParameterBuilder"/> class
	/// with a ColumnCollection and a StringDictionary.
	/// </summary>
	/// <remarks>This constructor needed for serialization.</remarks>
	public TipoFormacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

	#endregion
} // end class
	#endregion

}
