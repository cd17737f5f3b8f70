#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.XPath;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for the Provider when deriving from the EntityProviderBase class.
    /// It implements the base functionality for type-safe access to all methods and properties necessary
	/// to retrieve and persist Obvobex.Altrix.Model.TurnoKey items to the Model.TList{Turno} collection.
	///</summary>
	public class TurnoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Turno, Obvobex.Altrix.Model.TurnoKey>
	{		
		#region Connection property
		/// <summary>
		/// Gets or sets the ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}
		private string _connectionString;
		#endregion

		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="TurnoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">String connection string.</param>
		public TurnoProviderBaseCore(string connectionString)
		{
            // The connection string is stored as given and is not checked until a command is run.
            this._connectionString = connectionString;
		}
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		/// Returns a typed Model.TList{Turno}
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Model.TList{Turno}</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> GetAll(TransactionManager transactionManager)
		{
		    // A new SqlDatabase is created for each call from the stored connection string, so
		    // changing ConnectionString affects only later calls.
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Turno_Get_List");
		    IDataReader reader = null;
		    Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno>();
			try
			{			    
			    // Listeners get the command before it runs, and the empty list it will fill.
			    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			    
			    // Execute the stored procedure...
                if ( transactionManager != null )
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
				// The reader is closed even when the query or Fill throws.
				if (reader != null) reader.Close(); commandWrapper = null;
			}
			return rows;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TurnoKey key)
		{
			// Delete by key passes straight to the IdTurno overload.
			return Delete(transactionManager, key.IdTurno);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTurno">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idTurno)
		{
			// With no transaction, the delete runs on its own connection through the database
			// object.
			return Delete((TransactionManager)null, _idTurno);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTurno">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTurno)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Turno_Delete");

            database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, _idTurno);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));			
			
            int results = 0;
			// Execute command
            if ( transactionManager != null )
            {
    			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }

			// Listeners are told about the delete even when it removed no row.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));			

			// A count of 0 means no row had that IdTurno, so the result is false.
			if (results == 0) {return false;}
			commandWrapper = null;
			// Any nonzero count gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// Gets a row from the DataSource based on a UniqueIndex.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">TurnoKey key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Turno Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TurnoKey key)
		{
		    // Get by key passes straight to GetByIdTurno.
		    return GetByIdTurno(transactionManager, key.IdTurno);
		}

		/// <summary>
		/// Gets rows from the datasource based on the IdTurno primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTurno"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.Turno GetByIdTurno(TransactionManager transactionManager, int _idTurno)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Turno_GetByIdTurno");
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno>();

            database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, _idTurno);
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTurno", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTurno", rows));
			}
			finally
			{
				if (reader != null) reader.Close(); commandWrapper = null;
			}
			// No row returns null. Exactly one row returns that entity. More than one row means
			// the key was not unique, so a DataException is thrown.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;

			// otherwise, more than one item return in rows - but that shouldn't happen as this is a unique index.
			throw new DataException("Cannot find the unique instance of the class.");

		}

		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fills a Model.TList{Turno} from the given datareader.
		/// </summary>
        /// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		public new static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> rows)
		{
		    Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Turno));
		    // Change notifications are switched off while rows are added, so a list with N rows
		    // raises no event per row. They are switched back on only after the loop ends.
		    rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.Turno c = new Obvobex.Altrix.Model.Turno();
				// Entity events are muted while the fields are filled, and AcceptChanges then
				// marks the loaded row as unchanged rather than modified.
				c.SuppressEntityEvents = true;
				
                // Fixed columns are read by position: 0 is IdTurno, 1 is Turno, and 2 is Color.
                // The stored procedures have to return them in this order.
                c.IdTurno = (System.Int32)reader[0];
				// OriginalIdTurno holds the key as loaded, which Update sends to find the row if
				// IdTurno is changed later.
				c.OriginalIdTurno = c.IdTurno;
                // Turno is the only nullable column. Casting a DBNull in IdTurno or Color throws
                // InvalidCastException.
                c.Turno = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.Color = (System.Int32)reader[2];
				// When no custom fields are defined for Turno, only the three fixed columns are
				// read.
				if (customFields != null)
				{
                    foreach (Obvobex.Altrix.Model.LineaTabla item in customFields)
                    {
                        // Custom fields are read by column name. GetOrdinal throws if the result
                        // set has no column with that name.
                        c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Turno"/> object from the <see cref="IDataReader"/>.
		/// </summary>
        /// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Turno object.</param>
        public new static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Turno entity)
		{
		    // When the reader has no row, the entity is left exactly as it was.
		    if ( !reader.Read() ) return;
            
            entity.IdTurno = (System.Int32)reader[0];
			entity.OriginalIdTurno = (System.Int32)reader["IdTurno"];
            entity.Turno = (reader.IsDBNull(1))?null:(System.String)reader[1];
            entity.Color = (System.Int32)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Turno"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Turno object.</param>
        public new static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Turno entity)
        {
            // Only the first row of the first table is used. An empty table throws
            // IndexOutOfRangeException.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            entity.IdTurno = (System.Int32)dataRow["IdTurno"];
            entity.OriginalIdTurno = (System.Int32)dataRow["IdTurno"];
            entity.Turno = Convert.IsDBNull(dataRow["Turno"]) ? null : (System.String)dataRow["Turno"];
            entity.Color = (System.Int32)dataRow["Color"];
            entity.AcceptChanges();
        }
        #endregion

		#region	DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.  
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Turno object.</param>
		/// <param name="deep">Boolean.</param>
		/// <param name="deepLoadType">Model.DeepLoadType.</param>
		/// <param name="childTypes">Model.Turno Type Array.</param>
		/// <param name="innerList">Model.DeepSession object.</param> 
		public override void DeepLoad(TransactionManager transactionManager, Model.Turno entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and no collection is loaded.
			if (entity == null)
			   return;
			   
			// Each child collection is fetched first, and recursion into it is put off until every
			// collection is set. Recursion also happens only when deep is true and the collection
			// is not empty.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region LineaEmpleadoOFCollection
			if (CanDeepLoad(entity, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollection", deepLoadType, innerList))
			{
				entity.LineaEmpleadoOFCollection = DataRepository.LineaEmpleadoOFProvider.GetByIdTurno(transactionManager, entity.IdTurno);

				if (deep && entity.LineaEmpleadoOFCollection.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaEmpleadoOF>) DataRepository.LineaEmpleadoOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaEmpleadoOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			#region LineaJornadaCollection
			if (CanDeepLoad(entity, "List<LineaJornada>|LineaJornadaCollection", deepLoadType, innerList))
			{
				entity.LineaJornadaCollection = DataRepository.LineaJornadaProvider.GetByIdTurno(transactionManager, entity.IdTurno);

				if (deep && entity.LineaJornadaCollection.Count > 0)
				{
					deepHandles.Add("LineaJornadaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaJornada>) DataRepository.LineaJornadaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaJornadaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			#region LineaEmpleadoParteOFCollection
			if (CanDeepLoad(entity, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection", deepLoadType, innerList))
			{
				entity.LineaEmpleadoParteOFCollection = DataRepository.LineaEmpleadoParteOFProvider.GetByIdTurno(transactionManager, entity.IdTurno);

				if (deep && entity.LineaEmpleadoParteOFCollection.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaEmpleadoParteOF>) DataRepository.LineaEmpleadoParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaEmpleadoParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			#region ParteOFCollection
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList))
			{
				entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdTurno(transactionManager, entity.IdTurno);

				if (deep && entity.ParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParteOF>) DataRepository.ParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			#region LineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdTurno(transactionManager, entity.IdTurno);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaParteOTM>) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdTurno(transactionManager, entity.IdTurno);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaOTM>) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdTurno(transactionManager, entity.IdTurno);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// The queued DeepLoad calls run here with the arguments stored above. DynamicInvoke
			// wraps any exception they throw in a TargetInvocationException.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		/// Returns a Model.TList{Turno}
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">Optional SQL OrderBy clause.</param>
		/// <returns>Model.TList{Turno}</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
            SqlFilterParameterCollection filterParameters = null;
            // Null parameters are treated as an empty filter, so Find returns every row in the
            // order given by orderBy.
            if (parameters == null)
            {
                filterParameters = new SqlFilterParameterCollection();
            }
            else
            {
                filterParameters = parameters.GetParameters();
            }

            SqlDatabase database = new SqlDatabase(this._connectionString);
            // The command is built from the filter and the orderBy text. Each filter value is then
            // bound as its own typed parameter below.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Turno_Find_Dynamic", typeof(Obvobex.Altrix.Model.TurnoColumn), filterParameters, orderBy);
            
            for (int index = 0; index < filterParameters.Count; index++)
            {
                SqlFilterParameter param = filterParameters[index];
                // Parameters are added in the order of the filter collection, under the names the
                // filter gives them.
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }

            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno>();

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
				if (reader != null) reader.Close(); commandWrapper = null;
			}
			return rows;
		}
		
		#endregion

		#region BulkInsert Methods
		/// <summary>
		/// Inserts multiple rows into the data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Model.TList{Turno} object</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Turno> entities)
		{
		    SqlBulkCopy bulkCopy = null;
		    
		    // Should we use an existing transaction or not
            if ( transactionManager != null && transactionManager.IsOpen)
            {
                // An open transaction is reused, so the bulk copy commits or rolls back with the
                // caller's work. Otherwise SqlBulkCopy opens its own connection from the
                // connection string.
                SqlConnection innerConnection = transactionManager.TransactionObject.Connection as SqlConnection ;
                SqlTransaction innerTransaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes SQL Server enforce check and foreign key constraints
                // while it copies, which bulk copy skips by default.
                bulkCopy = new SqlBulkCopy(innerConnection, SqlBulkCopyOptions.CheckConstraints, innerTransaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
            // The timeout is in seconds, so 360 gives the copy up to six minutes.
            bulkCopy.BulkCopyTimeout = 360; //Six minutes, should be more than enough to upload quite a big datatable

            // Setup the destination table name
            bulkCopy.DestinationTableName = "Turno";

            // Create a dataTable to fill
            DataTable dataTable = new DataTable();
            DataColumn dataColumn;

            // Setup a columns
            dataColumn = dataTable.Columns.Add("IdTurno", typeof(System.Int32));
            // These AllowDBNull settings match Fill: only Turno may be null.
            dataColumn.AllowDBNull = false;
            dataColumn = dataTable.Columns.Add("Turno", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = dataTable.Columns.Add("Color", typeof(System.Int32));
            dataColumn.AllowDBNull = false;

            // Setup the mapping
            bulkCopy.ColumnMappings.Add("IdTurno", "IdTurno" );
            bulkCopy.ColumnMappings.Add("Turno", "Turno" );
            bulkCopy.ColumnMappings.Add("Color", "Color" );
		    
            // Setup the rows
            foreach(Obvobex.Altrix.Model.Turno entity in entities)
            {
                // Only entities in the Added state are copied. Modified, deleted and unchanged
                // entities in the list are ignored.
                if ( entity.EntityState == EntityState.Added )
                {
					DataRow row = dataTable.NewRow();
                    
					row["IdTurno"] = entity.IdTurno;
					// A null Turno becomes DBNull when the row is added to the table.
					row["Turno"] = entity.Turno;
					row["Color"] = entity.Color;
                    dataTable.Rows.Add(row);
                }
            }
		    
		    // Write from the source to the destination.
		    try
		    {
		    	bulkCopy.WriteToServer(dataTable);
		    }
		    finally
		    {
		    	bulkCopy.Close();
		    }
		    
            // States are accepted only after WriteToServer returns. If the copy throws, every
            // entity stays Added and the batch can be sent again.
            foreach(Obvobex.Altrix.Model.Turno entity in entities)
            {
                if ( entity.EntityState == EntityState.Added )
                {
                    entity.OriginalIdTurno = entity.IdTurno;
                    entity.AcceptChanges();
                }
            }		    
		}
		#endregion
		#region  Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Turno object using a stored procedure call.
		/// </summary>
		/// <remarks>
		/// The data source must support Stored procedures for us to be able to perform this operation. 
		/// </remarks>
		/// <param name="transactionManager">The SQL Transaction to execute in.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Turno object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Turno entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Turno_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
            
            database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, ((Obvobex.Altrix.Model.TurnoBase)(entity)).IdTurno);
            database.AddInParameter(commandWrapper, "@Turno", DbType.String, ((Obvobex.Altrix.Model.TurnoBase)(entity)).Turno);
            database.AddInParameter(commandWrapper, "@Color", DbType.Int32, ((Obvobex.Altrix.Model.TurnoBase)(entity)).Color);
		    Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Turno));
		    if (customFields != null)
		    {
		        foreach (Obvobex.Altrix.Model.LineaTabla item in customFields)
		        {
                    // Custom field values are read from the entity's CustomFields by column name.
                    // Their database type comes from the field's IdCampoSource.
                    database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), ((Obvobex.Altrix.Model.TurnoBase)(entity)).CustomFields[item.Campo]);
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
			
			// The caller supplies IdTurno and the procedure returns no key, so the original key is
			// just the key that was sent.
			entity.OriginalIdTurno = entity.IdTurno;			
			((Obvobex.Altrix.Model.TurnoBase)(entity)).AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Returns true for any nonzero count the command reports, and false only when it
			// reports 0.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region	Update Methods

		/// <summary>
		/// Updates the Obvobex.Altrix.Data.Bases.TurnoProviderBaseCore data source using a stored procedure.
		/// </summary>
		/// <remarks>
		/// The data source must support Stored procedures for us to be able to perform this operation. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Turno object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Turno entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Turno_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
            		
		    database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, ((Obvobex.Altrix.Model.TurnoBase)(entity)).IdTurno);
            // The stored procedure finds the row by its original key, so an update that changes
            // IdTurno still finds the row. For example, with OriginalIdTurno 3 and IdTurno 5, row
            // 3 is renamed to 5.
            database.AddInParameter(commandWrapper, "@OriginalIdTurno", DbType.Int32, ((Obvobex.Altrix.Model.TurnoBase)(entity)).OriginalIdTurno);
            database.AddInParameter(commandWrapper, "@Turno", DbType.String, ((Obvobex.Altrix.Model.TurnoBase)(entity)).Turno);
            database.AddInParameter(commandWrapper, "@Color", DbType.Int32, ((Obvobex.Altrix.Model.TurnoBase)(entity)).Color);

		    Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Turno));
		    if (customFields != null)
		    {
		        foreach (Obvobex.Altrix.Model.LineaTabla item in customFields)
		        {
                    // Each custom field is sent as a parameter named "@" plus its column name. The
                    // stored procedure has to declare a matching parameter.
                    database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), ((Obvobex.Altrix.Model.TurnoBase)(entity)).CustomFields[item.Campo]);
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
			
			// After the write, the new key becomes the original, so a second Update finds the row
			// by its new IdTurno.
			entity.OriginalIdTurno = entity.IdTurno;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			((Obvobex.Altrix.Model.TurnoBase)(entity)).AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion
        
	    #region DeepSave Methods
        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.Turno object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
        /// </summary>
        /// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.  
        /// </remarks>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="entity">Obvobex.Altrix.Model.Turno object</param>
		/// <param name="deepSaveType">Obvobex.Altrix.Data.DeepSaveType Enumeration.</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.Turno Type Array</param>
		/// <param name="innerList">DeepSession object.</param>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Turno entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {
			// A null entity returns false and touches nothing.
			if (entity == null)
				return false;
			
			// A live shift is saved before its children so they can take its current IdTurno. A
			// deleted shift is skipped here and saved at the end of the method.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			// Child saves are collected by collection name and run together at the end. A
			// collection name can appear only once, because Dictionary.Add throws on a duplicate.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();	
				
			// Deep Save <c>LineaEmpleadoOF<c> that references this entity.	
			#region LineaEmpleadoOFCollection
			if (CanDeepSave(entity.LineaEmpleadoOFCollection, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollection", deepSaveType, innerList))
			{
				foreach(LineaEmpleadoOF child in entity.LineaEmpleadoOFCollection)
				{
					// A child linked to another shift object takes that shift's key. Otherwise it
					// takes this shift's key, read after the Save above so it matches what was
					// just written.
					if (child.IdTurnoSource != null)
					{
						child.IdTurno = child.IdTurnoSource.IdTurno;
					}
					else
					{
						child.IdTurno = entity.IdTurno;
					}

				}
				
				// DeletedItems is checked as well, so a collection that has been emptied still
				// gets saved and its removed rows are deleted.
				if (entity.LineaEmpleadoOFCollection.Count > 0 || entity.LineaEmpleadoOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaEmpleadoOF >)DataRepository.LineaEmpleadoOFProvider.DeepSave,
					new object[] { transactionManager, entity.LineaEmpleadoOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			// Deep Save <c>LineaJornada<c> that references this entity.	
			#region LineaJornadaCollection
			if (CanDeepSave(entity.LineaJornadaCollection, "List<LineaJornada>|LineaJornadaCollection", deepSaveType, innerList))
			{
				foreach(LineaJornada child in entity.LineaJornadaCollection)
				{
					if (child.IdTurnoSource != null)
					{
						child.IdTurno = child.IdTurnoSource.IdTurno;
					}
					else
					{
						child.IdTurno = entity.IdTurno;
					}

				}
				
				if (entity.LineaJornadaCollection.Count > 0 || entity.LineaJornadaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaJornadaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaJornada >)DataRepository.LineaJornadaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaJornadaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			// Deep Save <c>LineaEmpleadoParteOF<c> that references this entity.	
			#region LineaEmpleadoParteOFCollection
			if (CanDeepSave(entity.LineaEmpleadoParteOFCollection, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection", deepSaveType, innerList))
			{
				foreach(LineaEmpleadoParteOF child in entity.LineaEmpleadoParteOFCollection)
				{
					if (child.IdTurnoSource != null)
					{
						child.IdTurno = child.IdTurnoSource.IdTurno;
					}
					else
					{
						child.IdTurno = entity.IdTurno;
					}

				}
				
				if (entity.LineaEmpleadoParteOFCollection.Count > 0 || entity.LineaEmpleadoParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaEmpleadoParteOF >)DataRepository.LineaEmpleadoParteOFProvider.DeepSave,
					new object[] { transactionManager, entity.LineaEmpleadoParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			// Deep Save <c>ParteOF<c> that references this entity.	
			#region ParteOFCollection
			if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList))
			{
				foreach(ParteOF child in entity.ParteOFCollection)
				{
					if (child.IdTurnoSource != null)
					{
						child.IdTurno = child.IdTurnoSource.IdTurno;
					}
					else
					{
						child.IdTurno = entity.IdTurno;
					}

				}
				
				if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOF >)DataRepository.ParteOFProvider.DeepSave,
					new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			// Deep Save <c>LineaParteOTM<c> that references this entity.	
			#region LineaParteOTMCollection
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
			{
				foreach(LineaParteOTM child in entity.LineaParteOTMCollection)
				{
					if (child.IdTurnoSource != null)
					{
						child.IdTurno = child.IdTurnoSource.IdTurno;
					}
					else
					{
						child.IdTurno = entity.IdTurno;
					}

				}
				
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaParteOTM >)DataRepository.LineaParteOTMProvider.DeepSave,
					new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			// Deep Save <c>LineaOTM<c> that references this entity.	
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				foreach(LineaOTM child in entity.LineaOTMCollection)
				{
					if (child.IdTurnoSource != null)
					{
						child.IdTurno = child.IdTurnoSource.IdTurno;
					}
					else
					{
						child.IdTurno = entity.IdTurno;
					}

				}
				
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOTM >)DataRepository.LineaOTMProvider.DeepSave,
					new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			 
			// Deep Save <c>ParteOTM<c> that references this entity.	
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				foreach(ParteOTM child in entity.ParteOTMCollection)
				{
					if (child.IdTurnoSource != null)
					{
						child.IdTurno = child.IdTurnoSource.IdTurno;
					}
					else
					{
						child.IdTurno = entity.IdTurno;
					}

				}
				
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOTM >)DataRepository.ParteOTMProvider.DeepSave,
					new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			// Children run only after the parent row has been written, and a deleted parent is
			// written only after its children. This order keeps child rows from pointing at a
			// missing shift in either direction.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// A deleted shift is saved last, after its children have been deep saved, so dependent
			// rows are handled before the shift row itself is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;
			
			return true;
		}
	    #endregion 
	}
}
