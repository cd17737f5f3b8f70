using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="AsistenteFormacionProviderBase"/> implementation.
	/// It exposes predefined data access functions. 
	///</summary>
	public class AsistenteFormacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AsistenteFormacion, Obvobex.Altrix.Model.AsistenteFormacionKey>
	{

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AsistenteFormacionProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection to a Database</param>
		public AsistenteFormacionProviderBaseCore(string connectionString)
		{
			// The connection string is not checked here. A bad value fails only when a command
			// first runs.
			_connectionString = connectionString;
		}
		
		#endregion Constructors

		#region Properties
		
		private string _connectionString = null;
		/// <summary>
		/// Gets Database connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion Properties

		#region Data methods
		
		#region GetAll

		/// <summary>
		///	Retrieves all rows from the database.
		/// </summary>
		/// <returns>
		///	A list of <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> objects.
		///</returns>
		/// <remarks>
		/// Operations performed by this method are added to an ongoing transaction if available.
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<AsistenteFormacion> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the stored connection string on every call. A change
			// to ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_Get_List");

			IDataReader dataReader = null;

			Obvobex.Altrix.Model.TList<AsistenteFormacion> rows = new Obvobex.Altrix.Model.TList<AsistenteFormacion>();
			try
			{
				// OnDataRequesting is raised before execution, while the command can still be
				// inspected or changed by handlers.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the command runs on its connection and transaction.
				// Without one it runs on a connection built from the connection string.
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
				// The reader is closed in finally, so its connection is released even when Fill or
				// an event handler throws.
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;				
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		#region DeleteByAsistenteFormacion		
        /// <summary>
		///     Deletes a row from the DataStore.
		/// </summary>
		/// <returns><c>true</c> if the row was successfully deleted.</returns>
        /// <remarks>
        ///     <para>
        ///         This is the delete method addressed by the DataRepository.Key property collection.
        ///         The <see cref="Delete(System.Int64)"/> methods wrap this method and allow
        ///         you to specify each key as a parameter, while this method allows a key object to be specified.
        ///     </para>
        ///     <para>
        ///         Use this method if you have added items to your DataSource
        ///         and thus do	not want to use the Key as parameters.
        ///     </para>
        /// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AsistenteFormacionKey key)
		{
			// This overload only unwraps the key object and uses the same stored procedure as the
			// long overload.
			return Delete(transactionManager, key.IdAsistenteFormacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAsistenteFormacion"></param>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the <c>Obvobex.Altrix.Model.AsistenteFormacion</c> object.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idAsistenteFormacion)
		{
			// Passing a null transaction manager runs the delete on a connection of its own,
			// outside any transaction.
			return Delete(null, _idAsistenteFormacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAsistenteFormacion"></param>
		/// <remarks>
		/// 	Deletes based on the primary key(s) of the <c>Obvobex.Altrix.Model.AsistenteFormacion</c> object.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idAsistenteFormacion)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_Delete");

			// The row is deleted by primary key only.
			database.AddInParameter(commandWrapper, "@IdAsistenteFormacion", System.Data.DbType.Int64, _idAsistenteFormacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
				
			int results = 0;

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
				
			// Zero rows affected means no row had that key, so the method returns false rather
			// than throwing.
			if(results == 0) {return false;}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#endregion
		
		#region IdEmpleado
		
		#region GetByIdEmpleado
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_AsistenteFormacion_Empleados key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AsistenteFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<AsistenteFormacion> GetByIdEmpleado(string _idEmpleado)
		{
			return GetByIdEmpleado(null,_idEmpleado);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_AsistenteFormacion_Empleados key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AsistenteFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<AsistenteFormacion> GetByIdEmpleado(TransactionManager transactionManager, string _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_GetByIdEmpleado");

			Obvobex.Altrix.Model.TList<AsistenteFormacion> rows = new Obvobex.Altrix.Model.TList<AsistenteFormacion>();
			
			// The employee ID is passed as a string, so the match follows the column's SQL Server
			// collation.
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, _idEmpleado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
				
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
				
				Fill(dataReader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;				
			}
			
			return rows;			
		}
		
		#endregion
		
		#endregion
		
		#region GetByIdProveedor
		
		#region GetByIdProveedor
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AsistenteFormacion_01 index.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AsistenteFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<AsistenteFormacion> GetByIdProveedor(string _idProveedor)
		{
			return GetByIdProveedor(null,_idProveedor);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AsistenteFormacion_01 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AsistenteFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<AsistenteFormacion> GetByIdProveedor(TransactionManager transactionManager, string _idProveedor)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_GetByIdProveedor");

			Obvobex.Altrix.Model.TList<AsistenteFormacion> rows = new Obvobex.Altrix.Model.TList<AsistenteFormacion>();
			
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, _idProveedor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
				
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
				
				Fill(dataReader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;				
			}
			
			return rows;			
		}
		
		#endregion
		
		#endregion
		
		#region GetByIdEvaluacionFormacion
		
		#region GetByIdEvaluacionFormacion
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_AsistenteFormacion_TipoCalidad key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AsistenteFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<AsistenteFormacion> GetByIdEvaluacionFormacion(Nullable<System.Int32> _idEvaluacionFormacion)
		{
			return GetByIdEvaluacionFormacion(null,_idEvaluacionFormacion);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_AsistenteFormacion_TipoCalidad key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AsistenteFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<AsistenteFormacion> GetByIdEvaluacionFormacion(TransactionManager transactionManager, Nullable<System.Int32> _idEvaluacionFormacion)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_GetByIdEvaluacionFormacion");

			Obvobex.Altrix.Model.TList<AsistenteFormacion> rows = new Obvobex.Altrix.Model.TList<AsistenteFormacion>();
			
			// A null ID is sent as a null parameter. Whether that matches rows with NULL depends
			// on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdEvaluacionFormacion", System.Data.DbType.Int32, _idEvaluacionFormacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEvaluacionFormacion", rows));
				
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
				
				Fill(dataReader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEvaluacionFormacion", rows));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;				
			}
			
			return rows;			
		}
		
		#endregion
		
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		///		Gets a row from the DataStore.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>
		///		An instance of the <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> class
		///		that corresponds to select values on  the key parameter.
		/// </returns>
		public override  Obvobex.Altrix.Model.AsistenteFormacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AsistenteFormacionKey key)
		{
			// This uses the single-row lookup, so it returns null when no row has the key and
			// throws if more than one does.
			return GetByIdAsistenteFormacion(transactionManager, key.IdAsistenteFormacion );
		}
		
		#region GetByIdFormacion
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AsistenteFormacion_02 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AsistenteFormacion objects.</returns>
		public Obvobex.Altrix.Model.TList<AsistenteFormacion> GetByIdFormacion(TransactionManager transactionManager, Int32 _idFormacion)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_GetByIdFormacion");

			Obvobex.Altrix.Model.TList<AsistenteFormacion> rows = new Obvobex.Altrix.Model.TList<AsistenteFormacion>();
			
			database.AddInParameter(commandWrapper, "@IdFormacion", System.Data.DbType.Int32, _idFormacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormacion", rows));
				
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
				
				Fill(dataReader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormacion", rows));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;				
			}
			
			return rows;			
		}
		
		#endregion
		
		#region GetByIdAsistenteFormacion
		
		/// <summary>
		///		Gets a row from the DataStore.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAsistenteFormacion"></param>
		/// <returns>
		///		Returns an instance of the <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> class that corresponds to select values on  the key parameter.
		///		<para><c>null</c> if the row was not found.</para>
		/// </returns>
		public Obvobex.Altrix.Model.AsistenteFormacion GetByIdAsistenteFormacion(TransactionManager transactionManager, Int64 _idAsistenteFormacion)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_GetByIdAsistenteFormacion");

			Obvobex.Altrix.Model.TList<AsistenteFormacion> rows = new Obvobex.Altrix.Model.TList<AsistenteFormacion>();
			
			database.AddInParameter(commandWrapper, "@IdAsistenteFormacion", System.Data.DbType.Int64, _idAsistenteFormacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAsistenteFormacion", rows));
				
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
				
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAsistenteFormacion", rows));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;				
			}
			
			
			// The key lookup must return at most one row. No row gives null, and two or more throw
			// a DataException instead of picking one.
			if ( rows.Count == 1 )
                return rows[0];
			else if ( rows.Count == 0 )
				return null;

			throw new DataException("Cannot find the unique instance of the class.");			 			
		}
		
		#endregion
		
		#endregion
		
				
		#region Fill

		/// <summary>
		/// Fill TList&lt;AsistenteFormacion&gt; From DataReader.
		/// </summary>
		public static TList<AsistenteFormacion> Fill(IDataReader reader, TList<AsistenteFormacion> rows)
		{
			// The custom field list is fetched once per call, not once per row.
			TList<Obvobex.Altrix.Model.LineaTabla> rowCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AsistenteFormacion));

			// List change notifications are paused during the loop, so bound controls get one
			// refresh instead of one per row. They are turned back on after the last row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				AsistenteFormacion c = new AsistenteFormacion();
				// Entity events stay off while the fields are set, so loading a row does not look
				// like a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return them in this
				// order: IdAsistenteFormacion, IdFormacion, IdEmpleado, ObservacionesEvaluacion,
				// IdEvaluacionFormacion, Recurso, CIFDNI, IdProveedor. Any custom fields follow
				// and are read by name.
				c.IdAsistenteFormacion = (System.Int64)reader[0];
				// Recording the loaded key as the original key lets Update find the row even if
				// IdAsistenteFormacion is changed in memory later.
				c.OriginalIdAsistenteFormacion = c.IdAsistenteFormacion;
				c.IdFormacion = (System.Int32)reader[1];
				c.IdEmpleado = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.ObservacionesEvaluacion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.IdEvaluacionFormacion = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
				c.Recurso = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.CIFDNI = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.IdProveedor = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
	
				// Each custom field is read by its column name, so the result set must include a
				// column named after every custom field defined for the type. If one is missing,
				// GetOrdinal throws.
				if (rowCustomFields != null) foreach (Obvobex.Altrix.Model.LineaTabla columnCustomField in rowCustomFields)
				    c.CustomFields[columnCustomField.Campo] = reader.GetValue(reader.GetOrdinal(columnCustomField.Campo));
			    
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back. Events are turned back on only after this.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
						
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>		
		/// <param name="reader">An <see cref="IDataReader"/> with a row from a paged collection.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AsistenteFormacion entity)
		{
			// Only the next row of the reader is used. If there is none, the entity is left
			// unchanged and no changes are accepted.
			if (!reader.Read()) return;
			
			entity.IdAsistenteFormacion = (System.Int64)reader[0];
			// The original key is read by column name here, while the other fields are read by
			// position. Both must refer to the same column.
			entity.OriginalIdAsistenteFormacion = (System.Int64)reader["IdAsistenteFormacion"];
			entity.IdFormacion = (System.Int32)reader[1];
			entity.IdEmpleado = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.ObservacionesEvaluacion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.IdEvaluacionFormacion = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
			entity.Recurso = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.CIFDNI = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.IdProveedor = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
        
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object from the <see cref="DataSet"/>.
		/// </summary>		
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AsistenteFormacion entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws instead of
			// leaving the entity unchanged.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdAsistenteFormacion = (System.Int64)row["IdAsistenteFormacion"];
			entity.OriginalIdAsistenteFormacion = (System.Int64)row["IdAsistenteFormacion"];
			entity.IdFormacion = (System.Int32)row["IdFormacion"];
			// DBNull values become null for reference and nullable types. The non-nullable key and
			// IdFormacion must never be NULL, or the casts throw.
			entity.IdEmpleado = Convert.IsDBNull(row["IdEmpleado"]) ? null : (System.String)row["IdEmpleado"];
			entity.ObservacionesEvaluacion = Convert.IsDBNull(row["ObservacionesEvaluacion"]) ? null : (System.String)row["ObservacionesEvaluacion"];
			entity.IdEvaluacionFormacion = Convert.IsDBNull(row["IdEvaluacionFormacion"]) ? null : (System.Int32?)row["IdEvaluacionFormacion"];
			entity.Recurso = Convert.IsDBNull(row["Recurso"]) ? null : (System.String)row["Recurso"];
			entity.CIFDNI = Convert.IsDBNull(row["CIFDNI"]) ? null : (System.String)row["CIFDNI"];
			entity.IdProveedor = Convert.IsDBNull(row["IdProveedor"]) ? null : (System.String)row["IdProveedor"];
			entity.AcceptChanges();
		}
		#endregion
			
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections.
		/// </remarks>
		/// 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object</param>
		/// <param name="deep">Boolean. True instantiates all child property types, false does not instantiate them.</param>
		/// <param name="deepLoadType">
		/// Type of deep load operation.
		/// <para><c>DeepLoadType.IncludeChildren</c> Deep Loads the specified collection Property types.</para>
		/// <para><c>DeepLoadType.ExcludeChildren</c> Deep Loads all property collections except for the ones specified.</para>
		/// </param>
		/// <param name="childTypes">The CLR Types of type <c>IEntity</c> to Load.</param>
		/// <param name="innerList"><see cref="DeepSession"/> for internal use.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AsistenteFormacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so a deep load on a missing record does nothing.
			if (entity == null) return;
			#region Empleados

			// The related record is loaded only when it is not already set, so an object the
			// caller attached is never replaced.
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
				// A null IdEmpleado is sent as an empty string, so the lookup always gets a
				// non-null argument. When nothing is found, IdEmpleadoSource stays null and the
				// recursion below is skipped.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, (entity.IdEmpleado == null) ? string.Empty : entity.IdEmpleado);

				if (deep && entity.IdEmpleadoSource != null)
				{
					// SkipChildren is turned on only for the nested call and turned off right
					// after it. The following relations then see the session as it was.
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Formacion

			if (CanDeepLoad(entity, "Formacion|IdFormacionSource", deepLoadType, innerList) 
				&& entity.IdFormacionSource == null)
			{
				entity.IdFormacionSource = DataRepository.FormacionProvider.GetByIdFormacion(transactionManager, entity.IdFormacion);

				if (deep && entity.IdFormacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormacionProvider.DeepLoad(transactionManager, entity.IdFormacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Proveedor

			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) 
				&& entity.IdProveedorSource == null)
			{
				// A null IdProveedor is sent as an empty string, as with the employee lookup
				// above.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, (entity.IdProveedor == null) ? string.Empty : entity.IdProveedor);

				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoCalidad

			if (CanDeepLoad(entity, "TipoCalidad|IdEvaluacionFormacionSource", deepLoadType, innerList) 
				&& entity.IdEvaluacionFormacionSource == null)
			{
				// A null IdEvaluacionFormacion is looked up as 0 (the default of Int32). The
				// source is set to whatever that lookup returns.
				entity.IdEvaluacionFormacionSource = DataRepository.TipoCalidadProvider.GetByIdTipoCalidad(transactionManager, entity.IdEvaluacionFormacion ?? default(System.Int32));

				if (deep && entity.IdEvaluacionFormacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoCalidadProvider.DeepLoad(transactionManager, entity.IdEvaluacionFormacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			var tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(var task in tasks.Values)
			{
				task.Key.DynamicInvoke((object[])task.Value);
			}
			tasks = null;
		}
		#endregion 
		
		#region Find

		/// <summary>
		/// Finds rows in the database using a custom filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="SqlFilterParameters"/> custom filter object.</param>
		/// <param name="orderBy">An expression used to create the ORDER BY clause.</param>
		/// <returns>
		///		A list of <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> objects that will be a subset of the rows of the data store, after the custom filter is applied.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<AsistenteFormacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection SqlParams  = parameters as SqlFilterParameterCollection;
			if(parameters == null)
				SqlParams = new SqlFilterParameterCollection();
			else
				SqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(this._connectionString);
			// The dynamic find builds its command from the filter parameters and the orderBy
			// expression, checked against the AsistenteFormacionColumn type.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_Find_Dynamic", typeof(Obvobex.Altrix.Model.AsistenteFormacionColumn), SqlParams, orderBy);

			// Every filter parameter is bound as an input parameter, so filter values travel as
			// parameters rather than as SQL text.
			for(int i = 0; i < SqlParams.Count; i++)
			{
				SqlFilterParameter p = SqlParams[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<AsistenteFormacion> rows = new Obvobex.Altrix.Model.TList<AsistenteFormacion>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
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
				
				Fill(dataReader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;				
			}
			
			return rows;			
		}	
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// 	Bulk inserts all <c>Obvobex.Altrix.Model.AsistenteFormacion</c> records.
		/// </summary>
		/// <remarks>
		/// 	It's recommended that you use the <see cref="DeepSave(Obvobex.Altrix.Model.AsistenteFormacion)"/> family of methods instead.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>Obvobex.Altrix.Model.AsistenteFormacion</c> instances</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<AsistenteFormacion> entities)
		{
			//	This method uses SqlBulkCopy to perform an efficient "bulk-insert"
			//	into the database.
			SqlBulkCopy bulkCopy = null;

			// When an open transaction is supplied, the bulk copy joins its connection and
			// transaction, so the inserted rows commit or roll back with the rest of the work.
			// Otherwise SqlBulkCopy opens its own connection from the connection string.
			if ((transactionManager != null) && transactionManager.IsOpen)
			{
				//	The SqlTransaction will be bridged from the Transaction Manager.
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes SQL Server enforce check constraints on the copied rows,
				// which a bulk copy skips by default.
				bulkCopy  = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				//	A new System.Data.SqlClient.SqlConnection will be created from the connection string.
				bulkCopy  = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "AsistenteFormacion";

			// The DataTable mirrors the target columns. The mappings below pair each source column
			// with the destination column of the same name, so column order does not matter.
			DataTable table = new DataTable();
			DataColumn dc;
			
			dc = table.Columns.Add("IdAsistenteFormacion", typeof(System.Int64));
			dc.AllowDBNull = false;
			dc = table.Columns.Add("IdFormacion", typeof(System.Int32));
			dc.AllowDBNull = false;
			dc = table.Columns.Add("IdEmpleado", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ObservacionesEvaluacion", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IdEvaluacionFormacion", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Recurso", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("CIFDNI", typeof(System.String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IdProveedor", typeof(System.String));
			dc.AllowDBNull = true;


			// Add a mapping from the source to the destination
			
			bulkCopy.ColumnMappings.Add("IdAsistenteFormacion", "IdAsistenteFormacion" );
			bulkCopy.ColumnMappings.Add("IdFormacion", "IdFormacion" );
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado" );
			bulkCopy.ColumnMappings.Add("ObservacionesEvaluacion", "ObservacionesEvaluacion" );
			bulkCopy.ColumnMappings.Add("IdEvaluacionFormacion", "IdEvaluacionFormacion" );
			bulkCopy.ColumnMappings.Add("Recurso", "Recurso" );
			bulkCopy.ColumnMappings.Add("CIFDNI", "CIFDNI" );
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor" );
			

			// Loop through the underlying collection adding them to
			// the underlying DataTable.
			foreach (Obvobex.Altrix.Model.AsistenteFormacion entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IdAsistenteFormacion"] = entity.IdAsistenteFormacion;
					row["IdFormacion"] = entity.IdFormacion;
					row["IdEmpleado"] = entity.IdEmpleado;
					row["ObservacionesEvaluacion"] = entity.ObservacionesEvaluacion;
					// A nullable int without a value is written as DBNull, because the DataRow
					// cannot take a null Nullable directly.
					row["IdEvaluacionFormacion"] = entity.IdEvaluacionFormacion.HasValue ? (object)entity.IdEvaluacionFormacion : System.DBNull.Value;
					row["Recurso"] = entity.Recurso;
					row["CIFDNI"] = entity.CIFDNI;
					row["IdProveedor"] = entity.IdProveedor;
					
					table.Rows.Add(row);
				}
			}
			
			// Perform the actual Bulk Copy operation
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they stay Added and can be retried.
			foreach (Obvobex.Altrix.Model.AsistenteFormacion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdAsistenteFormacion = entity.IdAsistenteFormacion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods

			#region Insert using Stored Procedure
		
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object using the SqlDataProvider using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object to with the data to insert.</param>
		/// <returns>
		/// <c>true</c> if any row was affected by executing this method.</returns>
		/// <remarks>
		/// Custom fields defined for the AsistenteFormacion type are passed as additional parameters
		/// to the Sql insert command. </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AsistenteFormacion entity)
		{
		
			int results;
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key value is sent as a parameter, so the caller must set IdAsistenteFormacion
			// before inserting.
			database.AddInParameter(commandWrapper, "@IdAsistenteFormacion", System.Data.DbType.Int64, entity.IdAsistenteFormacion);
			database.AddInParameter(commandWrapper, "@IdFormacion", System.Data.DbType.Int32, entity.IdFormacion);
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@ObservacionesEvaluacion", System.Data.DbType.String, entity.ObservacionesEvaluacion);
			// An empty IdEvaluacionFormacion is sent as DBNull, so the column receives SQL NULL.
			database.AddInParameter(commandWrapper, "@IdEvaluacionFormacion", System.Data.DbType.Int32, entity.IdEvaluacionFormacion.HasValue ? (object)entity.IdEvaluacionFormacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Recurso", System.Data.DbType.String, entity.Recurso);
			database.AddInParameter(commandWrapper, "@CIFDNI", System.Data.DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, entity.IdProveedor);
		
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AsistenteFormacion));
		
		    // Each custom field adds a parameter named "@" plus its field name. The stored
		    // procedure must declare a matching parameter for every custom field defined for the
		    // type.
		    if (customFields != null) foreach (Obvobex.Altrix.Model.LineaTabla column in customFields)
		        database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);

			// Execute the query/Update the record
			results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			


			// After the insert, the original key matches the current key, so a later Update finds
			// this row.
			entity.OriginalIdAsistenteFormacion =  entity.IdAsistenteFormacion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is the affected row count turned into a bool: any nonzero count gives
			// true, and zero gives false.
			return Convert.ToBoolean(results);
			

		}
		
			#endregion
		#endregion
		
		#region Update Methods

			#region Update using Stored Procedure
		
		/// <summary>
		///		Updates a <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object using the SqlDataProvider using a stored procedure.
		/// </summary>
		/// <remarks>
		///		<para>
		///		The row is located by its original key. Custom fields defined for the AsistenteFormacion type
		///		are passed as additional parameters to the Sql update command.
		///		</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object to with the data to insert.</param>
		/// <returns><c>true</c> if any row was affected by executing this method.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AsistenteFormacion entity)
		{
			int results = 0;

			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AsistenteFormacion_Update");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
			database.AddInParameter(commandWrapper, "@IdAsistenteFormacion", System.Data.DbType.Int64, entity.IdAsistenteFormacion);
			// The row is located by the original key, while @IdAsistenteFormacion carries the new
			// value. This lets an update change the primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdAsistenteFormacion", System.Data.DbType.Int64, entity.OriginalIdAsistenteFormacion);
			database.AddInParameter(commandWrapper, "@IdFormacion", System.Data.DbType.Int32, entity.IdFormacion);
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@ObservacionesEvaluacion", System.Data.DbType.String, entity.ObservacionesEvaluacion);
			database.AddInParameter(commandWrapper, "@IdEvaluacionFormacion", System.Data.DbType.Int32, entity.IdEvaluacionFormacion.HasValue ? (object)entity.IdEvaluacionFormacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Recurso", System.Data.DbType.String, entity.Recurso);
			database.AddInParameter(commandWrapper, "@CIFDNI", System.Data.DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, entity.IdProveedor);
		
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AsistenteFormacion));
		
		    if (customFields != null) foreach (Obvobex.Altrix.Model.LineaTabla column in customFields)
		        database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
		
			results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The original key takes the new key value whatever the row count, so a second Update
			// targets the new key.
			entity.OriginalIdAsistenteFormacion =  entity.IdAsistenteFormacion;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
            entity.AcceptChanges();
			
			// Zero affected rows, for example when the original key no longer exists, returns
			// false. The entity is still marked unchanged.
			return Convert.ToBoolean(results);
		}

			#endregion
		#endregion
		
		#region DeepSave Methods
		
		#region DeepSave

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections.
		/// </remarks>
		/// 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> object</param>
		/// <param name="deepSaveType">
		/// Type of deep save operation.
		/// <para><c>DeepSaveType.IncludeChildren</c> Deep Saves the specified collection Property types.</para>
		/// <para><c>DeepSaveType.ExcludeChildren</c> Deep Saves all property collections except for the ones specified.</para>
		/// </param>
		/// <param name="childTypes">The CLR Types of type <c>IEntity</c> to Save.</param>
		/// <param name="innerList"><see cref="DeepSession"/> for internal use.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AsistenteFormacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Every other path returns true
			// whatever the individual saves report.
			if (entity == null)
				return false;
			
			

			#region Empleados
			// Related records are saved before the root record. Their keys are copied into the
			// foreign key fields, so the root row is written with the current values.
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				// The key is copied after Save, so any key the employee provider assigns while
				// saving is picked up.
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region Formacion
			if (CanDeepSave(entity, "Formacion|IdFormacionSource", deepSaveType, innerList) 
				&& entity.IdFormacionSource != null)
			{
				DataRepository.FormacionProvider.Save(transactionManager, entity.IdFormacionSource);
				entity.IdFormacion = entity.IdFormacionSource.IdFormacion;
			}
			#endregion 
			
			#region Proveedor
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) 
				&& entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion 
			
			#region TipoCalidad
			if (CanDeepSave(entity, "TipoCalidad|IdEvaluacionFormacionSource", deepSaveType, innerList) 
				&& entity.IdEvaluacionFormacionSource != null)
			{
				DataRepository.TipoCalidadProvider.Save(transactionManager, entity.IdEvaluacionFormacionSource);
				// The rating's key, IdTipoCalidad, is stored in IdEvaluacionFormacion.
				entity.IdEvaluacionFormacion = entity.IdEvaluacionFormacionSource.IdTipoCalidad;
			}
			#endregion 
	
			// Save Root Entity through Provider, all depending entities have already been processed
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);


			var tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(var task in tasks.Values)
			{
				task.Key.DynamicInvoke((object[])task.Value);
			}
			tasks = null;
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// The return value does not reflect the result of the individual Save calls.
			return true;
		}
		#endregion
	
		#endregion
		
		#endregion
	}
}
