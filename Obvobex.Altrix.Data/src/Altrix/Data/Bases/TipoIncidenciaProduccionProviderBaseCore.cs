using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoIncidenciaProduccionProviderBase"/> implementation.
	/// It exposes predefined (overridable) data access functions.  
	///</summary>
	public class TipoIncidenciaProduccionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoIncidenciaProduccion, Obvobex.Altrix.Model.TipoIncidenciaProduccionKey>
	{		
		#region Custom Methods
		string _connectionString;

		/// <summary>
		/// The connection string is used whenever a method runs without a transaction manager, and
		/// for bulk copy outside an open transaction.
		/// </summary>
		public TipoIncidenciaProduccionProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		public string ConnectionString
		{
			get
			{
				return this._connectionString;
			}
			set
			{
				this._connectionString = value;
			}
		}

        #endregion
		
		#region Get Methods
        		
		///<summary>
		/// 	Gets All rows from the datasource.
		///</summary>
		///<remarks>
		///	Use this DataAccess methos with caution. Can cause memory issue if the number of rows is large. 
		///</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIncidenciaProduccion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> GetAll(TransactionManager transactionManager)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccion_Get_List");
			
			IDataReader reader = null;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion>();

			try
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", entityList));

				// With no transaction manager, the command runs on a connection of its own that is
				// built from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
                OnDataRequested( new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when Fill throws. Rows added before the failure stay
				// in entityList, but that list is not returned.
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion "Get methods"
		
		#region Delete Methods
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s) fields.</remarks>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccionKey key)
		{
			return Delete(transactionManager, key.IdTipoIncidenciaProduccion);
		}

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s) fields.</remarks>
		///<param name="_idTipoIncidenciaProduccion"></param>
		///<returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Int32 _idTipoIncidenciaProduccion)
		{
			return Delete(null, _idTipoIncidenciaProduccion);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s) fields. 
		///	Use this method overload if you want to execute the query within a transaction.
		///</remarks>
		///<returns>Returns true if operation is successful; false otherwise.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoIncidenciaProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccion_Delete");
            database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccion", DbType.Int32, _idTipoIncidenciaProduccion);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete"));
            int results= 0;
            if (transactionManager != null)
			{
				results= Utility.ExecuteNonQuery(transactionManager, commandWrapper);			
			}
			else
			{
                results= Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// OnDataRequested is raised before the result is checked, so listeners see a delete
			// even when no row matched.
			OnDataRequested( new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows returns false. Any positive count converts to true.
			if (results == 0) return false;
            commandWrapper = null;					
			return Convert.ToBoolean(results);
		}
		
		#endregion "Delete Methods"
		
		#region Get By Foreign Key Functions
		
		///<summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		///</summary>
		///<param name="_idDepartamentoResponsable"></param>
		///<returns>Returns an instance of Obvobex.Altrix.Model.TipoIncidenciaProduccion object.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> GetByIdDepartamentoResponsable(System.String _idDepartamentoResponsable)
		{
			return GetByIdDepartamentoResponsable(null, _idDepartamentoResponsable);
		}
		
		///<summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		///	Use this method overload if you want to execute the query within a transaction.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idDepartamentoResponsable"></param>
		///<returns>Returns an instance of Obvobex.Altrix.Model.TipoIncidenciaProduccion object.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> GetByIdDepartamentoResponsable(TransactionManager transactionManager, System.String _idDepartamentoResponsable)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccion_GetByIdDepartamentoResponsable");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion>();
			
			database.AddInParameter(commandWrapper, "@IdDepartamentoResponsable", DbType.String, _idDepartamentoResponsable);

			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdDepartamentoResponsable", entityList));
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
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdDepartamentoResponsable", entityList));
			}
			finally
			{
				 if (reader!= null) reader.Close();
				 commandWrapper = null;				
			}
			return entityList;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// 	Load an entity based on values of fields that represent a Unique Key, in case the Primary Key is an identity/auto increment field.
		/// </remarks>
		/// <param name="key"></param>
		/// <returns>An instance of <see cref="TipoIncidenciaProduccion"/> class that matches the specified primary key.</returns>
		public override Obvobex.Altrix.Model.TipoIncidenciaProduccion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccionKey key)
		{
			return GetByIdTipoIncidenciaProduccion(transactionManager, key.IdTipoIncidenciaProduccion );
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// 	Load an entity based on values of fields that represent a Unique Key, in case the Primary Key is an identity/auto increment field.
		/// 	This method overload takes also a <see cref="TransactionManager"/> object, 
		/// 	so the operation can be performed within a transacction.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIncidenciaProduccion"></param>
		/// <returns>An instance of <see cref="TipoIncidenciaProduccion"/> class that matches the specified primary key.</returns>		
		public Obvobex.Altrix.Model.TipoIncidenciaProduccion GetByIdTipoIncidenciaProduccion(TransactionManager transactionManager, System.Int32 _idTipoIncidenciaProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccion_GetByIdTipoIncidenciaProduccion");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion>();
			
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccion", DbType.Int32, _idTipoIncidenciaProduccion);

			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdTipoIncidenciaProduccion", entityList));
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
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdTipoIncidenciaProduccion", entityList));
			}
			finally
			{
				 if (reader!= null) reader.Close();
				 commandWrapper = null;				
			}
			
			// The key must match a single row. No row returns null, and two or more rows throw
			// DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TipoIncidenciaProduccion&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Datasource to load from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns> A <see cref="TList&lt;TipoIncidenciaProduccion&gt;"/>.</returns>
		public static TList<TipoIncidenciaProduccion> Fill(IDataReader reader, TList<TipoIncidenciaProduccion> rows)
		{
		    // get the custom fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidenciaProduccion));
			
			// List change events are switched off while rows are added, so that listeners are not
			// called once per row. They are switched on again only after the reader is used up; an
			// exception inside the loop leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				TipoIncidenciaProduccion c = new TipoIncidenciaProduccion();
				// Entity events are held back while fields are set, and AcceptChanges then marks
				// the loaded row as unchanged, so a freshly read entity is not treated as
				// modified.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position, so the procedure must return them in this exact
				// order: id, parent, name, description, colour, two flags around the department
				// key. Columns 0, 5 and 7 are cast with no null check, so a NULL in any of them
				// throws InvalidCastException.
				c.IdTipoIncidenciaProduccion = (System.Int32)reader[0];
				c.IdParent = (reader.IsDBNull(1)) ? ((int?)null) : (System.Int32?)reader[1];
				c.Nombre = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.Descripcion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.HexColor = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.GenerarIncidencia = (System.Boolean)reader[5];
				c.IdDepartamentoResponsable = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.GenerarExcepcion = (System.Boolean)reader[7];
				
				if (customFields != null)
				{
					foreach(LineaTabla lt in customFields)
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
				}
				
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
		
			return rows;
		}
		
        /// <summary>
		/// Refreshes the <see cref="TipoIncidenciaProduccion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.</param>
		/// <param name="entity"><see cref="TipoIncidenciaProduccion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoIncidenciaProduccion entity)
		{
			// If the reader has no row, the entity is left exactly as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdTipoIncidenciaProduccion = (System.Int32)reader[0];
			entity.IdParent = (reader.IsDBNull(1)) ? ((int?)null) : (System.Int32?)reader[1];
			entity.Nombre = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.Descripcion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.HexColor = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.GenerarIncidencia = (System.Boolean)reader[5];
			entity.IdDepartamentoResponsable = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.GenerarExcepcion = (System.Boolean)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoIncidenciaProduccion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from.</param>
		/// <param name="entity"><see cref="TipoIncidenciaProduccion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TipoIncidenciaProduccion entity)
		{
			// Only the first row of the first table is used; an empty table throws here rather
			// than returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoIncidenciaProduccion = (System.Int32)dataRow["IdTipoIncidenciaProduccion"];
			entity.IdParent = (Convert.IsDBNull(dataRow["IdParent"])) ? ((int?)null) : (System.Int32?)dataRow["IdParent"];
			entity.Nombre = (Convert.IsDBNull(dataRow["Nombre"])) ? null : (System.String)dataRow["Nombre"];
			entity.Descripcion = (Convert.IsDBNull(dataRow["Descripcion"])) ? null : (System.String)dataRow["Descripcion"];
			entity.HexColor = (Convert.IsDBNull(dataRow["HexColor"])) ? null : (System.String)dataRow["HexColor"];
			entity.GenerarIncidencia = (System.Boolean)dataRow["GenerarIncidencia"];
			entity.IdDepartamentoResponsable = (Convert.IsDBNull(dataRow["IdDepartamentoResponsable"])) ? null : (System.String)dataRow["IdDepartamentoResponsable"];
			entity.GenerarExcepcion = (System.Boolean)dataRow["GenerarExcepcion"];
			entity.AcceptChanges();
		}
		#endregion 
		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccion entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region Departamentos IdDepartamentoResponsableSource
			// The department is fetched only when it is not already attached, so a source that was
			// set earlier is never replaced.
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoResponsableSource", deepLoadType, innerList) 
				&& entity.IdDepartamentoResponsableSource == null)
			{
				// A null department key is passed on as an empty string rather than null, so the
				// lookup always gets a string argument.
				entity.IdDepartamentoResponsableSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamentoResponsable ?? string.Empty);
		
				if (deep && entity.IdDepartamentoResponsableSource != null)
				{
					// Children are skipped while the department is deep loaded, and the flag is
					// cleared again afterwards so that the collections below still load. If
					// DeepLoad throws, the flag stays set on innerList.
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoResponsableSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			// Child deep loads are gathered here and run only after both collections have been
			// fetched. Each key is added at most once, so Add cannot hit a duplicate.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			//Relationship: TipoIncidenciaProduccion.TipoIncidenciaProd -> IncidenciaProduccion.IdTipoIncidenciaProd
			if (CanDeepLoad(entity, "List<IncidenciaProduccion>|IncidenciaProduccionCollection", deepLoadType, innerList)) 
			{
				entity.IncidenciaProduccionCollection = DataRepository.IncidenciaProduccionProvider.GetByIdTipoIncidenciaProd(transactionManager, new System.Int32?(entity.IdTipoIncidenciaProduccion));

				// Child deep loads are queued only when deep is true and at least one row came
				// back.
				if (deep && entity.IncidenciaProduccionCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaProduccionCollection",
					new KeyValuePair<Delegate, object>( (DeepLoadHandle< IncidenciaProduccion >) DataRepository.IncidenciaProduccionProvider.DeepLoad,
						new object[] { transactionManager, entity.IncidenciaProduccionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			//Relationship: TipoIncidenciaProduccion.TipoIncidenciaProd -> TipoIncidenciaProduccionNodo.IdTipoIncidenciaProduccion
			if (CanDeepLoad(entity, "List<TipoIncidenciaProduccionNodo>|TipoIncidenciaProduccionNodoCollection", deepLoadType, innerList)) 
			{
				entity.TipoIncidenciaProduccionNodoCollection = DataRepository.TipoIncidenciaProduccionNodoProvider.GetByIdTipoIncidenciaProduccion(transactionManager, new System.Int32?(entity.IdTipoIncidenciaProduccion));

				if (deep && entity.TipoIncidenciaProduccionNodoCollection.Count > 0)
				{
					deepHandles.Add("TipoIncidenciaProduccionNodoCollection",
					new KeyValuePair<Delegate, object>( (DeepLoadHandle< TipoIncidenciaProduccionNodo >) DataRepository.TipoIncidenciaProduccionNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.TipoIncidenciaProduccionNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// The handlers run in the order the dictionary returns them. Each call gets the
			// argument array that was built when it was queued.
			if (deepHandles.Count > 0)
			{			
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
			deepHandles = null;
		}
		
		#region Find Methods
		
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoIncidenciaProduccion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// With no filter parameters an empty collection is used, so the call returns every
			// row, ordered by orderBy.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccion_Find_Dynamic", typeof(TipoIncidenciaProduccionColumn), filter, orderBy);
			
			SqlFilterParameter param;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion>();
			IDataReader reader;
			
			// Every filter value is added as a command parameter with its own name and type, so
			// the dynamic procedure receives values as parameters and not as text joined into the
			// command.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", entityList));
			reader = null;
			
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
				OnDataRequested( new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///	Only the entities in the Added state are inserted.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoIncidenciaProduccion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The transaction's connection is used only while the transaction is open. Otherwise
			// the copy opens its own connection, and its rows are not part of that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a violating row fails the WriteToServer call.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is given in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoIncidenciaProduccion";
			
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdTipoIncidenciaProduccion", typeof(System.Int32));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdParent", typeof(System.Int32));
			col1.AllowDBNull = true;
			DataColumn col2 = dataTable.Columns.Add("Nombre", typeof(System.String));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("Descripcion", typeof(System.String));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("HexColor", typeof(System.String));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("GenerarIncidencia", typeof(System.Boolean));
			col5.AllowDBNull = false;
			DataColumn col6 = dataTable.Columns.Add("IdDepartamentoResponsable", typeof(System.String));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("GenerarExcepcion", typeof(System.Boolean));
			col7.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdTipoIncidenciaProduccion", "IdTipoIncidenciaProduccion");
			bulkCopy.ColumnMappings.Add("IdParent", "IdParent");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("HexColor", "HexColor");
			bulkCopy.ColumnMappings.Add("GenerarIncidencia", "GenerarIncidencia");
			bulkCopy.ColumnMappings.Add("IdDepartamentoResponsable", "IdDepartamentoResponsable");
			bulkCopy.ColumnMappings.Add("GenerarExcepcion", "GenerarExcepcion");
			
			// Only rows in the Added state are written, and custom fields are not included in the
			// copy.
			foreach(Obvobex.Altrix.Model.TipoIncidenciaProduccion entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				
				row["IdTipoIncidenciaProduccion"] = entity.IdTipoIncidenciaProduccion;
				// A nullable parent is stored as DBNull when it has no value. The string fields
				// are assigned directly, so a null string is stored in a column that allows
				// DBNull.
				row["IdParent"] = entity.IdParent.HasValue ? (object) entity.IdParent : System.DBNull.Value;
				row["Nombre"] = entity.Nombre;
				row["Descripcion"] = entity.Descripcion;
				row["HexColor"] = entity.HexColor;
				row["GenerarIncidencia"] = entity.GenerarIncidencia;
				row["IdDepartamentoResponsable"] = entity.IdDepartamentoResponsable;
				row["GenerarExcepcion"] = entity.GenerarExcepcion;
				
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// update the entity state
			foreach(Obvobex.Altrix.Model.TipoIncidenciaProduccion entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.TipoIncidenciaProduccion object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIncidenciaProduccion object to insert.</param>
		/// <remarks>
		///		After inserting into the datasource, the Obvobex.Altrix.Model.TipoIncidenciaProduccion object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>	
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccion_Insert");
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The identity comes back through this 4-byte Int32 output parameter and is read only
			// after the command has run.
			database.AddOutParameter(commandWrapper, "@IdTipoIncidenciaProduccion", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdParent", DbType.Int32, (entity.IdParent.HasValue ? (object) entity.IdParent : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre );
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion );
			database.AddInParameter(commandWrapper, "@HexColor", DbType.String, entity.HexColor );
			database.AddInParameter(commandWrapper, "@GenerarIncidencia", DbType.Boolean, entity.GenerarIncidencia );
			database.AddInParameter(commandWrapper, "@IdDepartamentoResponsable", DbType.String, entity.IdDepartamentoResponsable );
			database.AddInParameter(commandWrapper, "@GenerarExcepcion", DbType.Boolean, entity.GenerarExcepcion );
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidenciaProduccion));
			
			if (customFields != null)
			{
				foreach(LineaTabla lt in customFields)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			
			object _idTipoIncidenciaProduccion = database.GetParameterValue(commandWrapper, "@IdTipoIncidenciaProduccion");
			// The output value is cast without a null check, so a procedure that does not set the
			// identity makes this cast throw. AcceptChanges is skipped in that case.
			entity.IdTipoIncidenciaProduccion = (System.Int32)_idTipoIncidenciaProduccion;
			
			entity.AcceptChanges();
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when at least one row was affected.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIncidenciaProduccion object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidenciaProduccion_Update");
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProduccion", DbType.Int32, entity.IdTipoIncidenciaProduccion );
			database.AddInParameter(commandWrapper, "@IdParent", DbType.Int32, (entity.IdParent.HasValue ? (object) entity.IdParent : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre );
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion );
			database.AddInParameter(commandWrapper, "@HexColor", DbType.String, entity.HexColor );
			database.AddInParameter(commandWrapper, "@GenerarIncidencia", DbType.Boolean, entity.GenerarIncidencia );
			database.AddInParameter(commandWrapper, "@IdDepartamentoResponsable", DbType.String, entity.IdDepartamentoResponsable );
			database.AddInParameter(commandWrapper, "@GenerarExcepcion", DbType.Boolean, entity.GenerarExcepcion );
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidenciaProduccion));
			
			if (customFields != null)
			{
				foreach(LineaTabla lt in customFields)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted whatever the affected row count is, so an update that matched
			// no row still leaves the entity marked as unchanged. The false return value is then
			// the only sign of it.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoIncidenciaProduccion object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIncidenciaProduccion instance.</param>		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaProduccion entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Departamentos
			// Deep Save ManyToOne Departamentos
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoResponsableSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoResponsableSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoResponsableSource);
				// The department is saved first, and its key is then copied back onto this entity.
				// A department that gets a new key on save is then referenced by the value it was
				// given.
				entity.IdDepartamentoResponsable = entity.IdDepartamentoResponsableSource.IdDepartamento;
			}
			#endregion 
			
			// A live entity is saved before its children so that a new type gets its identity from
			// Insert first; the child foreign keys set below then carry that value. A deleted
			// entity is skipped here and removed at the end instead.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<IncidenciaProduccion>
				
			if (CanDeepSave(entity.IncidenciaProduccionCollection, "List<IncidenciaProduccion>|IncidenciaProduccionCollection", deepSaveType, innerList)) 
			{
				// Update Foreign Keys
				foreach(IncidenciaProduccion item in entity.IncidenciaProduccionCollection)
				{
					if (item.IdTipoIncidenciaProdSource != null)
					{
						// A child that holds its own parent object keeps that object's key, even
						// when it differs from this entity's key.
						item.IdTipoIncidenciaProd = item.IdTipoIncidenciaProdSource.IdTipoIncidenciaProduccion;
					}
					else
					{
						// Children that have no loaded parent object take this entity's key. For a
						// new type, that key is the identity that the Save above just read back.
						item.IdTipoIncidenciaProd = entity.IdTipoIncidenciaProduccion;
					}
					
				}
				
				// The child save is queued even when the collection is empty but has deleted
				// items, so that removals are still written. If both counts are zero, nothing is
				// queued.
				if (entity.IncidenciaProduccionCollection.Count > 0 || entity.IncidenciaProduccionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaProduccionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< IncidenciaProduccion >) DataRepository.IncidenciaProduccionProvider.DeepSave,
						new object[] { transactionManager, entity.IncidenciaProduccionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<TipoIncidenciaProduccionNodo>
				
			if (CanDeepSave(entity.TipoIncidenciaProduccionNodoCollection, "List<TipoIncidenciaProduccionNodo>|TipoIncidenciaProduccionNodoCollection", deepSaveType, innerList)) 
			{
				// Update Foreign Keys
				foreach(TipoIncidenciaProduccionNodo item in entity.TipoIncidenciaProduccionNodoCollection)
				{
					if (item.IdTipoIncidenciaProduccionSource != null)
					{
						item.IdTipoIncidenciaProduccion = item.IdTipoIncidenciaProduccionSource.IdTipoIncidenciaProduccion;
					}
					else
					{
						item.IdTipoIncidenciaProduccion = entity.IdTipoIncidenciaProduccion;
					}
					
				}
				
				if (entity.TipoIncidenciaProduccionNodoCollection.Count > 0 || entity.TipoIncidenciaProduccionNodoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TipoIncidenciaProduccionNodoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< TipoIncidenciaProduccionNodo >) DataRepository.TipoIncidenciaProduccionNodoProvider.DeepSave,
						new object[] { transactionManager, entity.TipoIncidenciaProduccionNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			if (deepHandles.Count > 0)
			{
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
	
			// A deleted entity is saved only after its incidents and nodes have been handled, so
			// the child rows are dealt with before the parent row they reference is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // close class
} // close namespace
