using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	///	<summary>
	///		A Data Access Layer (DAL) class that provides access to the table 'Ubicacion'.
	///	</summary>
	///	<remarks>
	///		This class is not intended to be instantiated directly, but rather 
	///		to be used as a base class for DAL classes that provide access to database stored 
	///		procedures.
	///	</remarks>
	///	<remarks>
	///		To use this class, you must create a instance of it, specifying a ConnectionString,
	///		can then use the provided methods.
	///	</remarks>
	/// <example>
	/// <code>
	///	UbicacionProviderBase obj = new UbicacionProviderBase(connectionString);
	///	
	///	//modify obj
	///	
	///	obj.Update(transactionManager, entity);
	///	obj.Delete(entity);
	/// </code>
	///	</example>
	///	<seealso cref="Model.Ubicacion"/>
	///	<seealso cref="Model.UbicacionKey"/>
	public class UbicacionProviderBase : UbicacionProviderBaseCore
	{
		public UbicacionProviderBase(string connectionString) : base(connectionString)
		{
		}
	}

	///	<summary>
	/// This is the base class for all DAL providers for 'Ubicacion'.
	///</summary>
	public class UbicacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Ubicacion, Obvobex.Altrix.Model.UbicacionKey>
	{
		#region Declarations

		/// <summary>
		/// Each call opens a new SqlDatabase from this string; changing ConnectionString affects
		/// only calls made afterwards.
		/// </summary>
		private String _connectionString;

		#endregion Declarations
		
		///	<summary>
		///	Constructs a provider that uses the given connection string.
		///	</summary>
		public UbicacionProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		public string ConnectionString
		{
			get {return this._connectionString;}
			set {this._connectionString = value;}
		}
				
		
		#region GetAll methods

		///	<summary>
		///	 Retrieves all rows from the 'Ubicacion' table.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to use to propagate a transaction.</param>
		///	<returns>
		///	A list with all data rows.
		///	</returns>
		public override TList<Ubicacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ubicacion_Get_List");
			
			IDataReader reader = null;
			TList<Ubicacion> rows = new TList<Ubicacion>();
			
			try
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		
		#region DeleteByIdUbicacion by primary key

		///	<summary>
		///	Deletes a row from the 'Ubicacion' table by its key.
		///	</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">. Primary Key.</param>
		/// <remarks>Returns true if operation is successful.</remarks>
		public override Boolean Delete(TransactionManager transactionManager, UbicacionKey key)
		{
			return Delete(transactionManager, key.IdUbicacion);
		}

		///	<summary>
		///	Deletes a row from the 'Ubicacion' table.
		///	</summary>
		/// <param name="_idUbicacion">. Primary Key.</param>
		/// <remarks>Returns true if operation is successful.</remarks>
		public Boolean Delete(System.Int32 _idUbicacion)
		{
			return Delete(null, _idUbicacion);
		}

		///	<summary>
		///	Deletes a row from the 'Ubicacion' table.
		///	</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUbicacion">. Primary Key.</param>
		/// <remarks>Returns true if operation is successful.</remarks>
		public Boolean Delete(TransactionManager transactionManager, System.Int32 _idUbicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ubicacion_Delete");
			
		
			database.AddInParameter(commandWrapper, "@IdUbicacion", DbType.Int32, _idUbicacion);

			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete"));

		    int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this key, which reports false; any positive
			// count converts to true.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#endregion

		#region Get By Foreign Key Functions

		
		/// <summary>
		///	Gets Ubicacion rows by IdSysAlmacen in the database.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		public TList<Ubicacion> GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}


		/// <summary>
		///	Gets Ubicacion rows by IdSysAlmacen in the database.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		public TList<Ubicacion> GetByIdSysAlmacen(TransactionManager transactionManager, System.Int32 _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ubicacion_GetByIdSysAlmacen");
			
			TList<Ubicacion> rows = new TList<Ubicacion>(); 
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
        
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			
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
				
				Fill(reader, rows);
				
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion

		#region Get By Primary Key Functions
		
		
		/// <summary>
		///	 Gets a row from the 'Ubicacion' table by a key object that encapsulates any unique combination of fields.
		/// </summary>
		/// <param name="key">A <see cref="UbicacionKey"/> that encapsulates the primary key.</param>
		public override Ubicacion Get(TransactionManager transactionManager, UbicacionKey key)
		{
			return GetByIdUbicacion(transactionManager, key.IdUbicacion);
		}
			
		
		/// <summary>
		///	Gets a row from the 'Ubicacion' table by a unique key or primary key.
		/// </summary>
		/// <param name="_idUbicacion"></param>
		/// <returns>A <see cref="Ubicacion"/> instance.</returns>
		public Ubicacion GetByIdUbicacion(TransactionManager transactionManager, System.Int32 _idUbicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ubicacion_GetByIdUbicacion");
			
			TList<Ubicacion> rows = new TList<Ubicacion>(); 
			
			database.AddInParameter(commandWrapper, "@IdUbicacion", DbType.Int32, _idUbicacion);
        
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdUbicacion", rows));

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
				
				Fill(reader, rows);
				
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdUbicacion", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// One row is the normal result, zero gives null, and more than one means the key was
			// not unique and throws.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			
			// Something is wrong if we have not succeeded in pulling
			// a single row at this point.
			if(rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill Methods
		/// <summary>
		///	Fill the Collection from a DataReader
		/// </summary>
		public static TList<Ubicacion> Fill(IDataReader reader, TList<Ubicacion> rows)
		{
			
			//get custom properties
			TList<LineaTabla> customPropertyList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Ubicacion));
			// List change notifications are switched off for the bulk load and turned back on
			// afterwards; if reading throws, they stay off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Ubicacion c = new Ubicacion();
				// Events stay suppressed while the columns load so that populating a fresh entity
				// does not look like user edits; they are restored before the entity is added.
				c.SuppressEntityEvents = true;
				
				
				c.IdUbicacion = (System.Int32)reader[(int)UbicacionColumn.IdUbicacion];
				c.OriginalIdUbicacion = c.IdUbicacion;
				// Ubicacion1 is the enum member for the Ubicacion column; the reader is indexed by
				// enum ordinal, so the procedure's column order must match UbicacionColumn.
				c.Ubicacion = (reader.IsDBNull(((int)UbicacionColumn.Ubicacion))) ? null : (System.String)reader[(int)UbicacionColumn.Ubicacion];
				c.ObservacionesUbicacion = (reader.IsDBNull(((int)UbicacionColumn.ObservacionesUbicacion))) ? null : (System.String)reader[(int)UbicacionColumn.ObservacionesUbicacion];
				c.IdSysAlmacen = (System.Int32)reader[(int)UbicacionColumn.IdSysAlmacen];
				
				if (customPropertyList != null)
				{
					foreach (LineaTabla lineaTabla in customPropertyList)
					{
						// Custom fields are read by name, so every configured Campo must come back
						// from the procedure or GetOrdinal throws; a DBNull value is stored as is.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
			
                // Marks the loaded values as unchanged, so a later save does not treat rows just
                // read from the database as modified.
                c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		 
		/// <summary>
		/// Refreshes the <see cref="Ubicacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to be used for refreshing the row.</param>
		/// <param name="entity">The <see cref="Ubicacion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Ubicacion entity)
		{
		
			// An empty reader leaves the entity untouched instead of clearing it.
			if (!reader.Read()) return;
			
			entity.IdUbicacion = (System.Int32)reader[(int)UbicacionColumn.IdUbicacion];
			// Reads the key by column name, whereas the line above uses the ordinal; both must
			// refer to the same column.
			entity.OriginalIdUbicacion = (System.Int32)reader["IdUbicacion"];
			entity.Ubicacion = (reader.IsDBNull(((int)UbicacionColumn.Ubicacion))) ? null : (System.String)reader[(int)UbicacionColumn.Ubicacion];
			entity.ObservacionesUbicacion = (reader.IsDBNull(((int)UbicacionColumn.ObservacionesUbicacion))) ? null : (System.String)reader[(int)UbicacionColumn.ObservacionesUbicacion];
			entity.IdSysAlmacen = (System.Int32)reader[(int)UbicacionColumn.IdSysAlmacen];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Ubicacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to be used for refreshing the row.</param>
		/// <param name="entity">The <see cref="Ubicacion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Ubicacion entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning quietly.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdUbicacion = (System.Int32)row["IdUbicacion"];
			entity.OriginalIdUbicacion = (System.Int32)row["IdUbicacion"];
			entity.Ubicacion = Convert.IsDBNull(row["Ubicacion"]) ? null : (System.String)row["Ubicacion"];
			entity.ObservacionesUbicacion = Convert.IsDBNull(row["ObservacionesUbicacion"]) ? null : (System.String)row["ObservacionesUbicacion"];
			entity.IdSysAlmacen = (System.Int32)row["IdSysAlmacen"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the object and it's child collection to the sub N level that you need.
		/// When this finishes all the properties that cannot be loaded because of the depth level 
		/// will be set to <see langword="null"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Ubicacion"/> object.</param>
		/// <param name="deep">Boolean. <c>True</c> a Full Deep load will be done. <c>False</c> a shallow load will be done.</param>
		/// <param name="deepLoadType">Specifies which type deep load method to use. Either <c>Include</c> all child type listed in the Type array or <c>Exclude</c> all types listed in the Type array</param>
		/// <param name="childTypes">An array of Types that are used to either include or exclude. Only Parent/Child Property types you want to explicitly load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Ubicacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
	
			#region Almacen
			
			// The warehouse is loaded only when it is not already attached, so a parent that is
			// already present is never reloaded or overwritten.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);

				if (deep && entity.IdSysAlmacenSource != null)
				{
                    // SkipChildren is raised around the nested load and lowered after it; an
                    // exception inside leaves it set on the shared session.
                    innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
				}
			}
			#endregion
			
			//used to hold DeepLoad delegates for batch processing of DeepLoads
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			//process all deep handles deeploading entities are added to the providers where necessary
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
		}
		#endregion
		
		#region Find Methods only when @FilterClause is NOT supported
		/// <summary>
		/// Find rows in the database by a parameter collection. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to use to propagate a transaction.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Order of columns.</param>
		/// <returns>Returns a typed collection of <c>Ubicacion</c> objects.</returns>
		public override TList<Ubicacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null parameter collection becomes an empty one, so the dynamic find runs with no
			// filter.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ubicacion_Find_Dynamic", typeof(UbicacionColumn), sqlParams, orderBy);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<Ubicacion> rows = new TList<Ubicacion>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find" , rows));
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
				
				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find" , rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, TList<Ubicacion> entities)
		{
			SqlBulkCopy bc = null;

			// An open transaction makes the bulk copy reuse its connection and transaction;
			// otherwise it opens its own connection and commits separately.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				 bc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 means six minutes.
			bc.BulkCopyTimeout = 360;
			bc.DestinationTableName = "Ubicacion";
			DataTable dt = new DataTable();
			DataColumn c;

			c = dt.Columns.Add(@"IdUbicacion", typeof(System.Int32));
			c.AllowDBNull = false;

			c = dt.Columns.Add(@"Ubicacion", typeof(System.String));
			c.AllowDBNull = true;

			c = dt.Columns.Add(@"ObservacionesUbicacion", typeof(System.String));
			c.AllowDBNull = true;

			c = dt.Columns.Add(@"IdSysAlmacen", typeof(System.Int32));
			c.AllowDBNull = false;

			bc.ColumnMappings.Add(@"IdUbicacion", @"IdUbicacion");
			bc.ColumnMappings.Add(@"Ubicacion", @"Ubicacion");
			bc.ColumnMappings.Add(@"ObservacionesUbicacion", @"ObservacionesUbicacion");
			bc.ColumnMappings.Add(@"IdSysAlmacen", @"IdSysAlmacen");
			
			foreach (Ubicacion entity in entities)
			{			
				// Only entities in the Added state are copied; others are ignored both here and
				// when changes are accepted afterwards.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					row["IdUbicacion"] = (System.Int32)entity.IdUbicacion;
					row["Ubicacion"] = (System.String)entity.Ubicacion;
					row["ObservacionesUbicacion"] = (System.String)entity.ObservacionesUbicacion;
					row["IdSysAlmacen"] = (System.Int32)entity.IdSysAlmacen;
					dt.Rows.Add(row);
				}
			}
			
			// If WriteToServer throws, AcceptChanges never runs and the entities keep their Added
			// state.
			try
			{
				bc.WriteToServer(dt);
			}
			finally
			{
				bc.Close();
			}
	
			foreach (Ubicacion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdUbicacion = entity.IdUbicacion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods

		///	<summary>
		///	Inserts a Obvobex.Altrix.Model.Ubicacion object into the database.
		///	</summary>
		///	<param name="entity"></param>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object to use to propagate a transaction.</param>
		///	<returns>true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Ubicacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ubicacion_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdUbicacion", DbType.Int32, entity.IdUbicacion);
			database.AddInParameter(commandWrapper, "@Ubicacion", DbType.String, entity.Ubicacion);
			database.AddInParameter(commandWrapper, "@ObservacionesUbicacion", DbType.String, entity.ObservacionesUbicacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			// get custom properties
			TList<LineaTabla> customFieldList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Ubicacion));
			if (customFieldList != null)
			{
				foreach (LineaTabla customProperty in customFieldList)
				{
					// Each custom field becomes a parameter named "@" plus its Campo, so the
					// stored procedure must declare a parameter of that exact name.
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
			
			// The original key is synced only after the insert runs, so a later Update can locate
			// the row by OriginalIdUbicacion.
			entity.OriginalIdUbicacion = entity.IdUbicacion;
			entity.AcceptChanges();
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return (Convert.ToBoolean(results));
		}
		
		#endregion
		

		
		#region Update Methods

		///	<summary>
		///	Updates a record in the 'Ubicacion' table. 
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"></param>
		///	<returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Ubicacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ubicacion_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdUbicacion", DbType.Int32, entity.IdUbicacion);
			// The old key is passed along with the new one, so the procedure can change the
			// primary key of an existing row.
			database.AddInParameter(commandWrapper, "@OriginalIdUbicacion", DbType.Int32, entity.OriginalIdUbicacion);
			database.AddInParameter(commandWrapper, "@Ubicacion", DbType.String, entity.Ubicacion);
			database.AddInParameter(commandWrapper, "@ObservacionesUbicacion", DbType.String, entity.ObservacionesUbicacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);

			// get custom properties
			TList<LineaTabla> customFieldList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Ubicacion));
			if (customFieldList != null)
			{
				foreach (LineaTabla customProperty in customFieldList)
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
			// Once the update runs, the current key becomes the original key for the next update.
			entity.OriginalIdUbicacion = entity.IdUbicacion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}
		#endregion UpdateUbicacion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Ubicacion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	Please Note: Depending on the DeepSaveType this method could be a very expensive operation.
		/// 	It is recommended that only Shallow Saves be done from the Business Tier and all Deep Saves be
		/// 	done from the Data Tier. All Deep Saves should be wrapped in a Transaction. 
		/// </remarks>
		/// <param name="transactionManager">Transaction Management Object</param>	
		/// <param name="entity"></param>
		/// <param name="deepSaveType">Type of DeepSave to perform. Either <c>Include</c> all child type listed in the Type array or <c>Exclude</c> all types listed in the Type array</param>
		/// <param name="childTypes">An array of Types that are used to either include or exclude. This Array will define the behavior of the DeepSave.</param>
		/// <returns>Returns true if operation is successful.</returns>			
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Ubicacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
	
			#region Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList))
			{
				// Deep Save only works if the source is not null
				// You cannot save if the foriegn key to the source is null
				if (entity.IdSysAlmacenSource != null)
				{
					DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
					// The parent is saved first so that its key can be copied into this entity's
					// foreign key before this entity is saved.
					entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
				}
			}
			#endregion
			
			// save current entity
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity); //  save current entity it still exists
			}
			
			//used to hold DeepSave delegates for batch processing of DeepSaves
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			//process all deep handles deeploading entities are added to the providers where necessary
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			
			
			// A deleted entity is saved last, after its dependents have been handled, so its
			// delete runs at the end.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			return true;
		}
		
		#endregion DeepSave Methods
	} // End Class
} // End Namespace
