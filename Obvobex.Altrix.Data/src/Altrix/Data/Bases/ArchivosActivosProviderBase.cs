#region

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data; 
using System.Data.Common;
using System.Data.SqlClient; 
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// Class which provides the base class for prividing data access logic for the ArchivosActivos object.
	///</summary>
	public class ArchivosActivosProviderBase : ArchivosActivosProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public ArchivosActivosProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	} // end class
	
	#region ArchivosActivosProviderBaseCore
	///<summary>
	/// Class which provides the base class for prividing data access logic for the ArchivosActivos object.
	///</summary>
	public class ArchivosActivosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ArchivosActivos, Obvobex.Altrix.Model.ArchivosActivosKey>
	{	
		#region Declarations
		private string _connectionString;
		#endregion
		
		#region Constructors
		
		/// <summary>
		///	Initializes a new instance of the <see cref="ArchivosActivosProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public ArchivosActivosProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		#endregion
		

		#region Properties
		/// <summary>
		/// Changing this value affects only calls made afterwards, because every operation builds
		/// its database object from the current string.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		#endregion

		
		#region Methods		
		
		#region GetAll
		
		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		///<remarks>
		///	This methods uses a stored procedure to select the data from the datasource.<br/>
		///	The stored procedure must be named ArchivosActivos_Get_List.
		///</remarks>
		///<returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.ArchivosActivos"/> objects.</returns>		
		public override TList<ArchivosActivos> GetAll(TransactionManager transactionManager)
		{
			#region Init Params

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivosActivos_Get_List");

			#endregion Init Params
				
			#region Get the Default View for the entity
			
			// create the list to hold the results
			IDataReader reader = null;

			TList<ArchivosActivos> entityList = new TList<ArchivosActivos>();

			try
			{ 
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, entityList);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}

				commandWrapper = null;
			}
			#endregion
			
			return entityList;
		}
		#endregion

		
		#region Delete Methods

		public override bool Delete(TransactionManager transactionManager, ArchivosActivosKey key)
		{
			// The composite key is split into its two parts. Its field order must match the
			// (IdActivo, IdArchivo) overload.
			return Delete(transactionManager, key.IdActivo, key.IdArchivo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idActivo">.</param>
		/// <param name="_idArchivo">.</param>
		/// <remarks>This method is generated via code generation, you should not modify this code manually.</remarks>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idActivo, long _idArchivo)
		{
			return Delete(null, _idActivo, _idArchivo);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idActivo">.</param>
		/// <param name="_idArchivo">.</param>
		/// <remarks>This method is generated via code generation, you should not modify this code manually.</remarks>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, int _idActivo, long _idArchivo)
		{
			#region construct query
			DbCommand commandWrapper;
			SqlDatabase database = new SqlDatabase(_connectionString);
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivosActivos_Delete");

            database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
            database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, _idArchivo);
            #endregion
			#region Execute Command based on transaction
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
			#endregion
			
			#region return rows affected
			
			// Zero rows affected means nothing matched the key, so false is returned. Any non-zero
			// count converts to true below.
			if (results == 0)
			{
				return false;
			}
			
			#endregion
			
            commandWrapper = null;
            return System.Convert.ToBoolean(results);
		}

		#endregion
		#region GetByIdActivo
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_ArchivosActivos index.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public TList<ArchivosActivos> GetByIdActivo(int _idActivo)
		{
			return GetByIdActivo(null, _idActivo);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_ArchivosActivos index.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public TList<ArchivosActivos> GetByIdActivo(TransactionManager transactionManager, int _idActivo)
		{
			#region Init Params
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivosActivos_GetByIdActivo");	
			TList<ArchivosActivos> entityList = new TList<ArchivosActivos>();
				
			#endregion Init Params
				
            database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", entityList));
			IDataReader reader = null;
				
			#region Execute Query based on transaction manager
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			#endregion
			
			return entityList;
		}

		#endregion
		
		#region GetByIdArchivo
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_ArchivosActivos index.
		/// </summary>
		/// <param name="_idArchivo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public TList<ArchivosActivos> GetByIdArchivo(long _idArchivo)
		{
			return GetByIdArchivo(null, _idArchivo);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_ArchivosActivos index.
		/// </summary>
		/// <param name="_idArchivo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList"/> class.</returns>
		public TList<ArchivosActivos> GetByIdArchivo(TransactionManager transactionManager, long _idArchivo)
		{
			#region Init Params
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivosActivos_GetByIdArchivo");	
			TList<ArchivosActivos> entityList = new TList<ArchivosActivos>();
				
			#endregion Init Params
				
            database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, _idArchivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArchivo", entityList));
			IDataReader reader = null;
				
			#region Execute Query based on transaction manager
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArchivo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			#endregion
			
			return entityList;
		}

		#endregion
		
		
		#region Get By Index Functions

		public override Obvobex.Altrix.Model.ArchivosActivos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ArchivosActivosKey key)
		{
			// This is the single-entity lookup used by the base class, and it goes through the
			// composite-key procedure.
			return GetByIdActivoIdArchivo(transactionManager, key.IdActivo, key.IdArchivo);		
		}
		
		/// <summary>
		/// 	This method wrap the 'ArchivosActivos_GetByIdActivoIdArchivo' stored procedure.
		/// </summary>
		/// <param name="_idActivo"> A <c>Int32</c> instance.</param>
		/// <param name="_idArchivo"> A <c>Int64</c> instance.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.ArchivosActivos"/> class.</returns>
		public Obvobex.Altrix.Model.ArchivosActivos GetByIdActivoIdArchivo(TransactionManager transactionManager, int _idActivo, long _idArchivo)
		{
			#region Init Params
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivosActivos_GetByIdActivoIdArchivo");	
			TList<ArchivosActivos> entityList = new TList<ArchivosActivos>();
			
			#endregion Init Params
				
			#region Get the Index View for the entity
			
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, _idArchivo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivoIdArchivo", entityList));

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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivoIdArchivo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			// The key pair should match at most one row: one row is returned, none gives null, and
			// more than one means the data breaks the key and raises a DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			
			if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;ArchivosActivos&gt; From a pre-existing SqlDataReader.
		/// </summary>
		/// <remarks>
		/// This function is useful if you need to fill a TList with a partial table schema
		/// or additional fields have been added to a stored procedure for custom filled entities.
		/// </remarks>
        /// <param name="reader"> A Sql data reader pointing to the result set, typically this comes from a stored procedure.</param>
		/// <param name="rows">A TList instance with a columns collection that matches the entity schema.</param>
		/// <returns>Returns a strongly typed collection.</returns>
		public static TList<ArchivosActivos> Fill(IDataReader reader, TList<ArchivosActivos> rows)
		{
			// create a typed custom field collection
			TList<LineaTabla> lineaTablaCOL = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArchivosActivos));

			// turn of list notifications
			rows.RaiseListChangedEvents = false;

			while(reader.Read())
			{
				ArchivosActivos entity = new ArchivosActivos();
				// Entity events stay suppressed while the fields are set, so loading from the
				// database does not look like a user edit; they are turned back on only after
				// AcceptChanges.
				entity.SuppressEntityEvents = true;
			
				
				// Columns are read by position, not by name: the enum value minus one gives the
				// zero-based ordinal, so IdActivo must be the first column and IdArchivo the
				// second in every result set passed here (for example, enum value 1 reads ordinal
				// 0). Reordering the stored procedure's SELECT list breaks these casts.
				entity.IdActivo = (System.Int32)reader[((int)ArchivosActivosColumn.IdActivo - 1)];
				// Copying each key into its Original counterpart marks it as the stored value, so
				// a later Update can locate the row even after the key is changed in memory.
				entity.OriginalIdActivo = entity.IdActivo;
				entity.IdArchivo = (System.Int64)reader[((int)ArchivosActivosColumn.IdArchivo - 1)];
				entity.OriginalIdArchivo = entity.IdArchivo;
			

				
				// fill the custom field collection
				if (lineaTablaCOL != null)
				{
					foreach (LineaTabla lineaTabla in lineaTablaCOL)
					{
						// Every custom field named in the descriptor must be present in the result
						// set, because GetOrdinal throws when a column name is missing.
						entity.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}				
				}
			
				// AcceptChanges resets the state so that a freshly loaded row is not treated as
				// Added or Changed by a later Save.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}

			// turn on list notifications
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity

        /// <summary>
        /// Refreshes the <see cref="ArchivosActivos"/> object from an open DataReader.
        /// This overload uses the first two columns as the primary key.
        /// </summary>
        /// <param name="reader">The <see cref="IDataReader"/> object to read the primary key data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ArchivosActivos"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, ArchivosActivos entity)
		{
			// An empty reader leaves the entity unchanged. Only the first row is read, and the
			// entity's state is not reset in that case.
			if(!reader.Read())
				return;
				
			// The current value is read by ordinal and the original by column name, so both
			// lookups must resolve to the same column.
			entity.IdActivo = (System.Int32)reader[((int)ArchivosActivosColumn.IdActivo - 1)];
			entity.OriginalIdActivo = (System.Int32)reader["IdActivo"];
			entity.IdArchivo = (System.Int64)reader[((int)ArchivosActivosColumn.IdArchivo - 1)];
			entity.OriginalIdArchivo = (System.Int64)reader["IdArchivo"];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ArchivosActivos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to read data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ArchivosActivos"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, ArchivosActivos entity)
		{
			// This assumes the first table holds at least one row; an empty table makes the
			// indexer throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdActivo = (System.Int32)dataRow["IdActivo"];
			entity.OriginalIdActivo = (System.Int32)dataRow["IdActivo"];
			entity.IdArchivo = (System.Int64)dataRow["IdArchivo"];
			entity.OriginalIdArchivo = (System.Int64)dataRow["IdArchivo"];
			
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediately related nodes based on the type and strength of the relationship.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ArchivosActivos"/> object to load.</param>
		/// <param name="deep">Boolean. False will load the First Level only.</param>
		/// <param name="deepLoadType">DeepLoadType specifies the filtering behavior while deep loading.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to load the object.</param>
		/// <remarks>This method should only be called from any overridden DeepLoad
		/// or service methods if you have a good understanding of this process.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ArchivosActivos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Load Composite Parent Properties
			// A null entity is ignored, so callers can pass an unset reference without checking it
			// first.
			if(entity == null)
				return;
				
			// A parent is loaded only when none is attached yet, so an object already set on the
			// entity is never replaced or reloaded.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) && entity.IdActivoSource == null)
			{
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo);
				
				if (deep && entity.IdActivoSource != null)
				{
					// SkipChildren is set while the parent is deep-loaded so its child collections
					// are not walked, which keeps the load from coming back down to this link. It
					// is reset afterwards so later steps in the same session still load children.
					innerList.SkipChildren = true;
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "Archivo|IdArchivoSource", deepLoadType, innerList) && entity.IdArchivoSource == null)
			{
				entity.IdArchivoSource = DataRepository.ArchivoProvider.GetByIdArchivo(transactionManager, entity.IdArchivo);
				
				if (deep && entity.IdArchivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArchivoProvider.DeepLoad(transactionManager, entity.IdArchivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Composite Parent Properties
		}
		#endregion

		#region Find Methods
			
		#region Find
		
		/// <summary>
		/// Finds rows in the datasource based on the specified <see cref="IFilterParameterCollection"/> instance, that matches the conditions contained in the
		/// <see cref="IFilterParameter"/>' collection.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"> A <see cref="CommandParameterCollection" />Instance containing the WHERE Clause Conditions for the query, and the parameter values...
		///	<para>IncludeParameterNamesInDescriptor - if passed as 'True' will append the parameter names in the description</para>		
	    /// </param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the collection. </param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.TList"/> class that contains elements that match the specified <see cref="IFilterParameterCollection"/> instance, that matches the conditions contained in the 
		/// <see cref="IFilterParameter"/>' collection..</returns>
		public override TList<ArchivosActivos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Init Params		
			// create an SqlFilterParameterCollection that will hold the paremeter that are not parametarized...
			SqlFilterParameterCollection spFilterCol = null;

			// A null filter becomes an empty collection, so the dynamic procedure runs with no
			// conditions and returns every row.
			if(parameters == null)
			{
				spFilterCol = new SqlFilterParameterCollection();
			}
			else
			{
				spFilterCol = parameters.GetParameters();
			}
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and the sort order are built into the command from the column enum. Each
			// filter value is then bound below as an input parameter, in collection order.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivosActivos_Find_Dynamic", typeof(ArchivosActivosColumn), spFilterCol, orderBy);
			
			#endregion Init Params
			
			// add parameters that are not parameterized...
			for (int spCounter=0; spCounter<spFilterCol.Count; spCounter++)
			{
				SqlFilterParameter parameter = spFilterCol[spCounter];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}					
				
			#region Get the Find Views for the entity
			// create the list to hold the results
			TList<ArchivosActivos> entityList = new TList<ArchivosActivos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));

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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return entityList;
		}
		#endregion
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk insert Entities using SqlBulkCopy
		/// </summary>
		/// <remarks>
		/// Only new entities will be inserted.
		/// Entities that have been modified or deleted will be ignored.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of entities to be saved.</param>		
		public override void BulkInsert(TransactionManager transactionManager, TList<ArchivosActivos> entities)
		{
			#region Construct DataTable
			SqlBulkCopy copy = null;
			
			// When a transaction is open, the bulk copy must reuse its connection and transaction;
			// otherwise the rows would be written outside it and could not be rolled back with it.
			// A transaction manager that is not open falls back to a new connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;	
				// CheckConstraints makes the server enforce constraints on the copied rows, which
				// a bulk copy skips by default.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}	
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds: 360 allows six minutes for the whole copy.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "ArchivosActivos";
			
			DataTable dataTable = new DataTable();
			
			DataColumn IdActivo = dataTable.Columns.Add("IdActivo", typeof(System.Int32));	
			IdActivo.AllowDBNull = false;
			
			DataColumn IdArchivo = dataTable.Columns.Add("IdArchivo", typeof(System.Int64));	
			IdArchivo.AllowDBNull = false;
			
			
			#endregion
			
			#region Construct Column Mappings
			copy.ColumnMappings.Add("IdActivo", "IdActivo");
			copy.ColumnMappings.Add("IdArchivo", "IdArchivo");
			
			#endregion
			
			#region Fill DataTable
			foreach (ArchivosActivos entity in entities)
			{
			    // Only entities in the Added state are sent. Changed or deleted ones are skipped,
			    // as the summary says.
			    if (entity.EntityState == EntityState.Added)
			    {			    
					DataRow row = dataTable.NewRow();
					
					
					row["IdActivo"] = entity.IdActivo;
					row["IdArchivo"] = entity.IdArchivo;
					
					dataTable.Rows.Add(row);
				}
				
			}
			
			#endregion
			
			#region Send to Database
			
			try
			{
				copy.WriteToServer(dataTable);
			}
			finally
			{
				copy.Close();
			}
			
			#endregion
			
			#region Cleanup and Finish
			
			// set the status flag
			foreach (ArchivosActivos entity in entities)
			{
			    if (entity.EntityState == EntityState.Added)
			    {			    
					entity.OriginalIdActivo = entity.IdActivo;
					entity.OriginalIdArchivo = entity.IdArchivo;
					entity.AcceptChanges();
				}
				
			}
			#endregion
		}
		#endregion
			
		#region Insert Methods

		/// <summary> 
		/// 	Inserts a Obvobex.Altrix.Model.ArchivosActivos object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.ArchivosActivos object will be updated
		/// to reflect any new identity column values.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ArchivosActivos object.</param>

		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ArchivosActivos entity)
		{
    	    bool returnResult;
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivosActivos_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			#region Init Params

			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo);
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, entity.IdArchivo);

			#endregion
			
			#region Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ArchivosActivos));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// stored procedure must declare a parameter with exactly that name.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			#endregion

            int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
				
			// update the entity status
			entity.OriginalIdActivo = entity.IdActivo;
			entity.OriginalIdArchivo = entity.IdArchivo;
			entity.AcceptChanges();


		    // Any non-zero row count is treated as success.
		    returnResult = System.Convert.ToBoolean(results);
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			
			return returnResult;
		}		
		#endregion
		
		#region Update Methods

		/// <summary> 
		/// 	Updates a Obvobex.Altrix.Model.ArchivosActivos object in the datasource using a stored procedure.
		/// </summary>
		/// <remarks>After updating the datasource, the Obvobex.Altrix.Model.ArchivosActivos object will be updated
		/// to reflect any new identity column values.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ArchivosActivos object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ArchivosActivos entity)
		{
	    	bool returnResult;
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArchivosActivos_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			#region Init Params

			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo);
			// Both the new and the original key values are sent, so the procedure can find the row
			// by its stored key even when the key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdActivo", DbType.Int32, entity.OriginalIdActivo);
			database.AddInParameter(commandWrapper, "@IdArchivo", DbType.Int64, entity.IdArchivo);
			database.AddInParameter(commandWrapper, "@OriginalIdArchivo", DbType.Int64, entity.OriginalIdArchivo);

			#endregion
			
			#region Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ArchivosActivos));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			#endregion

            int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// If we are updating the primary key of the table, we need to
			// also update OriginalXXX property of the entity to support
			// future updates.
			entity.OriginalIdActivo = entity.IdActivo;
			entity.OriginalIdArchivo = entity.IdArchivo;
		    returnResult = System.Convert.ToBoolean(results);
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            
            // AcceptChanges runs after the OnDataRequested handlers, so those handlers still see
            // the entity's pre-save state.
            entity.AcceptChanges();

            return returnResult;
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves a Obvobex.Altrix.Model.ArchivosActivos and all Obvobex.Altrix.Model.ArchivosActivos  object into the database using transaction
		/// if the object has a property that is a <see cref="IList"/> of child objects then this method will recursively call itself
		/// so that the graph is saved awith full referential integrity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that is list of <see cref="Obvobex.Altrix.Model.ArchivosActivos"/> object to save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> This parameter gets or sets the Filter Type value as it relates to the estate object mappings</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects that filters the child objects to save.</param>
		/// <param name="innerList">A collection that is used to ensure no infinite loops occur when walking through an entities object model.</param>
		/// <remarks>This method should only be called from any overridden Save methods if you have a good understanding of this process.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ArchivosActivos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			
			if (entity == null)
			{
				return false;
			}
			
			#region Composite Parent Properties
			
			// Each parent is saved first, and its key is copied into this link, so a newly
			// inserted parent's key is in place before the link row is written.
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) && entity.IdActivoSource != null)
			{
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}

			if (CanDeepSave(entity, "Archivo|IdArchivoSource", deepSaveType, innerList) && entity.IdArchivoSource != null)
			{
				DataRepository.ArchivoProvider.Save(transactionManager, entity.IdArchivoSource);
				entity.IdArchivo = entity.IdArchivoSource.IdArchivo;
			}
			#endregion 
			
			#region Save Entity

			// Saving happens once in either branch: a live entity is saved here, and a deleted one
			// is saved below after the parent steps, so Save carries out the deletion.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			#endregion
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			// This returns true whenever the entity is not null; the outcome of each Save is not
			// checked.
			return true;
		}
		#endregion
		#endregion
	} // end class	
	#endregion
	
	#region ArchivosActivosFilterBuilder

	/// <summary>	
	/// This class is an object filter that gets typesafe sql pre parametarized filter queries,
	/// for use in filtering typed query collection and the generated stored procedures.	
	/// </summary>
	[System.CLSCompliant(true)]
	public class ArchivosActivosFilterBuilder : SqlFilterBuilder<ArchivosActivosColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosFilterBuilder"/> class.
		/// </summary>
		public ArchivosActivosFilterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> will force case-insensitivity.</param>
		public ArchivosActivosFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> will force case-insensitivity.</param>
		/// <param name="useAnd">bool indicating whether the added parameter should be seperated by an And or Or Statement.</param>
		public ArchivosActivosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
        #endregion
	}//End Class

	#endregion

	#region ArchivosActivosParameterBuilder

	/// <summary>
	/// Defines an object that assists in building sql pre parametarized filter queries.	
	/// </summary>
	[System.CLSCompliant(true)]
	public class ArchivosActivosParameterBuilder : ParameterizedSqlFilterBuilder<ArchivosActivosColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosParameterBuilder"/> class.
		/// </summary>
		public ArchivosActivosParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> will force case-insensitivity.</param>
		public ArchivosActivosParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> will force case-insensitivity.</param>
		/// <param name="useAnd">bool indicating whether the added parameter should be seperated by an And or Or Statement.</param>
		public ArchivosActivosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}//End Class
	#endregion
} // end namespace
