#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Data; 
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion



namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for  <see cref="ImagesProvider"/> class.
	///</summary>
	public class ImagesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Images, Obvobex.Altrix.Model.ImagesKey>
	{	
		#region Declarations
		
		private string _connectionString = null;			
			

		#endregion	
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="ImagesProviderBaseCore"/> instance.
		///</summary>
		///<param name="connectionString">The database connection string.</param>		
		public ImagesProviderBaseCore(String connectionString)
		{
			this._connectionString = connectionString;
		}
		#endregion Constructors
	
		#region Properties

		///<summary>
		/// Gets and sets the Database connection string.
		///</summary>	
		///<value>A <see cref="String"/> instance that contains the connectionString information associated with the SafeProvider.</value>
		public string ConnectionString
		{
			// The string is read per call and not validated; a null or invalid value fails only
			// when a command runs.
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		
		#endregion

        #region Methods
        ///<summary>
        /// Returns all rows from the Images table.
        ///</summary>
        ///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        ///<returns>A <see cref="TList"/>&lt;Images&gt;.</returns>
        public override TList<Images> GetAll(TransactionManager transactionManager)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Every call builds a new SqlDatabase from the current connection string, so a change
            // to ConnectionString takes effect on the next call.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Images_Get_List");
            IDataReader dataReader = null;
            TList<Images> rows = new TList<Images>();
            try
            {
                // Attach Events
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

                // Execute the Stored Procedure
                if (transactionManager != null)
                {
                    // Execute the stored proc within the transaction.
                    dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    // Execute the stored proc outside the scope of a transaction.
                    dataReader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Read all records
                Fill(dataReader, rows);
                
                // Raise the Events
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
            }
            finally
            {
                // Closing the reader is relied on to release the connection; when execution failed
                // before a reader existed, only the command reference is dropped.
                if (dataReader != null)
                {
                    dataReader.Close();
                }
                else
                {
                    // Release the connection
                    commandWrapper = null;
                }
            }
            return rows;
        }
        
		#endregion
		
		#region Delete Methods

        /// <summary>
        ///	Deletes a row from the Images table.
        ///</summary>
        ///<param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, ImagesKey key)
        { 
            // Only IdSysImage identifies a row, so the key delegates to the Int64 overload.
            return Delete(transactionManager, key.IdSysImage); 
        }

        /// <summary>
		///	Deletes a row from the Images table.
		/// </summary>
		/// <param name="_idSysImage">Clave primaria de todos los registros del sistema. Concatenacion de Nomtabla+Id del registro.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		public bool Delete(Int64 _idSysImage)
		{
			// Without a transaction manager the delete runs on its own connection outside any
			// transaction.
			return Delete(null, _idSysImage);
		}

		/// <summary>
        ///	Deletes a row from the Images table.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idSysImage">Clave primaria de todos los registros del sistema. Concatenacion de Nomtabla+Id del registro.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, Int64 _idSysImage)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Images_Delete");
			database.AddInParameter(commandWrapper, "@IdSysImage", DbType.Int64, (object) _idSysImage);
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

			// A zero count means no row had this key, so false is returned instead of throwing.
			if (results == 0)
			{
				return false;
			}

			// Release the connection
			commandWrapper = null;

			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Images_1 index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns an instance of the <see cref="Images"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Images> GetByIdTabla(System.Nullable<System.Int32> _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Images_1 index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTabla"></param>
		/// <returns>Returns an instance of the <see cref="Images"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Images> GetByIdTabla(TransactionManager transactionManager, System.Nullable<System.Int32> _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Images_GetByIdTabla");
			
			TList<Images> rows = new TList<Images>();
			
			// A null IdTabla is passed as a null parameter value; what it matches depends on the
			// stored procedure.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, (object) _idTabla);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			}
			finally
			{
				if (dataReader != null) {
                    dataReader.Close();
                } else {
                    // Release the connection
                    commandWrapper = null;
                }
			}
			
			return rows;
		}
		
		#endregion "Get By Index Methods"
		#region GetByKey Methods

		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.Images"/> object from the datasource based on its primary key and 
		///		any <see cref="DeepLoadType"/> values.
		/// </summary>
		/// <param name="transactionManager">TransactionManager to be used</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Images"/> class.</returns>
		public override Obvobex.Altrix.Model.Images Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ImagesKey key)
		{
			return GetByIdSysImage(transactionManager, key.IdSysImage);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values supplied as parameters.
		/// </summary>
		/// <returns>
		/// Returns an instance of the <see cref="Images"/> class.
		/// </returns>
		/// <remarks>Operators must be used explicitly.</remarks>
		/// <param name="_idSysImage">Clave primaria de todos los registros del sistema. Concatenacion de Nomtabla+Id del registro.</param>
		public Images GetByIdSysImage(TransactionManager transactionManager, Int64 _idSysImage)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Images_GetByIdSysImage");
			
			TList<Images> rows = new TList<Images>();

			database.AddInParameter(commandWrapper,"@IdSysImage", DbType.Int64, (object) _idSysImage);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysImage", rows));
		
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);	
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysImage", rows));
			}
			finally
			{
				if (dataReader != null) {
                    dataReader.Close();
                } else {
                    // Release the connection
                    commandWrapper = null;
                }
			}	
			
			// Key lookup expects at most one row: none gives null, and more than one means the key
			// did not match a unique row, which is reported as a DataException instead of silently
			// picking the first.
			if (rows.Count == 1) { return rows[0]; }
			else if (rows.Count == 0) { return null; }
			else  { throw new DataException("Cannot find the unique instance of the class."); }
		}
		#endregion

		#region Fill Methods

        /// <summary>
        /// Fill a TList&lt;Images&gt; From a SqlDataReader IDataReader
        /// </summary>
        /// <param name="reader">
        /// A IDataReader object that contains one or more fields to read one or more row sets used to fill the entity.
        /// </param>
        /// <param name="rows">
        /// The row object the data is loaded into.
        /// </param>
        /// <returns>TList&lt;Images&gt;
        /// </returns>
        public static TList<Images> Fill(IDataReader reader, TList<Images> rows)
        {
            TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Images));
            // List change notifications are suspended during the loop and restored afterwards; if
            // Read or a cast throws, they stay suspended.
            rows.RaiseListChangedEvents = false;            

            while (reader.Read())
            {
                Images c = new Images();
                // Entity events stay off while properties are assigned, so loading does not raise
                // change notifications for every field.
                c.SuppressEntityEvents = true;
                
                // Columns are read by ordinal, so the procedure must return IdSysImage,
                // IdSysRelObject, IdTabla, Imagen, IdSysInternal, TipoImagen in exactly this
                // order; columns 0 and 4 are cast without a DBNull check and must never be NULL.
                c.IdSysImage = (System.Int64)reader[0];
				// The original key is remembered so a later Update can locate the row by its old
				// key even if IdSysImage has been changed in memory.
				c.OriginalIdSysImage = c.IdSysImage;
				c.IdSysRelObject = (reader.IsDBNull(1)) ? null : (System.Int64?)reader[1];
				c.IdTabla = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];
				c.Imagen = (reader.IsDBNull(3)) ? null : (System.Byte[])reader[3];
				c.IdSysInternal = (System.Boolean)reader[4];
				c.TipoImagen = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				if (lineaTablaCollection != null)
				{
					foreach (LineaTabla lineaTablaItem in lineaTablaCollection)
					{
						// Custom fields are read by name, so every configured Campo must be a
						// column in the result set or GetOrdinal throws and the whole fill fails.
						c.CustomFields[lineaTablaItem.Campo] = reader.GetValue(reader.GetOrdinal(lineaTablaItem.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged, so a Save right after loading does
				// not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			} // while

            rows.RaiseListChangedEvents = true;

            return rows;
        }
        #endregion

        #region RefreshEntity

        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.Images"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="reader">
        /// A SqlDataReader that contains one or more row sets used to refresh the entity.
        /// </param>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.Images"/> object to refresh.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Images entity)
        {
            // An empty reader leaves the entity untouched rather than clearing it.
            if (!reader.Read()) return;
            
            entity.IdSysImage = (System.Int64)reader[0];
			// Reads the key by column name, while the line above reads it by ordinal; both must
			// resolve to the same column.
			entity.OriginalIdSysImage = (System.Int64)reader["IdSysImage"];
			entity.IdSysRelObject = (reader.IsDBNull(1)) ? null : (System.Int64?)reader[1];
			entity.IdTabla = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];
			entity.Imagen = (reader.IsDBNull(3)) ? null : (System.Byte[])reader[3];
			entity.IdSysInternal = (System.Boolean)reader[4];
			entity.TipoImagen = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.AcceptChanges();
        }
        #endregion
		
		#region RefreshEntity

        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.Images"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet">
        /// The <see cref="DataSet"/> instance that contains one or more row sets used to refresh the entity.
        /// </param>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.Images"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Images entity)
        {
            // Only the first row of the first table is used; an empty DataSet throws
            // IndexOutOfRange here.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            
            entity.IdSysImage = (System.Int64)dataRow["IdSysImage"];
            entity.OriginalIdSysImage = (System.Int64)dataRow["IdSysImage"];
			entity.IdSysRelObject = Convert.IsDBNull(dataRow["IdSysRelObject"]) ? null : (System.Int64?)dataRow["IdSysRelObject"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Int32?)dataRow["IdTabla"];
			entity.Imagen = Convert.IsDBNull(dataRow["Imagen"]) ? null : (System.Byte[])dataRow["Imagen"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.TipoImagen = Convert.IsDBNull(dataRow["TipoImagen"]) ? null : (System.String)dataRow["TipoImagen"];
			entity.AcceptChanges();
        }
		#endregion
		
		#region DeepLoad

        /// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> and it's property collections 
		/// and nested property collections ONLY N Levels Deep.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Images"/> object to load.</param>
		/// <param name='deepLoadType'>Type of deep load</param>
		/// <param name="childTypes">
		/// <see cref="Obvobex.Altrix.Model.Images"/> Array of Types of all childs to load.
		/// Only these types will be loaded.
		/// <remarks>This is used only when DeepLoadType equal to DeepLoadType.Include</remarks>
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> instance to track current position.
		/// </param>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Images entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
            if (entity == null) {
                return;
            }
            
			#region Tabla
			// The related Tabla is fetched only when it is not loaded yet, so an already attached
			// IdTablaSource is never replaced.
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) && entity.IdTablaSource == null)
			{
				// A null IdTabla is looked up as 0, so an image with no table reference gets
				// whatever Tabla row has key 0, or null if none exists.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla ?? 0);
				
				if (deep && entity.IdTablaSource != null)
				{
					// Children of the related Tabla are skipped for the nested load, then
					// re-enabled so later siblings in this session still load their children.
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Tabla
    
			
			// Handle Property Collection Types
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> de in deepHandles.Values)
			{
                de.Key.DynamicInvoke((object[])de.Value);
			}
			deepHandles = null;				

			
        }
		#endregion

		#region Find

		/// <summary>
		/// Gets a page of 'Images'&gt; objects using a dynamic where clause
		/// based on a <see cref="SqlFilterBuilder"/> object.
		/// </summary>
		/// <param name="transactionManager">TThe <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object that represents the list of filter parameters that should be created for this object.</param>
		/// <param name="orderBy">An <see cref="OrderByClause"/> containing all the filter and sorting expressions to apply to the datasource.</param>
		/// <remarks>
		/// Operators must be explicitly declared as part of the expression argument,
		/// and columns must be explicitly named (not by ordinal).
		/// </remarks>
		/// <returns>A Generic <see cref="TList"/> of type <see cref="Obvobex.Altrix.Model.Images"/>.</returns>
		public override TList<Images> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			// make sure we have a collection for our fields
			SqlFilterParameterCollection filterParams;

			// A null parameter collection is treated as no filter at all, so every row is returned
			// in the given order.
			if(parameters == null)
				filterParams = new SqlFilterParameterCollection();
			else
				filterParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Images_Find_Dynamic", typeof(ImagesColumn), filterParams, orderBy);
			
			// Parameter values are bound separately from the generated where clause, so filter
			// values are sent as parameters rather than joined into the SQL text.
			for (int idx=0; idx<filterParams.Count; idx++)	// add parameters to where statement
			{
			   SqlFilterParameter filterParam = filterParams[idx];
			   database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			TList<Images> rows = new TList<Images>();
			
			IDataReader dataReader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				Fill(dataReader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				else
				{
					// Release the connection
					commandWrapper = null;
				}
			}
		
			return rows;		
		}
		#endregion
		
		#region BulkInsert Methods

        /// <summary>
        /// Inserts multiple rows into the Images table.
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="entities">List of <see cref="Images"/> objects to Insert.</param>
        public override void BulkInsert(TransactionManager transactionManager, TList<Images> entities)
        {
            SqlBulkCopy sbc = null;
            // Inside an open transaction the bulk copy reuses its connection and transaction so
            // the rows commit or roll back with it; otherwise it opens its own connection from the
            // connection string.
            if (transactionManager != null && transactionManager.IsOpen) 
            {
                SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy,
                // which bulk copy otherwise skips.
                sbc = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
            } 
            else 
            {
                sbc = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // The timeout is in seconds, so a large batch may run up to 6 minutes before failing.
            sbc.BulkCopyTimeout = 360;
            sbc.DestinationTableName = "Images";
            
            DataTable dt = new DataTable();
			
        	DataColumn dc;
			
			dc = dt.Columns.Add("IdSysImage", typeof(System.Int64));
            dc.AllowDBNull = (false);
            
			dc = dt.Columns.Add("IdSysRelObject", typeof(System.Int64));
            dc.AllowDBNull = (true);
            
			dc = dt.Columns.Add("IdTabla", typeof(System.Int32));
            dc.AllowDBNull = (true);
            
			dc = dt.Columns.Add("Imagen", typeof(System.Byte[]));
            dc.AllowDBNull = (true);
            
			dc = dt.Columns.Add("IdSysInternal", typeof(System.Boolean));
            dc.AllowDBNull = (false);
            
			dc = dt.Columns.Add("TipoImagen", typeof(System.String));
            dc.AllowDBNull = (true);
            
						
            // Mappings are by name, so the DataTable column names must match the Images table
            // column names exactly.
            sbc.ColumnMappings.Add("IdSysImage", "IdSysImage");
			sbc.ColumnMappings.Add("IdSysRelObject", "IdSysRelObject");
			sbc.ColumnMappings.Add("IdTabla", "IdTabla");
			sbc.ColumnMappings.Add("Imagen", "Imagen");
			sbc.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			sbc.ColumnMappings.Add("TipoImagen", "TipoImagen");

            foreach(Images entity in entities) 
            {
                // Only entities in the Added state are copied; unchanged, modified or deleted
                // entities in the list are ignored.
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow row = dt.NewRow();
                    
					row["IdSysImage"] = entity.IdSysImage;
					row["IdSysRelObject"] = entity.IdSysRelObject.HasValue ? (object)entity.IdSysRelObject : System.DBNull.Value;
					row["IdTabla"] = entity.IdTabla.HasValue ? (object)entity.IdTabla : System.DBNull.Value;
					row["Imagen"] = entity.Imagen;
					row["IdSysInternal"] = entity.IdSysInternal;
					row["TipoImagen"] = entity.TipoImagen;
					  
                    dt.Rows.Add(row);
                }
            }

            // All added rows go in one write; if it throws, no entity is accepted, so their Added
            // state is kept for a retry.
            try
            {
                sbc.WriteToServer(dt);
            }
            finally
            {
                sbc.Close();
            }

            // Accepting changes only after a successful write keeps the in-memory state matching
            // what reached the server.
            foreach(Images entity in entities) 
            {
                if (entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdSysImage = entity.IdSysImage;
                    entity.AcceptChanges();
                }
            }
        }// bulk insert method
        #endregion
        #region Insert Methods

        /// <summary>
		///  Inserts a Obvobex.Altrix.Model.Images object into the database.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Images"/> object to insert.</param>
		/// <returns>Returns true if operation was successful.</returns>
        public override bool Insert(TransactionManager transactionManager, Images entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Images_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysImage", DbType.Int64, (System.Int64)entity.IdSysImage);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, entity.IdSysRelObject.HasValue ? (object)entity.IdSysRelObject : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla.HasValue ? (object)entity.IdTabla : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Imagen", DbType.Binary, (System.Byte[])entity.Imagen);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, (System.Boolean)entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@TipoImagen", DbType.String, (System.String)entity.TipoImagen);
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Images));
			if (lineaTablaCollection != null)
			{
				foreach (LineaTabla lineaTablaItem in lineaTablaCollection)
				{
					// Each custom field becomes an extra procedure parameter named "@" plus the
					// field name, so the procedure must declare a matching parameter for every
					// configured field.
					database.AddInParameter(commandWrapper, "@" + lineaTablaItem.Campo, Utility.GetDbType(lineaTablaItem.IdCampoSource), entity.CustomFields[lineaTablaItem.Campo]);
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
			
			// After an insert the current key becomes the original key, so the next Update
			// addresses this row by it.
			entity.OriginalIdSysImage = entity.IdSysImage;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Convert.ToBoolean yields true for any nonzero affected-row count, e.g. 1 becomes
			// true and 0 becomes false.
			return Convert.ToBoolean(results);
		}

        /// <summary>
		///  Updates a Obvobex.Altrix.Model.Images object in the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Images"/> object to update.</param>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool Update(TransactionManager transactionManager, Images entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Images_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysImage", DbType.Int64, (System.Int64)entity.IdSysImage);
			// The original key is sent next to the current one so the procedure can find the row
			// when the primary key itself was edited.
			database.AddInParameter(commandWrapper, "@OriginalIdSysImage", DbType.Int64, (System.Int64)entity.OriginalIdSysImage);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, entity.IdSysRelObject.HasValue ? (object)entity.IdSysRelObject : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla.HasValue ? (object)entity.IdTabla : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Imagen", DbType.Binary, (System.Byte[])entity.Imagen);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, (System.Boolean)entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@TipoImagen", DbType.String, (System.String)entity.TipoImagen);
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Images));
			if (lineaTablaCollection != null)
			{
				foreach (LineaTabla lineaTablaItem in lineaTablaCollection)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTablaItem.Campo, Utility.GetDbType(lineaTablaItem.IdCampoSource), entity.CustomFields[lineaTablaItem.Campo]);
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
			
			// Once the update runs, the new key becomes the one used to address the row next time.
			entity.OriginalIdSysImage = entity.IdSysImage;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
        
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);	
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Images object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Images"/> object to save.</param>
		/// <param name="deepSaveType">type of deep save</param>
		/// <param name="childTypes">
		/// <see cref="Obvobex.Altrix.Model.Images"/> Array of Types of all childs to save.
		/// Only these types will be saved.
		/// <remarks>This is used only when DeepSaveType equal to DeepSaveType.Including</remarks>
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> instance to track current position.
		/// </param>
		/// <returns><c>true</c> if succeeded; otherwise <c>false</c>.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Images entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region Tabla
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) && entity.IdTablaSource != null)
			{
				// The parent Tabla is saved first and its key copied back, so an insert of a new
				// Tabla supplies the IdTabla this image needs before the image itself is saved.
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			// Non-deleted entities are saved before child collections and deleted ones after, so
			// children can refer to an existing parent and are handled before the parent row is
			// removed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Handle Property Collection Types
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> de in deepHandles.Values)
			{
                de.Key.DynamicInvoke((object[])de.Value);
			}
			deepHandles = null;				

			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			return true;
		}
		#endregion
    } // end class
} // end namespace
