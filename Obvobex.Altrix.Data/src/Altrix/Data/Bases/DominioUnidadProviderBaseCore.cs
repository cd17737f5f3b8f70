using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	
	///<summary>
	/// This class is the base class for any <see cref="DominioUnidadProviderBase"/> implementation.
	/// It exposes methods to retrieve (select), insert, update and delete records from the <c>DominioUnidad</c> table that map to the <see cref="DominioUnidad"/>.
	///</summary>
	/// <remarks>
	/// Use this class to create customizable "Provider" classes.  Simply override the methods you want to customize in the subclass.
	/// </remarks>
	public class DominioUnidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.DominioUnidad, Obvobex.Altrix.Model.DominioUnidadKey>
	{		
		#region Variable Declarations
		
		///<summary>
		/// Holds the string denoting the connection string name or connection string for connecting to the database.
		///</summary>
		private string _connectionString;
	
		#endregion
		
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="DominioUnidadProviderBaseCore"/> instance
		/// </summary>
		/// <param name="connectionString">Connection string or the name of an existing connection string.</param>
		public DominioUnidadProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Connection string or the name of an existing connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
		
		#region Get By Index Functions

		#region GetAll
		
		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <remarks>Operators must be used to get all data.</remarks>
		/// <returns>Returns a typed collection of <see cref="DominioUnidad"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<DominioUnidad> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database class
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// Create command object with stored procedure
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "DominioUnidad_Get_List");
				
			IDataReader reader = null;
			
			// Create Collection 
			Obvobex.Altrix.Model.TList<DominioUnidad> rows = new Obvobex.Altrix.Model.TList<DominioUnidad>();
			
			try {
			
				// Fire the Requesting event
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));

				if ( transactionManager != null ) {
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				} else {
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				
				// Fill Collection
				Fill(reader, rows);
				
				// Fire Event
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
				
			} finally {

				// Closing the reader in finally releases the connection even if Fill or an event
				// handler throws.
				if (reader!=null) reader.Close();
				dbCommand = null;
			
			}
		
			return rows;
		}
		
		#endregion
		
		#region Delete
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>
		/// Records are identified by Primary Key.
		///</remarks>
		/// <param name="key">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.DominioUnidadKey key)
		{
			return Delete(transactionManager, key.IdDominioUnidad);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idDominioUnidad">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idDominioUnidad)
		{
			return Delete(null, _idDominioUnidad);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idDominioUnidad">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idDominioUnidad)
		{			
			// Create instance of the database class using a connectionstring
			SqlDatabase db = new SqlDatabase(_connectionString);

			// Create command object with stored procedure "[DominioUnidad_Delete]"
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "DominioUnidad_Delete");
			db.AddInParameter(dbCommand, "@IdDominioUnidad", DbType.Int32, _idDominioUnidad);
			
			// Fire Event
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			
			int results = 0;
			
			// Use Transaction if supplied
			if( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}
			
			// Fire Event
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			
			// The row count is turned into the result, so a key that matches nothing returns false
			// rather than throwing.
			if ( results == 0 )
			{
				return false;
			}
			else
			{
				dbCommand = null;
				return Convert.ToBoolean(results);
			}
		}
		
		#endregion

        #region GetByIdUnidadReferenciaBase

		/// <summary>
		/// Gets rows from the datasource based on the IX_DominioUnidad_2 index.
		/// </summary>
		/// <param name="_idUnidadReferenciaBase"></param>
		/// <returns>Returns a typed collection of DominioUnidad objects.</returns>
		public Obvobex.Altrix.Model.TList<DominioUnidad> GetByIdUnidadReferenciaBase(System.String _idUnidadReferenciaBase)
		{
			return GetByIdUnidadReferenciaBase(null, _idUnidadReferenciaBase);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_DominioUnidad_2 index.
		/// </summary>
		/// <param name="_idUnidadReferenciaBase"></param>
		/// <returns>Returns a typed collection of DominioUnidad objects.</returns>
		public Obvobex.Altrix.Model.TList<DominioUnidad> GetByIdUnidadReferenciaBase(TransactionManager transactionManager, System.String _idUnidadReferenciaBase)
		{
			// Create instance of the Database class using a connectionstring
			SqlDatabase db = new SqlDatabase(_connectionString);

			// Create command object with stored procedure "[DominioUnidad_GetByIdUnidadReferenciaBase]"
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "DominioUnidad_GetByIdUnidadReferenciaBase");
			
			Obvobex.Altrix.Model.TList<DominioUnidad> rows = new Obvobex.Altrix.Model.TList<DominioUnidad>();
			
			// Select parameters from the SP's parameters
			db.AddInParameter(dbCommand, "@IdUnidadReferenciaBase", DbType.String, _idUnidadReferenciaBase);
			
			// Fire the Requesting event
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdUnidadReferenciaBase", rows));
			
			IDataReader reader = null;
			
			try 
			{
				// Execute the stored proceudre and retreive an IDataReader.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				
				// Map the returned IDataReader to a Collection
				Fill(reader, rows);
				
				// Fire the Requested event
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdUnidadReferenciaBase", rows));
			}	
			finally 
			{
				// Close the reader if still open
				if (reader != null)
				{
					reader.Close();
				}	
				
				dbCommand = null;
			}
			
			return rows;
		}

        #endregion
        
        #region GetByIdUnidadReferenciaPrecio

		/// <summary>
		/// Gets rows from the datasource based on the IX_DominioUnidad_3 index.
		/// </summary>
		/// <param name="_idUnidadReferenciaPrecio"></param>
		/// <returns>Returns a typed collection of DominioUnidad objects.</returns>
		public Obvobex.Altrix.Model.TList<DominioUnidad> GetByIdUnidadReferenciaPrecio(System.String _idUnidadReferenciaPrecio)
		{
			return GetByIdUnidadReferenciaPrecio(null, _idUnidadReferenciaPrecio);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_DominioUnidad_3 index.
		/// </summary>
		/// <param name="_idUnidadReferenciaPrecio"></param>
		/// <returns>Returns a typed collection of DominioUnidad objects.</returns>
		public Obvobex.Altrix.Model.TList<DominioUnidad> GetByIdUnidadReferenciaPrecio(TransactionManager transactionManager, System.String _idUnidadReferenciaPrecio)
		{
			// Create instance of the Database class using a connectionstring
			SqlDatabase db = new SqlDatabase(_connectionString);

			// Create command object with stored procedure "[DominioUnidad_GetByIdUnidadReferenciaPrecio]"
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "DominioUnidad_GetByIdUnidadReferenciaPrecio");
			
			Obvobex.Altrix.Model.TList<DominioUnidad> rows = new Obvobex.Altrix.Model.TList<DominioUnidad>();
			
			// Select parameters from the SP's parameters
			db.AddInParameter(dbCommand, "@IdUnidadReferenciaPrecio", DbType.String, _idUnidadReferenciaPrecio);
			
			// Fire the Requesting event
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdUnidadReferenciaPrecio", rows));
			
			IDataReader reader = null;
			
			try 
			{
				// Execute the stored proceudre and retreive an IDataReader.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				
				// Map the returned IDataReader to a Collection
				Fill(reader, rows);
				
				// Fire the Requested event
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdUnidadReferenciaPrecio", rows));
			}	
			finally 
			{
				// Close the reader if still open
				if (reader != null)
				{
					reader.Close();
				}	
				
				dbCommand = null;
			}
			
			return rows;
		}

        #endregion
        
		#region GetByIdDominioUnidad
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.DominioUnidad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.DominioUnidadKey key)
		{
			return GetByIdDominioUnidad(transactionManager, key.IdDominioUnidad);
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idDominioUnidad">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.DominioUnidad GetByIdDominioUnidad(TransactionManager transactionManager, System.Int32 _idDominioUnidad)
		{
			// Create instance of the Database class
			SqlDatabase db = new SqlDatabase(_connectionString);
		
			// Create command object with stored procedure
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "DominioUnidad_GetByIdDominioUnidad");
			
			Obvobex.Altrix.Model.TList<DominioUnidad> rows = new Obvobex.Altrix.Model.TList<DominioUnidad>();
			
			// Select parameters from the SP's parameters
			db.AddInParameter(dbCommand, "@IdDominioUnidad", DbType.Int32, _idDominioUnidad);
			
			// Fire the Requesting event
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdDominioUnidad", rows));
			
			IDataReader reader = null;
			
			try 
			{
				// Execute stored procedure and return reader
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				// Calls the Fill method below to fill the collection
				Fill(reader, rows);
				
				// Fire the Requested event
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdDominioUnidad", rows));
			}
			finally 
			{
				// Close reader if still oppen
				if (reader != null)
				{
					reader.Close();
				}	
				
				dbCommand = null;
			}
			
			// A primary key lookup that returns more than one row means the data or the procedure
			// is inconsistent, so it throws instead of choosing one.
			if ( rows.Count == 1 )
			{
				return rows[0];
			}
			else if ( rows.Count == 0 )
			{
				return null;
			}			
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#endregion		
		
		#region Find By Dynamic Functions

		#region Find

		///<summary>
		/// Fetches a list of <c>DominioUnidad</c> objects based on an SQL Filter (parameters).
		///</summary>
		/// <remarks>Operators must be used.</remarks>
		/// <param name="transactionManager">A valid TransactionManager object.</param>
		/// <param name="parameters">Collection of the SqlFilterParameter objects, representing the filter to be used in the where clause.</param>
		/// <param name="orderBy">SQL Order By clause, (optionally where clause) can be used as well. </param>
		/// <returns>Returns a typed collection of DominioUnidad objects.</returns>
		/// <example>Call this function as: Find("Column1 > 1 and Column2 = 'string1' or Column2 = 'string2'");</example>
		public override Obvobex.Altrix.Model.TList<DominioUnidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Collect the filter parameters
			SqlFilterParameterCollection whereClauses = null;
			if (parameters == null)
			{
				whereClauses = new SqlFilterParameterCollection();
			}
			else
			{
				whereClauses = parameters.GetParameters();
			}

			// Create instance of the Database class
			SqlDatabase db = new SqlDatabase(_connectionString);
		
			// Create command object with stored procedure
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "DominioUnidad_Find_Dynamic", typeof(Obvobex.Altrix.Model.DominioUnidadColumn), whereClauses, orderBy);
			
			// Append filter parameters
			for (int i = 0; i < whereClauses.Count; i++)
			{
				var whereClause = whereClauses[i];
				// Add the parameter to the parameter list
				db.AddInParameter(dbCommand, whereClause.Name, whereClause.DbType, whereClause.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<DominioUnidad> rows = new Obvobex.Altrix.Model.TList<DominioUnidad>();
			
			// Fire the Requesting event
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
			
			IDataReader reader = null;
			
			try 
			{
				// Execute stored procedure and return reader
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}
				// Calls the Fill method below to fill the collection
				Fill(reader, rows);
				
				// Fire the Requested event
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally 
			{
				// Close reader if still oppen
				if (reader != null)
				{
					reader.Close();
				}	
				
				dbCommand = null;
			}
			
			return rows;
		}

		#endregion

		#endregion

		#region BulkInsert
		
		/// <summary>
		/// Bulk Insert for entities.
		/// </summary>
		/// <remarks>This overload is significantly faster if you are inserting many rows into the database.</remarks>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<DominioUnidad> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// initialize the SQLBulkCopy object
			if( transactionManager != null && transactionManager.IsOpen == true )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server check table constraints during the copy, which
				// the bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(connection,
					SqlBulkCopyOptions.CheckConstraints,
					transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Set timeout to 6 Minutes
			bulkCopy.BulkCopyTimeout = 360;

			// Set the destination table name
			bulkCopy.DestinationTableName = "DominioUnidad";

			DataTable bulkData = new DataTable();
			
			#region SqlBulkCopyColumnMapping
			
			DataColumn PropIdDominioUnidad = bulkData.Columns.Add("IdDominioUnidad", typeof(System.Int32));
			// AllowDBNull mirrors the nullability of the table, so a null in a required column
			// fails while the row is being added to the DataTable, before anything reaches the
			// server.
			PropIdDominioUnidad.AllowDBNull = false;
			
			DataColumn PropDominioUnidad = bulkData.Columns.Add("DominioUnidad", typeof(System.String));
			PropDominioUnidad.AllowDBNull = false;
			
			DataColumn PropIdUnidadReferenciaBase = bulkData.Columns.Add("IdUnidadReferenciaBase", typeof(System.String));
			PropIdUnidadReferenciaBase.AllowDBNull = true;
			
			DataColumn PropIdUnidadReferenciaPrecio = bulkData.Columns.Add("IdUnidadReferenciaPrecio", typeof(System.String));
			PropIdUnidadReferenciaPrecio.AllowDBNull = true;
			
			DataColumn PropNombre = bulkData.Columns.Add("Nombre", typeof(System.String));
			PropNombre.AllowDBNull = false;
			
			
			bulkCopy.ColumnMappings.Add("IdDominioUnidad", "IdDominioUnidad" );
			bulkCopy.ColumnMappings.Add("DominioUnidad", "DominioUnidad" );
			bulkCopy.ColumnMappings.Add("IdUnidadReferenciaBase", "IdUnidadReferenciaBase" );
			bulkCopy.ColumnMappings.Add("IdUnidadReferenciaPrecio", "IdUnidadReferenciaPrecio" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			
			#endregion 
			
			foreach (DominioUnidad entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged entities in
				// the same list are skipped without any error.
				if ( entity.EntityState == Obvobex.Altrix.Model.EntityState.Added )
				{
					DataRow row = bulkData.NewRow();
					
					row["IdDominioUnidad"] = entity.IdDominioUnidad;
					row["DominioUnidad"] = entity.DominioUnidad;
					row["IdUnidadReferenciaBase"] = entity.IdUnidadReferenciaBase;
					row["IdUnidadReferenciaPrecio"] = entity.IdUnidadReferenciaPrecio;
					row["Nombre"] = entity.Nombre;
					bulkData.Rows.Add(row);
				}
			}
			
			// The write is not caught, so if it fails no entity is accepted and all of them stay
			// in the Added state.
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// This is a special case. We want to accept changes after the call to the server
			// Do not want people to have to call it manually.
			// Iterate through the added Entities and set each one's EntityState to Unchanged.
			foreach (DominioUnidad entity in entities)
			{
				// AcceptChanges runs only after the server write, which keeps the Added state
				// available for a retry if the write throws.
				if ( entity.EntityState == Obvobex.Altrix.Model.EntityState.Added )
				{
					entity.AcceptChanges();
				}
			}
		}

		#endregion BulkInsert

		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.DominioUnidad object into the database using a stored procedure.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.DominioUnidad entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "DominioUnidad_Insert");
			
			// View the entity as DominioUnidadBase
			DominioUnidadBase entityBase = (DominioUnidadBase) entity;

			// Fire the requesting event handler
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
					
			db.AddInParameter(dbCommand, "@IdDominioUnidad", DbType.Int32, entity.IdDominioUnidad);
			
			db.AddInParameter(dbCommand, "@DominioUnidad", DbType.String, entity.DominioUnidad);
			
			db.AddInParameter(dbCommand, "@IdUnidadReferenciaBase", DbType.String, entity.IdUnidadReferenciaBase);
			
			db.AddInParameter(dbCommand, "@IdUnidadReferenciaPrecio", DbType.String, entity.IdUnidadReferenciaPrecio);
			
			db.AddInParameter(dbCommand, "@Nombre", DbType.String, entity.Nombre);
			
			// Custom fields are added as extra stored procedure parameters named after each field,
			// so the procedure must declare a matching parameter for every registered field.
			Obvobex.Altrix.Model.TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.DominioUnidad));			
			if ( customs!=null ) {							

				foreach ( LineaTabla custom in customs ) { 
					db.AddInParameter(dbCommand, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo] );
				} 
			} 
			
			int results = 0;
			
			// Execute the SPROC
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}
			
			// The key just inserted becomes the original key, so an Update that follows targets
			// this row.
			entityBase.OriginalIdDominioUnidad = entityBase.IdDominioUnidad;

			entity.AcceptChanges();

			// Fire the requested event
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Return whether or not it succeeded
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Update Methods

		///<summary>
		/// Updates an existing row in the DataSource with the primary key.
		///</summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.DominioUnidad entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, "DominioUnidad_Update");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));

			db.AddInParameter(dbCommand, "@IdDominioUnidad", DbType.Int32, entity.IdDominioUnidad);
			
			// The procedure gets both the current and the original key, which allows the primary
			// key itself to change; the original key is then reset to the new one.
			db.AddInParameter(dbCommand, "@OriginalIdDominioUnidad", DbType.Int32, entity.OriginalIdDominioUnidad);
			
			db.AddInParameter(dbCommand, "@DominioUnidad", DbType.String, entity.DominioUnidad);
			
			db.AddInParameter(dbCommand, "@IdUnidadReferenciaBase", DbType.String, entity.IdUnidadReferenciaBase);
			
			db.AddInParameter(dbCommand, "@IdUnidadReferenciaPrecio", DbType.String, entity.IdUnidadReferenciaPrecio);
			
			db.AddInParameter(dbCommand, "@Nombre", DbType.String, entity.Nombre);
			
			Obvobex.Altrix.Model.TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.DominioUnidad));			
			if ( customs!=null ) {							

				foreach ( LineaTabla custom in customs ) { 
					db.AddInParameter(dbCommand, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo] );
				} 
			} 
						
			int results = 0;

			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}
			
			((DominioUnidadBase) entity).OriginalIdDominioUnidad = ((DominioUnidadBase) entity).IdDominioUnidad;
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));

			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}

		#endregion

        #region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// The a tpye of DeepLoadType indicates if we are including or excluding the child types in the DeepLoad.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.DominioUnidad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;


			#region Unidades_DominioUnidad_FK_IdUnidadReferenciaBase
			//Relationship Type One : One
			if (CanDeepLoad(entity, "Unidades|IdUnidadReferenciaBaseSource", deepLoadType, innerList) && entity.IdUnidadReferenciaBaseSource == null)
			{				
				// A link is loaded only while it is still null, so a reference already assigned or
				// loaded earlier in the session is not overwritten.
				entity.IdUnidadReferenciaBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (System.String)entity.IdUnidadReferenciaBase);
				
				if (deep && entity.IdUnidadReferenciaBaseSource != null)
				{
					// SkipChildren is set only around the nested load of the referenced unit and
					// cleared right after, so that load does not go on into its own child
					// collections.
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadReferenciaBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion			

			#region Unidades_DominioUnidad_FK_IdUnidadReferenciaPrecio
			//Relationship Type One : One
			if (CanDeepLoad(entity, "Unidades|IdUnidadReferenciaPrecioSource", deepLoadType, innerList) && entity.IdUnidadReferenciaPrecioSource == null)
			{				
				entity.IdUnidadReferenciaPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (System.String)entity.IdUnidadReferenciaPrecio);
				
				if (deep && entity.IdUnidadReferenciaPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadReferenciaPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion			


			// Deep load child collections
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();	

			#region PlantillaPresupuestoCollection
			
			if (CanDeepLoad(entity, "List<PlantillaPresupuesto>|PlantillaPresupuestoCollection", deepLoadType, innerList)) 
			{
				// The collection is replaced even when it already holds items, so unsaved changes
				// in the loaded child collection are lost.
				entity.PlantillaPresupuestoCollection = DataRepository.PlantillaPresupuestoProvider.GetByIdDominioUnidad(transactionManager, new System.Nullable<System.Int32>(entity.IdDominioUnidad));
				//Deep load will load the Child Records for each ENtity
				if (deep && entity.PlantillaPresupuestoCollection.Count > 0)
				{
					deepHandles.Add("PlantillaPresupuestoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PlantillaPresupuesto>) DataRepository.PlantillaPresupuestoProvider.DeepLoad,	new object[] { transactionManager, entity.PlantillaPresupuestoCollection, deep, deepLoadType, childTypes, innerList }	));																		
				}
			}

			#endregion 

			#region PresupuestoCollection
			
			if (CanDeepLoad(entity, "List<Presupuesto>|PresupuestoCollection", deepLoadType, innerList)) 
			{
				entity.PresupuestoCollection = DataRepository.PresupuestoProvider.GetByIdDominioUnidad(transactionManager, new System.Nullable<System.Int32>(entity.IdDominioUnidad));
				//Deep load will load the Child Records for each ENtity
				if (deep && entity.PresupuestoCollection.Count > 0)
				{
					deepHandles.Add("PresupuestoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Presupuesto>) DataRepository.PresupuestoProvider.DeepLoad,	new object[] { transactionManager, entity.PresupuestoCollection, deep, deepLoadType, childTypes, innerList }	));																		
				}
			}

			#endregion 

			#region UnidadesCollection
			
			if (CanDeepLoad(entity, "List<Unidades>|UnidadesCollection", deepLoadType, innerList)) 
			{
				entity.UnidadesCollection = DataRepository.UnidadesProvider.GetByIdDominioUnidad(transactionManager, new System.Nullable<System.Int32>(entity.IdDominioUnidad));
				//Deep load will load the Child Records for each ENtity
				if (deep && entity.UnidadesCollection.Count > 0)
				{
					deepHandles.Add("UnidadesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Unidades>) DataRepository.UnidadesProvider.DeepLoad,	new object[] { transactionManager, entity.UnidadesCollection, deep, deepLoadType, childTypes, innerList }	));																		
				}
			}

			#endregion 

			#region EstimacionCollection
			
			if (CanDeepLoad(entity, "List<Estimacion>|EstimacionCollection", deepLoadType, innerList)) 
			{
				entity.EstimacionCollection = DataRepository.EstimacionProvider.GetByIdDominioUnidad(transactionManager, new System.Nullable<System.Int32>(entity.IdDominioUnidad));
				//Deep load will load the Child Records for each ENtity
				if (deep && entity.EstimacionCollection.Count > 0)
				{
					deepHandles.Add("EstimacionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Estimacion>) DataRepository.EstimacionProvider.DeepLoad,	new object[] { transactionManager, entity.EstimacionCollection, deep, deepLoadType, childTypes, innerList }	));																		
				}
			}

			#endregion 
		
			// Execute all DeepLoad calls in turn
			foreach(var handle in deepHandles.Values)
			{
				// Child loads are queued and run only after all four collections are fetched; the
				// dictionary keys keep each collection queued at most once.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			deepHandles = null;
			
		}			

        #endregion

        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.DominioUnidad object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in the <see cref="IEntity"/> object.
		/// The a tpye of DeepSaveType indicates if we are including or excluding the child types in the DeepSave.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.DominioUnidad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				

			#region Unidades_DominioUnidad_FK_IdUnidadReferenciaBase
			// Referenced units are saved first and their keys copied back, so the foreign keys
			// hold valid values before this row is written.
			if (CanDeepSave(entity, "Unidades|IdUnidadReferenciaBaseSource", deepSaveType, innerList) && entity.IdUnidadReferenciaBaseSource != null)
			{						
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadReferenciaBaseSource);
				entity.IdUnidadReferenciaBase = entity.IdUnidadReferenciaBaseSource.IdUnidadBase;
			}
			#endregion 
			

			#region Unidades_DominioUnidad_FK_IdUnidadReferenciaPrecio
			if (CanDeepSave(entity, "Unidades|IdUnidadReferenciaPrecioSource", deepSaveType, innerList) && entity.IdUnidadReferenciaPrecioSource != null)
			{						
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadReferenciaPrecioSource);
				entity.IdUnidadReferenciaPrecio = entity.IdUnidadReferenciaPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			
			// A row that is not deleted is saved before its children, so they can point to its
			// key; a deleted row is saved only after its children, as at the end of this method.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			// Deep save child collections
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();	

			#region Collections
						
			#region PlantillaPresupuestoCollection
			if (CanDeepSave(entity.PlantillaPresupuestoCollection, "List<PlantillaPresupuesto>|PlantillaPresupuestoCollection", deepSaveType, innerList)) 
			{					
				foreach(Obvobex.Altrix.Model.PlantillaPresupuesto child in entity.PlantillaPresupuestoCollection)
				{
					if(child.IdDominioUnidadSource != null)
					{
						// A child linked to a specific parent object takes that parent's key;
						// otherwise it takes the key of this entity.
						child.IdDominioUnidad = child.IdDominioUnidadSource.IdDominioUnidad;
					}
					else
					{
						child.IdDominioUnidad = entity.IdDominioUnidad;
					}

				}

				// Collections with only removed items are still saved so that those deletions
				// reach the database.
				if (entity.PlantillaPresupuestoCollection.Count > 0 || entity.PlantillaPresupuestoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlantillaPresupuestoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.PlantillaPresupuesto>) DataRepository.PlantillaPresupuestoProvider.DeepSave,
						new object[] { transactionManager, entity.PlantillaPresupuestoCollection, deepSaveType, childTypes, innerList }
						)); 
				}  
			}
			#endregion 
			
			#region PresupuestoCollection
			if (CanDeepSave(entity.PresupuestoCollection, "List<Presupuesto>|PresupuestoCollection", deepSaveType, innerList)) 
			{					
				foreach(Obvobex.Altrix.Model.Presupuesto child in entity.PresupuestoCollection)
				{
					if(child.IdDominioUnidadSource != null)
					{
						child.IdDominioUnidad = child.IdDominioUnidadSource.IdDominioUnidad;
					}
					else
					{
						child.IdDominioUnidad = entity.IdDominioUnidad;
					}

				}

				if (entity.PresupuestoCollection.Count > 0 || entity.PresupuestoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PresupuestoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Presupuesto>) DataRepository.PresupuestoProvider.DeepSave,
						new object[] { transactionManager, entity.PresupuestoCollection, deepSaveType, childTypes, innerList }
						)); 
				}  
			}
			#endregion 
			
			#region UnidadesCollection
			if (CanDeepSave(entity.UnidadesCollection, "List<Unidades>|UnidadesCollection", deepSaveType, innerList)) 
			{					
				foreach(Obvobex.Altrix.Model.Unidades child in entity.UnidadesCollection)
				{
					if(child.IdDominioUnidadSource != null)
					{
						child.IdDominioUnidad = child.IdDominioUnidadSource.IdDominioUnidad;
					}
					else
					{
						child.IdDominioUnidad = entity.IdDominioUnidad;
					}

				}

				if (entity.UnidadesCollection.Count > 0 || entity.UnidadesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("UnidadesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Unidades>) DataRepository.UnidadesProvider.DeepSave,
						new object[] { transactionManager, entity.UnidadesCollection, deepSaveType, childTypes, innerList }
						)); 
				}  
			}
			#endregion 
			
			#region EstimacionCollection
			if (CanDeepSave(entity.EstimacionCollection, "List<Estimacion>|EstimacionCollection", deepSaveType, innerList)) 
			{					
				foreach(Obvobex.Altrix.Model.Estimacion child in entity.EstimacionCollection)
				{
					if(child.IdDominioUnidadSource != null)
					{
						child.IdDominioUnidad = child.IdDominioUnidadSource.IdDominioUnidad;
					}
					else
					{
						child.IdDominioUnidad = entity.IdDominioUnidad;
					}

				}

				if (entity.EstimacionCollection.Count > 0 || entity.EstimacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EstimacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Estimacion>) DataRepository.EstimacionProvider.DeepSave,
						new object[] { transactionManager, entity.EstimacionCollection, deepSaveType, childTypes, innerList }
						)); 
				}  
			}
			#endregion 
			
			#endregion 
			
			foreach(var handle in deepHandles.Values)
			{
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
				
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			// Always returns true once the entity is not null; failures surface only as exceptions
			// from the saves.
			return true;
		}
		
	    #endregion 

		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;DominioUnidad&gt; From a passed in IDataReader
		/// </summary>
		/// <param name="reader">The IDataReader to retrieve results from</param>
		/// <param name="rows">A collection of Obvobex.Altrix.Model.DominioUnidad objects to Fill</param>
		public static Obvobex.Altrix.Model.TList<DominioUnidad> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<DominioUnidad> rows)
		{
			Obvobex.Altrix.Model.TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.DominioUnidad));
			
			// turn off notification repeatedly firing...
			rows.RaiseListChangedEvents = false;
			
			while ( reader.Read() )
			{
				Obvobex.Altrix.Model.DominioUnidad c = new Obvobex.Altrix.Model.DominioUnidad();
				// Entity events are off while the properties are set and back on before the entity
				// is added to the list.
				c.SuppressEntityEvents = true;
			
				// Columns are read by position, so the stored procedures must return
				// IdDominioUnidad, DominioUnidad, IdUnidadReferenciaBase, IdUnidadReferenciaPrecio
				// and Nombre in exactly this order.
				c.IdDominioUnidad = (System.Int32)reader[0];
				// Recording the loaded key as the original key lets Update find the row by its old
				// key even if IdDominioUnidad is changed later.
				c.OriginalIdDominioUnidad = c.IdDominioUnidad;
				c.DominioUnidad = (System.String)reader[1];
				// Only the two reference unit columns may be null; a null in DominioUnidad or
				// Nombre fails the direct cast.
				c.IdUnidadReferenciaBase = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdUnidadReferenciaPrecio = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Nombre = (System.String)reader[4];
				
				if (customs!=null) {
					foreach ( LineaTabla custom in customs ) {					
							// Custom fields are looked up by column name, so every registered
							// custom field must be present in the result set or GetOrdinal throws.
							c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));					
					}
				}
				
				// Freshly read rows are marked unchanged so that a later Save does not write them
				// back as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// turn back on notifications
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.DominioUnidad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The IDataReader to retrieve results from.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.DominioUnidad entity)
		{
			// Reads at most one row; when the reader is empty the entity keeps its current values
			// and change state, and no exception is raised.
			if ( !reader.Read() )
			{
				return;
			}
			
			entity.IdDominioUnidad = (System.Int32)reader[0];
			entity.OriginalIdDominioUnidad = (System.Int32)reader["IdDominioUnidad"];
			entity.DominioUnidad = (System.String)reader[1];
			entity.IdUnidadReferenciaBase = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdUnidadReferenciaPrecio = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Nombre = (System.String)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.DominioUnidad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The DataSet to retrieve results from.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.DominioUnidad entity)
		{
			// Takes the first row of the first table only, so an empty DataSet throws rather than
			// returning; any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdDominioUnidad = (System.Int32)dataRow["IdDominioUnidad"];
			entity.OriginalIdDominioUnidad = (System.Int32)dataRow["IdDominioUnidad"];
			entity.DominioUnidad = (System.String)dataRow["DominioUnidad"];
			entity.IdUnidadReferenciaBase = (Convert.IsDBNull(dataRow["IdUnidadReferenciaBase"]))?null:(System.String)dataRow["IdUnidadReferenciaBase"];
			entity.IdUnidadReferenciaPrecio = (Convert.IsDBNull(dataRow["IdUnidadReferenciaPrecio"]))?null:(System.String)dataRow["IdUnidadReferenciaPrecio"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.AcceptChanges();
		}
		#endregion 
	} // End Class
	
} // end namespace
