using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ComentariosProviderBase"/> implementation.
	/// </summary>
	public class ComentariosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Comentarios, Obvobex.Altrix.Model.ComentariosKey>
	{	
		#region Constructors
		
		/// <summary>
		///	Initializes a new instance of the ComentariosProviderBaseCore class.
		/// </summary>
		public ComentariosProviderBaseCore(string connectionString)
		{
			 _connectionString = connectionString;
		}
		
		#endregion Constructors
	
		#region Properties
		
		string _connectionString = null;

		///<summary>
		/// Represents the connection string used in this class instance.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Changing the connection string affects only calls made afterwards. Each call reads
			// the field when it starts.
			set { _connectionString = value; }
		}

		#endregion Properties

		#region Methods
		
		#region GetAll

		/// <summary>
		/// Retrieves all rows from the database.
		/// </summary>
		/// <remarks>
		/// Operation supported by SqlProvider only.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList"/> containing the results.</returns>		
		public override TList<Comentarios> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call. A transaction manager, when given,
			// supplies its own connection and transaction instead of this one.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comentarios_Get_List");
			
			IDataReader reader = null;
				TList<Comentarios> rows = new TList<Comentarios>();
			try
			{
				// The requesting event gets the same list that Fill populates, so handlers see it
				// empty before the read and full after it.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally, so its connection is released even when Fill
				// throws partway.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion GetAll

		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ComentariosKey key)
		{
			// The composite key reduces to IdComentario, the only column used to delete.
			return Delete(transactionManager, key.IdComentario);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idComentario">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idComentario)
		{
			return Delete(null, _idComentario);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idComentario">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idComentario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comentarios_Delete");
			
			database.AddInParameter(commandWrapper, "@IdComentario", DbType.Int32, _idComentario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
				int results;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no comment had this key, and false is returned. A count
			// such as 1 converts to true below.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Get By Index Methods

		#region GetByIdUsuario
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_Comentarios index.
		/// </summary>
		/// <param name="_idUsuario">Key field of the Comentario_ table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Comentarios objects.</returns>
		public TList<Comentarios> GetByIdUsuario(string _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_Comentarios index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario">Key field of the Comentario_ table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Comentarios objects.</returns>
		public TList<Comentarios> GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comentarios_GetByIdUsuario");
				TList<Comentarios> rows = new TList<Comentarios>();
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion GetByIdUsuario
		
		#endregion Get By Index Methods
		
		#region Custom Methods

		/// <summary>
		///	Gets a <see cref="Comentarios"/> object from the database using the given key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public override Obvobex.Altrix.Model.Comentarios Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ComentariosKey key)
		{
			// Get by key goes through GetByIdComentario, so it returns null for a missing row
			// instead of throwing.
			return GetByIdComentario(transactionManager, key.IdComentario);
		}
		
		/// <summary>
		/// Get rows from the database by its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysObject">Id del SysObject asociado al estado.</param>
		/// <param name="_idComentario">Identificador único del comentario.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Comentarios objects.</returns>
		public Obvobex.Altrix.Model.Comentarios GetByIdSysObjectIdComentario(TransactionManager transactionManager, long _idSysObject, int _idComentario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comentarios_GetByIdSysObjectIdComentario");
			
			TList<Comentarios> rows = new TList<Comentarios>();
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, _idSysObject);
			database.AddInParameter(commandWrapper, "@IdComentario", DbType.Int32, _idComentario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysObjectIdComentario", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysObjectIdComentario", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key pair must identify at most one row. No row yields null, and two or more rows
			// throw DataException instead of picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// Get rows from the database by its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idComentario">Identificador único del comentario.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Comentarios objects.</returns>
		public Obvobex.Altrix.Model.Comentarios GetByIdComentario(TransactionManager transactionManager, int _idComentario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comentarios_GetByIdComentario");
			
			TList<Comentarios> rows = new TList<Comentarios>();
			database.AddInParameter(commandWrapper, "@IdComentario", DbType.Int32, _idComentario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdComentario", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdComentario", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// IdComentario is the primary key, so more than one row means the procedure or data
			// broke that rule, and a DataException is thrown.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Custom Methods
		
		#region Helper Functions

		/// <summary>
		/// Fill a TList&lt;Comentarios&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Comentarios objects.</returns>
		public static TList<Comentarios> Fill(IDataReader reader, TList<Comentarios> rows)
		{
			// Custom fields are looked up once per call, not per row. Each field name must exist
			// as a column in the reader, or GetOrdinal throws and the whole fill stops partway
			// with earlier rows already added.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Comentarios));
			// List change notifications are held back during the loop and raised again at the end,
			// so bound listeners are not called once per row. If Read or a cast throws,
			// notifications stay off on the passed list.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Comentarios c = new Comentarios();
				// Entity events stay off while fields are set, so loading a row does not look like
				// a user edit. They are switched back on only after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return IdComentario,
				// IdSysObject, FechaComentario, Comentario, IdUsuario in exactly this order. The
				// first three casts throw if the column is NULL or of another type.
				c.IdComentario = (System.Int32)reader[0];
				c.IdSysObject = (System.Int64)reader[1];
				c.FechaComentario = (System.DateTime)reader[2];
				c.Comentario = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.IdUsuario = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Comentarios"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"> A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.Comentarios"/>.</param>		
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Comentarios entity)
		{
			// An empty reader leaves the entity untouched and unaccepted. Only the first row is
			// used and custom fields are not refreshed here.
			if (!reader.Read()) return;
			
			entity.IdComentario = (System.Int32)reader[0];
			entity.IdSysObject = (System.Int64)reader[1];
			entity.FechaComentario = (System.DateTime)reader[2];
			entity.Comentario = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.IdUsuario = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Comentarios"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> A <see cref="DataSet"/> object.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.Comentarios"/>.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Comentarios entity)
		{
			// Only the first row of the first table is used. An empty result throws
			// IndexOutOfRangeException rather than returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdComentario = (System.Int32)dataRow["IdComentario"];
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.FechaComentario = (System.DateTime)dataRow["FechaComentario"];
			entity.Comentario = Convert.IsDBNull(dataRow["Comentario"]) ? null : (System.String)dataRow["Comentario"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Type hierarchies based on the
		/// DeepLoadType specified.
		/// 
		/// Use DeepLoad if one would like to provide a list of Child Types to include or exclude from the
		/// DeepLoad. <seealso cref="DeepLoad(TransactionManager,IEntity,DeepLoadType, Type[])"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance. </param>
		/// <param name="entity">Comentarios object to load. Must be of type <see cref="Obvobex.Altrix.Model.Comentarios"/> or derived from type <c>Obvobex.Altrix.Model.Comentarios</c></param>
		/// <param name="deep">Boolean flag, true means load the current entity child collections to match DeepLoadType.</param>
		/// <param name="deepLoadType">Type of deep load. If set to EXCLUDE, childTypes will be added to default exclusion list, 
		/// if set to INCLUDE, child types will be included in the deep load.</param>
		/// <param name="childTypes">Type collection to Exclude or Include.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
        /// <remarks>Deep loads the entity while avoiding circularly referenced relationships.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Comentarios entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList )
		{
			if (entity == null)
			{
				return;
			}
		 	#region IdUsuarioSource	-	Many To One
			// The user is loaded only if it is not already attached and the deep-load rules allow
			// this relation. A null IdUsuario is looked up as an empty string.
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) && entity.IdUsuarioSource == null)
			{
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);

                if (deep && entity.IdUsuarioSource != null)
                {
				    // SkipChildren is set around the nested load so the user's own children are
				    // not expanded from here, which guards against following the relation back in
				    // a loop. An exception in the nested call leaves it set to true.
				    innerList.SkipChildren = true;
				    DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
				    innerList.SkipChildren = false;
                }
			}
			
		 	#endregion IdUsuarioSource

            // The dictionary is created empty, so the loop below never invokes anything.
            System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
            deepHandles = null;
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Comentarios object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Type hierarchies based on the
		/// DeepSaveType specified.
		/// 
		/// Use DeepSave if one would like to provide a list of Child Types to include or exclude from the
		/// DeepSave. <seealso cref="DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Comentarios entity, DeepSaveType deepSaveType, Type[] childTypes)"/>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance. </param>
        /// <param name="entity">Obvobex.Altrix.Model.Comentarios object to save. Must be of type <see cref="Obvobex.Altrix.Model.Comentarios"/> or derived from type <c>Obvobex.Altrix.Model.Comentarios</c></param>
		/// <param name="deepSaveType">Type of deep Save. If set to Inclusive, childTypes will be added to default inclusion list, 
		/// if set to Exclusive, child types will be included in the deep Save.</param>
		/// <param name="childTypes">Type collection to Exclude or Include.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if success; otherwise false.</returns>
        /// <remarks>Deep saves the entire object graph while avoiding circularly referenced relationships.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Comentarios entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
		 	#region IdUsuarioSource
			// The user is saved first so that its IdUsuario can be copied onto the comment before
			// the comment itself is written.
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}	
		 	#endregion
	
			
			// Save Data if not deleted	
			if (!entity.IsDeleted) {
				Save(transactionManager, entity);
			}	
		
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Save Data if deleted	
			if (entity.IsDeleted) {
				Save(transactionManager, entity);
			}
			deepHandles = null;
		
			// Returns true whenever the entity is not null. Failures from Save surface as
			// exceptions, not as false.
			return true;
		}
		
		#endregion
		#endregion
		
		#region Find Methods
		
		#region Find

		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>Operation supported by the SqlProvider only.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object, that allow dynamics where parameters.</param>
		/// <param name="orderBy">Table columns used to sort the results.
		/// <para>Specify the sort expression to order the rows in the returned 
		/// <see cref="IDataReader"/> object. Specify nameColumns of the table or nameColumns
		/// separated by commas. A descending sort is indicated by the "DESC" qualifier</para></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Comentarios objects.</returns>
		public override TList<Comentarios> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			
			// A null filter collection is treated as no filter at all, so every row is returned in
			// the given order.
			if( parameters == null )
			{
				whereParameters = new SqlFilterParameterCollection();
			}//if
			else
			{
				whereParameters = parameters.GetParameters();
			}//else

			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comentarios_Find_Dynamic", typeof(ComentariosColumn), whereParameters, orderBy);
            
			// Each filter value is passed as a typed parameter. The parameter names come from the
			// same collection used to build the procedure command, so the two must stay paired.
			for (int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter whereParameter = whereParameters[i];
				database.AddInParameter(commandWrapper, whereParameter.Name, whereParameter.DbType, whereParameter.GetValue());			
			}//for
			
			TList<Comentarios> rows = new TList<Comentarios>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;	
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}//try
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}//finally
			
			return rows;
		}//method
		
		#endregion Find
		
		#endregion Find Methods

		#region Insert Methods
	
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Comentarios object using a BulkInsert technique.
		/// </summary>		
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Comentarios> entities)
		{
		
			#region Construct Data Table
				SqlBulkCopy bulkCopy = null;
				
				// Make sure the TransactionManager is not null as we need
				// the SQL Connection object
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// Get SqlConnection from the Transaction
					SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
					SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
					// CheckConstraints makes the server enforce table constraints during the copy,
					// which a plain bulk copy would skip.
					bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
				}
				else
				{
					// The user did not specify a TransactionManager so create a connection
					bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
				}
				
				// The timeout is in seconds, so 360 allows six minutes before WriteToServer fails.
				bulkCopy.BulkCopyTimeout = 360; // 360 Seconds = 6 Minutes
				bulkCopy.DestinationTableName = "Comentarios";
			
				System.Data.DataTable dataTable = new System.Data.DataTable();
				
				DataColumn dataColumn;
	
				// Create Column 1: IdComentario
				dataColumn = dataTable.Columns.Add("IdComentario", typeof(System.Int32));
				dataColumn.AllowDBNull = false;
				
				// Add new mapping
				bulkCopy.ColumnMappings.Add("IdComentario", "IdComentario");
				
	
				// Create Column 2: IdSysObject
				dataColumn = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
				dataColumn.AllowDBNull = false;
				
				// Add new mapping
				bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
				
				
	
				// Create Column 3: FechaComentario
				dataColumn = dataTable.Columns.Add("FechaComentario", typeof(System.DateTime));
				dataColumn.AllowDBNull = false;
				
				// Add new mapping
				bulkCopy.ColumnMappings.Add("FechaComentario", "FechaComentario");
				
	
				// Create Column 4: Comentario
				dataColumn = dataTable.Columns.Add("Comentario", typeof(System.String));
				dataColumn.AllowDBNull = true;
				
				// Add new mapping
				bulkCopy.ColumnMappings.Add("Comentario", "Comentario");
				
	
				// Create Column 5: IdUsuario
				dataColumn = dataTable.Columns.Add("IdUsuario", typeof(System.String));
				dataColumn.AllowDBNull = true;
				
				// Add new mapping
				bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
				
	
	
			// add all the items in the list
			foreach (Obvobex.Altrix.Model.Comentarios entity in entities)
			{
			
				// Only newly added entities are written to the DB.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
					
				System.Data.DataRow row = dataTable.NewRow();
	
				// IdComentario is sent as held on the entity. Whether the server keeps it or
				// generates its own depends on the copy options and the table, and the entity is
				// not updated with a generated value.
				row["IdComentario"] = entity.IdComentario;
				row["IdSysObject"] = entity.IdSysObject;
				row["FechaComentario"] = entity.FechaComentario;
				// A null Comentario or IdUsuario is allowed because those columns accept DBNull.
				// Custom fields are never included in the bulk copy.
				row["Comentario"] = entity.Comentario;
				row["IdUsuario"] = entity.IdUsuario;
			
				dataTable.Rows.Add(row);
					
			}//for
			
			#endregion

			// All rows go in one WriteToServer call. If it throws, no entity is accepted, so every
			// entity stays Added and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// postprocessing
			
			foreach (Obvobex.Altrix.Model.Comentarios entity in entities)
			{
			
				// Only newly added entities were written to the DB.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
					
				// Only entities that were Added are accepted here, matching the set that was
				// written above.
				entity.AcceptChanges();
			}//for
			
		}//method

	
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Comentarios object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Comentarios object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Comentarios entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comentarios_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// IdComentario is output only, so any value already on the entity is ignored and
			// replaced by the database value after execution.
			database.AddOutParameter(commandWrapper, "@IdComentario", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@FechaComentario", DbType.DateTime, entity.FechaComentario);
			database.AddInParameter(commandWrapper, "@Comentario", DbType.String, entity.Comentario);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			
			#region CustomFields
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Comentarios));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes an extra procedure parameter named "@" plus the
					// field name, so Comentarios_Insert must declare a matching parameter for
					// every configured field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
							
			// The output parameter holds the identity value generated by the insert. The cast
			// throws if the procedure leaves it NULL, and in that case AcceptChanges is never
			// reached.
			object pkValue = database.GetParameterValue(commandWrapper, "@IdComentario");
			entity.IdComentario = (int)(pkValue);
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
									
			// The row count from ExecuteNonQuery becomes the result, so any nonzero count, for
			// example 1, returns true, and 0 returns false.
			return Convert.ToBoolean(results);
		}

		#endregion Insert Methods
		
		#region Update Methods

        /// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Comentarios"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Comentarios entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Comentarios_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
			database.AddInParameter(commandWrapper, "@IdComentario", DbType.Int32, entity.IdComentario);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@FechaComentario", DbType.DateTime, entity.FechaComentario);
			database.AddInParameter(commandWrapper, "@Comentario", DbType.String, entity.Comentario);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);

			#region CustomFields
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Comentarios));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// The same custom field parameters as Insert are sent, so Comentarios_Update
					// must accept them too. A field missing from entity.CustomFields is looked up
					// by name and may fail here.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The entity is accepted even when results is 0, so a row that no longer exists still
			// looks saved and unchanged afterwards.
			entity.AcceptChanges();	
			return Convert.ToBoolean(results);
		}	
		
		#endregion Update Methods
	} // End Class

} // End Namespace
