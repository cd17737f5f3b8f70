using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ExtraPalletWeightSCRAPProviderBase"/> implementation.
	/// It exposes predefined Find, Get methods. You can not directly instantiate this class, use <see cref="Obvobex.Altrix.Data.DataRepository.ExtraPalletWeightSCRAPProvider"/> instead.
	///</summary>
	public class ExtraPalletWeightSCRAPProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP, Obvobex.Altrix.Model.ExtraPalletWeightSCRAPKey>
	{		
		#region Declarations	
	
		private string _connectionString;

		#endregion
		
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the ExtraPalletWeightSCRAPProviderBase class.
		/// </summary>
		public ExtraPalletWeightSCRAPProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Gets or sets the ConnectionString for the current provider
		/// </summary>
		public string ConnectionString
		{
			set {_connectionString = value;}
			get {return _connectionString;}
		}

		#endregion	

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets all ExtraPalletWeightSCRAP objects from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used when requesting data.</param>
		/// <returns>Returns a typed collection of ExtraPalletWeightSCRAP objects.</returns>
		public override TList<ExtraPalletWeightSCRAP> GetAll(TransactionManager transactionManager)
		{			
			// Each call builds its own SqlDatabase from the current connection string, so a change
			// made through ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The stored procedure takes no parameters and returns every row, in the column order
			// that Fill reads by position.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExtraPalletWeightSCRAP_Get_List");
			
			IDataReader reader = null;
			TList<ExtraPalletWeightSCRAP> rows = new TList<ExtraPalletWeightSCRAP>();
			try
			{
				// Listeners get the command and the still-empty list before it runs, so they can
				// inspect or change the command first.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the read joins its connection and transaction;
				// without one it runs on its own connection.
				if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, so a failed read does not hold the
				// connection open.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Delete(TransactionManager transactionManager, ExtraPalletWeightSCRAPKey key)
		{
			// Only the key's IdExtraPalletWeightSCRAP is used, because that column alone
			// identifies a row.
			return Delete(transactionManager, key.IdExtraPalletWeightSCRAP);
		}
		
		/// <summary>
		/// 	Deletes rows from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(long _idExtraPalletWeightSCRAP)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idExtraPalletWeightSCRAP);
		}
		
		/// <summary>
		/// 	Deletes rows from the DataSource.
		/// </summary>
		/// <param name="_idExtraPalletWeightSCRAP">.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(TransactionManager transactionManager, long _idExtraPalletWeightSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExtraPalletWeightSCRAP_Delete");

			database.AddInParameter(commandWrapper, "@IdExtraPalletWeightSCRAP", DbType.Int64, _idExtraPalletWeightSCRAP);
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
			// No affected row means the id did not match, and the result is false.
			if (results == 0) return false;
			
			commandWrapper = null;
			// Any nonzero count converts to true; for example, 1 affected row returns true.
			return (System.Convert.ToBoolean(results));
		}
		
		/// <summary>
		/// 	Gets a list of rows from the DataSource.
		/// </summary>
		/// <param name="_idSysArticuloSCRAP"> Conmutar SCRAP</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExtraPalletWeightSCRAP objects.</returns>
		public Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> GetByIdSysArticuloSCRAP(long _idSysArticuloSCRAP)
		{
			return GetByIdSysArticuloSCRAP(null, _idSysArticuloSCRAP);
		}			
		
		/// <summary>
		/// 	Gets a list of rows from the DataSource.
		/// </summary>
		/// <param name="_idSysArticuloSCRAP"> Conmutar SCRAP</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExtraPalletWeightSCRAP objects.</returns>
		public Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> GetByIdSysArticuloSCRAP(TransactionManager transactionManager, long _idSysArticuloSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExtraPalletWeightSCRAP_GetByIdSysArticuloSCRAP");
			
			Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> rows = new Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP>();
			// The id is passed as Int64 to match the bigint key read back in Fill.
			database.AddInParameter(commandWrapper, "@IdSysArticuloSCRAP", DbType.Int64, _idSysArticuloSCRAP);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloSCRAP", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper); 
				else reader = Utility.ExecuteReader(database, commandWrapper);				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloSCRAP", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a list of ExtraPalletWeightSCRAP objects from the datasource by IdUnidadBasePesoArticuloSCRAP.
		/// </summary>
		/// <param name="_idUnidadBasePesoArticuloSCRAP"> Unidad base peso articulo SCRAP</param>
		/// <returns>Returns a typed collection of ExtraPalletWeightSCRAP objects.</returns>
		public Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> GetByIdUnidadBasePesoArticuloSCRAP(System.String _idUnidadBasePesoArticuloSCRAP)
		{
			return GetByIdUnidadBasePesoArticuloSCRAP(null, _idUnidadBasePesoArticuloSCRAP);
		}			
		
		/// <summary>
		/// 	Gets a list of ExtraPalletWeightSCRAP objects from the datasource by IdUnidadBasePesoArticuloSCRAP.
		/// </summary>
		/// <param name="_idUnidadBasePesoArticuloSCRAP"> Unidad base peso articulo SCRAP</param>
		/// <returns>Returns a typed collection of ExtraPalletWeightSCRAP objects.</returns>
		public Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> GetByIdUnidadBasePesoArticuloSCRAP(TransactionManager transactionManager, System.String _idUnidadBasePesoArticuloSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExtraPalletWeightSCRAP_GetByIdUnidadBasePesoArticuloSCRAP");
			
			Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> rows = new Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP>();
			// The unit id is a string key, so it is passed as DbType.String and compared by the
			// stored procedure.
			database.AddInParameter(commandWrapper, "@IdUnidadBasePesoArticuloSCRAP", DbType.String, _idUnidadBasePesoArticuloSCRAP);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBasePesoArticuloSCRAP", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper); 
				else reader = Utility.ExecuteReader(database, commandWrapper);				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBasePesoArticuloSCRAP", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>Returns an instance of Entity class.</returns>		
		public override Obvobex.Altrix.Model.ExtraPalletWeightSCRAP Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ExtraPalletWeightSCRAPKey key)
		{
			// Only the key's IdExtraPalletWeightSCRAP is used, so the lookup goes by primary key.
			return GetByIdExtraPalletWeightSCRAP(transactionManager, key.IdExtraPalletWeightSCRAP);
		}
		
		/// <summary>
		/// 	Gets the row from the datasource with the given IdExtraPalletWeightSCRAP.
		/// </summary>
		/// <param name="_idExtraPalletWeightSCRAP"></param> 
		/// <returns>The matching entity, or null if none is found.</returns>
		public Obvobex.Altrix.Model.ExtraPalletWeightSCRAP GetByIdExtraPalletWeightSCRAP(TransactionManager transactionManager, long _idExtraPalletWeightSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExtraPalletWeightSCRAP_GetByIdExtraPalletWeightSCRAP");
			
			Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> rows = new Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP>();
			
			database.AddInParameter(commandWrapper, "@IdExtraPalletWeightSCRAP", DbType.Int64, _idExtraPalletWeightSCRAP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdExtraPalletWeightSCRAP", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper); 
				else reader = Utility.ExecuteReader(database, commandWrapper);				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdExtraPalletWeightSCRAP", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A primary-key lookup should return at most one row: one row is returned and no row
			// gives null.
			if (rows.Count == 1) return rows[0];
			if (rows.Count == 0) return null;
		    // Two or more rows for one key throw instead of silently picking one.
		    throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Collection
		/// <summary>
		/// Fill a TList&lt;ExtraPalletWeightSCRAP&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A Filled TList<c>ExtraPalletWeightSCRAP</c> object.</returns>
		public static TList<ExtraPalletWeightSCRAP> Fill(IDataReader reader, TList<ExtraPalletWeightSCRAP> rows)
		{
            // Custom fields are looked up once per fill, not once per row; a null result means the
            // entity has none.
            TList<LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP));
            
            // disable entity events when loading the list
            rows.RaiseListChangedEvents = false;

			// Columns 0 to 6 are read by position, so the stored procedures must return them in
			// this order: id, composition, article id, weight, unit, start date, end date.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ExtraPalletWeightSCRAP c = new Obvobex.Altrix.Model.ExtraPalletWeightSCRAP();
                // Events are turned off while properties are set so loading does not look like
                // user edits to listeners.
                c.SuppressEntityEvents = true;
				c.IdExtraPalletWeightSCRAP = (System.Int64)reader[0];
				// Original id matches the loaded id so a later Update can find this row even if
				// the id is changed in memory.
				c.OriginalIdExtraPalletWeightSCRAP = c.IdExtraPalletWeightSCRAP;
				c.ExtraPalletCompositionSCRAP = (System.Int32)reader[1];
				c.IdSysArticuloSCRAP = (System.Int64)reader[2];
				c.PesoArticuloSCRAP = (System.Decimal)reader[3];
				c.IdUnidadBasePesoArticuloSCRAP = (System.String)reader[4];
				// Only the two date columns may be DBNull; the others are cast directly and throw
				// InvalidCastException on a null value.
				c.FechaInicio = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
				c.FechaFin = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
                // fill entity's Custom Properties
                if (customProperties != null)
                {
                    // Custom fields are read by column name, so each custom field must also appear
                    // as a column in the result set, or GetOrdinal throws.
                    foreach(Obvobex.Altrix.Model.LineaTabla customProperty in customProperties)
                        c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
                }

                // accept changes made to this entity and make it current.
				c.AcceptChanges();
                // turn entity events back on
                c.SuppressEntityEvents = false;
				
				// AcceptChanges has already run, so entities enter the list as unchanged rather
				// than added.
				rows.Add(c);
			}
            // restore list changed events
            rows.RaiseListChangedEvents = true;
			
			// The same list that came in is returned, with the new rows appended after any rows it
			// already held.
			return rows;
		}
		#endregion
		
		/// <summary>
		/// The data is loaded into the Entity from the database.
		/// </summary>
		/// <param name="reader">the reader pointing to the data.</param>
		/// <param name="entity">the entity that needs to be updated.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			// An empty reader leaves the entity untouched and its change state as it was.
			if (!reader.Read()) 
				return;
			
			entity.IdExtraPalletWeightSCRAP = (System.Int64)reader[0];
			// The original id is read by column name while the other values are read by position;
			// both need the key column to be present.
			entity.OriginalIdExtraPalletWeightSCRAP = (System.Int64)reader["IdExtraPalletWeightSCRAP"];
			entity.ExtraPalletCompositionSCRAP = (System.Int32)reader[1];
			entity.IdSysArticuloSCRAP = (System.Int64)reader[2];
			entity.PesoArticuloSCRAP = (System.Decimal)reader[3];
			entity.IdUnidadBasePesoArticuloSCRAP = (System.String)reader[4];
			entity.FechaInicio = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
			entity.FechaFin = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// The data is loaded into the Entity from the database.
		/// </summary>
		/// <param name="dataSet">the data set to pull from.</param>
		/// <param name="entity">the entity that needs to be updated.</param>		
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			// Only the first row of the first table is used; an empty table makes this indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdExtraPalletWeightSCRAP = (System.Int64)dataRow["IdExtraPalletWeightSCRAP"];
			entity.OriginalIdExtraPalletWeightSCRAP = (System.Int64)dataRow["IdExtraPalletWeightSCRAP"];
			entity.ExtraPalletCompositionSCRAP = (System.Int32)dataRow["ExtraPalletCompositionSCRAP"];
			entity.IdSysArticuloSCRAP = (System.Int64)dataRow["IdSysArticuloSCRAP"];
			entity.PesoArticuloSCRAP = (System.Decimal)dataRow["PesoArticuloSCRAP"];
			entity.IdUnidadBasePesoArticuloSCRAP = (System.String)dataRow["IdUnidadBasePesoArticuloSCRAP"];
			// Convert.IsDBNull covers the nullable date columns, which come back as DBNull.Value
			// from a DataRow.
			entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.AcceptChanges();
		}
		#region DeepLoad Method

		#region DeepLoad By Type Array

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in ExtraPalletWeightSCRAPPropertyNames.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object used when requesting data.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/> instance.</param>
		/// <param name="deep">Used for loading sub objects for children objcts. Recursion is used.</param>
		/// <param name="deepLoadType">Type of deep load <see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Types of children objects to include as the load path.</param>
		/// <param name="innerList">An <see cref="DeepSession"/> that contians and handles the collections in the object graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass an unloaded reference.
			if (entity == null)
				return;
				
			#region Articulos
			// RelationshipType.OneToMany.Property = eol Articulos
			if (CanDeepLoad(entity, "Articulos|IdSysArticuloSCRAPSource", deepLoadType, innerList) && entity.IdSysArticuloSCRAPSource == null)
			{
				// The related article is loaded only when it is not already set, so a reference
				// attached earlier is not replaced.
				entity.IdSysArticuloSCRAPSource = DataRepository.ArticulosProvider.GetByIdSysObject(transactionManager, entity.IdSysArticuloSCRAP);
				
				if (deep && entity.IdSysArticuloSCRAPSource != null)
				{
					// SkipChildren stays true only while the article loads, so its own child
					// collections are not loaded, and is reset so later branches still load
					// normally.
					innerList.SkipChildren = true;				
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSCRAPSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;	
				}
			}
			#endregion
			
			#region UnidadesSource	
			// RelationshipType.OneToMany.Property = eol IdUnidadBasePesoArticuloSCRAPSource
			if (CanDeepLoad(entity, "Unidades|IdUnidadBasePesoArticuloSCRAPSource", deepLoadType, innerList) && entity.IdUnidadBasePesoArticuloSCRAPSource == null)
			{
				// The unit is fetched by the string unit id held on this row.
				entity.IdUnidadBasePesoArticuloSCRAPSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBasePesoArticuloSCRAP);
				
				if (deep && entity.IdUnidadBasePesoArticuloSCRAPSource != null)
				{
					// Same bracketing as for the article: children of the unit are skipped only
					// during this nested load.
					innerList.SkipChildren = true;				
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBasePesoArticuloSCRAPSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;	
				}
			}
			#endregion
			
			// Handle and composite and filtered Keys here .
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> delegatesToInvoke = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

			// The dictionary is always empty here, so this loop does nothing; it only runs
			// delegates when entries are added.
			foreach (KeyValuePair<Delegate, object> delegateToInvoke in delegatesToInvoke.Values)
			{
				delegateToInvoke.Key.DynamicInvoke((object[])delegateToInvoke.Value);
			}
			delegatesToInvoke = null;
		}
		#endregion
		#endregion
	
		#region CustomFilters Methods

		/// <summary>
		/// 	The filter parameters and the sorting are handled in a strongly typed matter with ExtraPalletWeightSCRAPFilter and SortProperty.
		/// </summary>
		/// <param name="parameters">A collection of filter parameters, used to filter the result set.</param>
		/// <param name="orderBy">The sort expression for the result set.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ExtraPalletWeightSCRAP objects.</returns>
		public override Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null filter set becomes an empty collection, so the dynamic search then applies no
			// filter.
			if(parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter names and orderBy, so each filter
			// parameter added below must match a name the builder used.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExtraPalletWeightSCRAP_Find_Dynamic", typeof(ExtraPalletWeightSCRAPColumn), sqlFilterParameters, orderBy);

			Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP> rows = new Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP>();

			foreach (SqlFilterParameter filterParameter in sqlFilterParameters)
			{
				// Each filter value is bound as a parameter rather than placed into the SQL text.
				database.AddInParameter(commandWrapper, filterParameter.Name, filterParameter.DbType, filterParameter.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion

		#region BulkInsert
		/// <summary>
		/// BulkInserts a <see cref="TList{ExtraPalletWeightSCRAP}"/> using SqlBulkCopy. 
		/// </summary>
		public override void BulkInsert(Obvobex.Altrix.Data.TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP> entities)
		{
            // create datatable SqlBulkCopy
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager makes the bulk copy use its connection and transaction,
			// so the rows commit or roll back with the rest of that work.
			if (transactionManager != null && transactionManager.IsOpen)
			{	
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which is off by default for bulk copy.
				bulkCopy = new SqlBulkCopy (connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy (_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

            // The timeout is in seconds, so a copy may run up to 360 seconds (six minutes) before
            // it fails.
            bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ExtraPalletWeightSCRAP";

            // create datatable in memory to hold the rows to insert
            DataTable dataTable = new DataTable();
			
			// Column names and types mirror the table; the key is sent as a value, so the caller
			// must set IdExtraPalletWeightSCRAP before the copy.
			DataColumn _col0 = dataTable.Columns.Add("IdExtraPalletWeightSCRAP", typeof(System.Int64));
			_col0.AllowDBNull = false;
			DataColumn _col1 = dataTable.Columns.Add("ExtraPalletCompositionSCRAP", typeof(System.Int32));
			_col1.AllowDBNull = false;
			DataColumn _col2 = dataTable.Columns.Add("IdSysArticuloSCRAP", typeof(System.Int64));
			_col2.AllowDBNull = false;
			DataColumn _col3 = dataTable.Columns.Add("PesoArticuloSCRAP", typeof(System.Decimal));
			_col3.AllowDBNull = false;
			DataColumn _col4 = dataTable.Columns.Add("IdUnidadBasePesoArticuloSCRAP", typeof(System.String));
			_col4.AllowDBNull = false;
			// Only the two date columns allow null, as in Fill.
			DataColumn _col5 = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			_col5.AllowDBNull = true;
			DataColumn _col6 = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			_col6.AllowDBNull = true;

			// Mappings are by name, so the column order in the DataTable does not have to match
			// the table.
			bulkCopy.ColumnMappings.Add("IdExtraPalletWeightSCRAP", "IdExtraPalletWeightSCRAP" );
			bulkCopy.ColumnMappings.Add("ExtraPalletCompositionSCRAP", "ExtraPalletCompositionSCRAP" );
			bulkCopy.ColumnMappings.Add("IdSysArticuloSCRAP", "IdSysArticuloSCRAP" );
			bulkCopy.ColumnMappings.Add("PesoArticuloSCRAP", "PesoArticuloSCRAP" );
			bulkCopy.ColumnMappings.Add("IdUnidadBasePesoArticuloSCRAP", "IdUnidadBasePesoArticuloSCRAP" );
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio" );
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin" );

			foreach (Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity in entities)
			{
				// Only new entities are copied; changed or deleted entities in the same list are
				// skipped here.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdExtraPalletWeightSCRAP"] = entity.IdExtraPalletWeightSCRAP;
					row["ExtraPalletCompositionSCRAP"] = entity.ExtraPalletCompositionSCRAP;
					row["IdSysArticuloSCRAP"] = entity.IdSysArticuloSCRAP;
					row["PesoArticuloSCRAP"] = entity.PesoArticuloSCRAP;
					row["IdUnidadBasePesoArticuloSCRAP"] = entity.IdUnidadBasePesoArticuloSCRAP;
					// A nullable with no value becomes DBNull.Value, because a DataRow does not
					// accept a null reference for a value column.
					row["FechaInicio"] = entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value;
					row["FechaFin"] = entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value;
				
					dataTable.Rows.Add(row);
				}
			}

			// If the copy throws, the loop below never runs and the entities keep their Added
			// state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// this saves it to the database, so do an AcceptChanges() to clear the changes, which are already in the database.
			foreach (Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity in entities)
			{
				// Only the entities that were copied are marked unchanged; the others keep their
				// pending state.
				if (entity.EntityState == EntityState.Added)
				{		
					entity.OriginalIdExtraPalletWeightSCRAP = entity.IdExtraPalletWeightSCRAP;
					entity.AcceptChanges();
				}
			}			
		}
		
		#endregion
	
		#region Insert Methods
		
		///<summary>
		///	This method insert a record to ExtraPalletWeightSCRAP table using a stored procedure.
		///	A <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/> instance.
		///</summary>
        ///	<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        ///	<param name="entity">Obvobex.Altrix.Model.ExtraPalletWeightSCRAP Entity.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
 			
 			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExtraPalletWeightSCRAP_Insert");
 				
			// Listeners get the command before its parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdExtraPalletWeightSCRAP", DbType.Int64, entity.IdExtraPalletWeightSCRAP);
			database.AddInParameter(commandWrapper, "@ExtraPalletCompositionSCRAP", DbType.Int32, entity.ExtraPalletCompositionSCRAP);
			database.AddInParameter(commandWrapper, "@IdSysArticuloSCRAP", DbType.Int64, entity.IdSysArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@PesoArticuloSCRAP", DbType.Decimal, entity.PesoArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@IdUnidadBasePesoArticuloSCRAP", DbType.String, entity.IdUnidadBasePesoArticuloSCRAP);
			// An unset date becomes DBNull.Value so the column is stored as NULL.
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value);
            // pass the entity's custom fields as parameters
            TList<LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP));
            if (customProperties != null)
            {
                foreach (LineaTabla customProperty in customProperties)
                {
                    // Each custom field becomes a parameter named after its column, so the insert
                    // stored procedure must declare one parameter per custom field.
                    database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			// The original id is set after the insert, so a later Update uses the inserted key.
			entity.OriginalIdExtraPalletWeightSCRAP = entity.IdExtraPalletWeightSCRAP;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The affected-row count becomes a boolean; for example, 1 inserted row returns true
			// and 0 returns false.
			return (System.Convert.ToBoolean(results));
		}
	
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	This method update a record in the ExtraPalletWeightSCRAP table using a stored procedure.
		///	A <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/> instance.
		///</summary>
        ///	<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        ///	<param name="entity">Obvobex.Altrix.Model.ExtraPalletWeightSCRAP Entity.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExtraPalletWeightSCRAP_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdExtraPalletWeightSCRAP", DbType.Int64, entity.IdExtraPalletWeightSCRAP);
			// The original id finds the row, so an update can also change the key column itself.
			database.AddInParameter(commandWrapper, "@OriginalIdExtraPalletWeightSCRAP", DbType.Int64, entity.OriginalIdExtraPalletWeightSCRAP);
			database.AddInParameter(commandWrapper, "@ExtraPalletCompositionSCRAP", DbType.Int32, entity.ExtraPalletCompositionSCRAP);
			database.AddInParameter(commandWrapper, "@IdSysArticuloSCRAP", DbType.Int64, entity.IdSysArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@PesoArticuloSCRAP", DbType.Decimal, entity.PesoArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@IdUnidadBasePesoArticuloSCRAP", DbType.String, entity.IdUnidadBasePesoArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value);
            // pass the entity's custom fields as parameters
            TList<LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExtraPalletWeightSCRAP));
            if (customProperties != null)
            {
                foreach (LineaTabla customProperty in customProperties)
                {
                    database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			// After the update the new id becomes the original, so the next Update finds the row
			// under its new key.
			entity.OriginalIdExtraPalletWeightSCRAP = entity.IdExtraPalletWeightSCRAP;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Listeners are raised before AcceptChanges, so they still see the entity in its
			// changed state.
			entity.AcceptChanges();

			return (System.Convert.ToBoolean(results));
		}
		
		#endregion	
		
		#region Deep Save

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/>object.
		/// </summary>		
	    /// <param name="transactionManager"><see cref="Transaction"/> object used when handling updates.</param>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.ExtraPalletWeightSCRAP"/>instance.</param>
		/// <param name="deepSaveType">Type of deep load <see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Types of children objects to include as the load path.</param>
		/// <param name="innerList">An <see cref="DeepSession"/> that contians and handles the collections in the object graph.</param>
		/// <returns>Returns true if all of the deep saves have been handled.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ExtraPalletWeightSCRAP entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not saved and returns false.
			if (entity == null)
				return false;
				
			#region Articulos
			// RelationshipType.OneToMany.Property - Articulos
			if (CanDeepSave(entity, "Articulos|IdSysArticuloSCRAPSource", deepSaveType, innerList) &&	entity.IdSysArticuloSCRAPSource != null)
			{
				// The article is saved first so the key it ends up with can be copied into this
				// row before the row is saved.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdSysArticuloSCRAPSource);
				entity.IdSysArticuloSCRAP = entity.IdSysArticuloSCRAPSource.IdSysObject;
			}
			#endregion 
			
			#region UnidadesSource	
			// RelationshipType.OneToMany.Property - IdUnidadBasePesoArticuloSCRAPSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBasePesoArticuloSCRAPSource", deepSaveType, innerList) &&	entity.IdUnidadBasePesoArticuloSCRAPSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBasePesoArticuloSCRAPSource);
				// The unit key is copied from the saved unit for the same reason: the parent must
				// exist before this row points to it.
				entity.IdUnidadBasePesoArticuloSCRAP = entity.IdUnidadBasePesoArticuloSCRAPSource.IdUnidadBase;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			// Handle all collections here
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> delegatesToInvoke = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

			// The dictionary is always empty here, so this loop does nothing.
			foreach (KeyValuePair<Delegate, object> delegateToInvoke in delegatesToInvoke.Values)
			{
				delegateToInvoke.Key.DynamicInvoke((object[])delegateToInvoke.Value);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			delegatesToInvoke = null;
			// True is returned even when no related record was saved.
			return true;
		}
		#endregion	
		
	}
}
