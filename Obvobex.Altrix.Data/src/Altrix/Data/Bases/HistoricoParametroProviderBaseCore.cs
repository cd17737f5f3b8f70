#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="HistoricoParametroProviderBase"/> implementation.
	/// It exposes predefined data access methods that works against the <see cref="HistoricoParametro"/> type or its derived subclass.
	/// </summary>
	public class HistoricoParametroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.HistoricoParametro, Obvobex.Altrix.Model.HistoricoParametroKey>
	{		

		#region Constructors

		private string _connectionString;
		public HistoricoParametroProviderBaseCore (string connectionString)
		{
			_connectionString = connectionString;
		}
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
		
		#region Get All Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> objects.</returns>
		public override TList<HistoricoParametro> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoParametro_Get_List");
			TList<HistoricoParametro> rows = new TList<HistoricoParametro>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			// A supplied transaction manager runs the read inside its transaction; otherwise the
			// command runs on its own connection.
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			commandWrapper = null;
			return rows;
		}

		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoParametroKey key)
		{
			
			// The key object is unpacked into its two parts, parameter id and date, which together
			// form the primary key.
			return Delete(transactionManager, key.IdParametroMantenimiento, key.Fecha);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroMantenimiento">. Primary Key.</param>
		/// <param name="_fecha">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idParametroMantenimiento, System.DateTime _fecha)
		{			
			return Delete(null, _idParametroMantenimiento, _fecha);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroMantenimiento">. Primary Key.</param>
		/// <param name="_fecha">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idParametroMantenimiento, System.DateTime _fecha)
		{	
		
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoParametro_Delete");
			
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, _fecha);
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
			
			// Zero affected rows means no row matched the key and returns false; any nonzero count
			// converts to true.
			if ( results == 0 ) return false;
			
			commandWrapper = null;			
			return Convert.ToBoolean(results);

		}

		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroMantenimientoHistorico index.
		/// </summary>
		/// <param name="_idParametroMantenimiento"></param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> objects.</returns>
		public TList<HistoricoParametro> GetByIdParametroMantenimiento(int _idParametroMantenimiento)
		{
			return GetByIdParametroMantenimiento(null, _idParametroMantenimiento);
		}
		///<summary>
		/// 	Gets rows from the datasource based on the IX_ParametroMantenimientoHistorico index.
		///    Fill a TList&lt;HistoricoParametro&gt; If not null
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroMantenimiento"></param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> objects.</returns>
		public TList<HistoricoParametro> GetByIdParametroMantenimiento(TransactionManager transactionManager,int _idParametroMantenimiento)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoParametro_GetByIdParametroMantenimiento");
			TList<HistoricoParametro> rows = new TList<HistoricoParametro>();
			
			
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", rows));
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", rows));
			commandWrapper = null;			
			return rows;
		}
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_HistoricoParametro_Usuarios_1 index.
		/// </summary>
		/// <param name="_idUsuarioLectura"></param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> objects.</returns>
		public TList<HistoricoParametro> GetByIdUsuarioLectura(string _idUsuarioLectura)
		{
			return GetByIdUsuarioLectura(null, _idUsuarioLectura);
		}
		///<summary>
		/// 	Gets rows from the datasource based on the FK_HistoricoParametro_Usuarios_1 index.
		///    Fill a TList&lt;HistoricoParametro&gt; If not null
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuarioLectura"></param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> objects.</returns>
		public TList<HistoricoParametro> GetByIdUsuarioLectura(TransactionManager transactionManager,string _idUsuarioLectura)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoParametro_GetByIdUsuarioLectura");
			TList<HistoricoParametro> rows = new TList<HistoricoParametro>();
			
			
			database.AddInParameter(commandWrapper, "@IdUsuarioLectura", DbType.String, _idUsuarioLectura);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioLectura", rows));
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioLectura", rows));
			commandWrapper = null;			
			return rows;
		} 
		
		/// <summary> 
		///		Gets rows from the datasource based on the PK_HistoricoParametro index.
		///		Selects a single record from the DataSource based on a PRIMARY KEY query. 
		/// </summary>
		/// <param name="key">Object type instance of <see cref="HistoricoParametroKey"/> Class that contains all primary key columns.</param>
		/// <returns>Returns an instance of the <see cref="HistoricoParametro"/> class.</returns>
		public override Obvobex.Altrix.Model.HistoricoParametro Get(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoParametroKey key)
		{
			return GetByIdParametroMantenimientoFecha(transactionManager, key.IdParametroMantenimiento, key.Fecha );
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK_HistoricoParametro index.
		///		Selects a single record from the DataSource based on a PRIMARY KEY query. 
		///		Fill a List of Entity-Class If not Null
		/// </summary>
	    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroMantenimiento">. Primary Key.</param>
		/// <param name="_fecha">. Primary Key.</param>
		/// <returns>Returns an instance of <see cref="HistoricoParametro"/> class.</returns>
		public Obvobex.Altrix.Model.HistoricoParametro GetByIdParametroMantenimientoFecha(TransactionManager transactionManager,int _idParametroMantenimiento, System.DateTime _fecha)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoParametro_GetByIdParametroMantenimientoFecha");
			TList<HistoricoParametro> rows = new TList<HistoricoParametro>();
			
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, _fecha);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimientoFecha", rows));
			IDataReader reader = null;
			
			using (reader = (transactionManager != null)?Utility.ExecuteReader(transactionManager, commandWrapper):Utility.ExecuteReader(database, commandWrapper))
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimientoFecha", rows));
			commandWrapper = null;
			
			if ( rows.Count == 1 )
				return rows[0];
		
			if ( rows.Count == 0 )			
				return null;
			throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;HistoricoParametro&gt; From a Open SqlDataReader
		/// </summary>
		/// <param name="reader">SqlDataReader to Read.</param>
		/// <param name="rows">List of <c>Sample</c> Class To Fill.</param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> objects.</returns>
		public static TList<HistoricoParametro> Fill(IDataReader reader, TList<HistoricoParametro> rows)
		{
			TList<LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoParametro));
			// List change notifications are paused while rows are added so bound consumers see one
			// refresh at the end instead of one per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				HistoricoParametro c = new HistoricoParametro();
				// Entity events are suppressed while the loader sets properties, so populating
				// from the database is not reported as user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 parameter id, 1 date, 2 reading, 3 reader user,
				// 4 remarks. The procedures feeding this method must keep that column order.
				c.IdParametroMantenimiento = (System.Int32)reader[0];
				// The Original key values record the key as loaded; Update passes them so a row
				// whose key was edited can still be located by its old key.
				c.OriginalIdParametroMantenimiento = c.IdParametroMantenimiento;
				c.Fecha = (System.DateTime)reader[1];
				c.OriginalFecha = c.Fecha;
				// Lectura is cast without a null check, so a NULL reading in the database throws
				// InvalidCastException here; only the user and remarks columns accept NULL.
				c.Lectura = (System.String)reader[2];
				c.IdUsuarioLectura = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Observaciones = (reader.IsDBNull(4))?null:(System.String)reader[4];
				if (CustomFields != null)
				{
					foreach (LineaTabla column in CustomFields)
					{
						// Each custom column is looked up by name in the result set, so a
						// configured custom field whose column the procedure does not return makes
						// GetOrdinal throw and aborts the whole fill.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not treat it as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
     		rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="HistoricoParametro"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="HistoricoParametro"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.HistoricoParametro entity)
		{
			// An empty reader leaves the entity untouched rather than clearing it.
			if (!reader.Read()) return;
			
			entity.IdParametroMantenimiento = (System.Int32)reader[0];
			entity.OriginalIdParametroMantenimiento = (System.Int32)reader["IdParametroMantenimiento"];
			entity.Fecha = (System.DateTime)reader[1];
			entity.OriginalFecha = (System.DateTime)reader["Fecha"];
			entity.Lectura = (System.String)reader[2];
			entity.IdUsuarioLectura = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Observaciones = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="HistoricoParametro"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="HistoricoParametro"/> object.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.HistoricoParametro entity)
		{
			// Only the first row of the first table is used; an empty table throws when the row is
			// indexed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroMantenimiento = (System.Int32)dataRow["IdParametroMantenimiento"];
			entity.OriginalIdParametroMantenimiento = (System.Int32)dataRow["IdParametroMantenimiento"];
			entity.Fecha = (System.DateTime)dataRow["Fecha"];
			entity.OriginalFecha = (System.DateTime)dataRow["Fecha"];
			entity.Lectura = (System.String)dataRow["Lectura"];
			entity.IdUsuarioLectura = Convert.IsDBNull(dataRow["IdUsuarioLectura"]) ? null : (System.String)dataRow["IdUsuarioLectura"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// <c>DeepLoad</c> method for <c>IEntity</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may be null.</param>
		/// <param name="entity">The <see cref="Sample"/> object to load.</param>
		/// <param name="deep">If true, walks through the tree and loads all nested child objects first; 
		///     otherwise, does a shallow save.</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Type array of child <c>Type</c> to include</param>		
		/// <param name="innerList">A Hashtable of child types and the number of times they have been walked, to avoid repetition.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoParametro entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			#region IdParametroMantenimientoSource	- M:1 - FK_HistoricoParametro_ParametroMantenimiento_1
			// The parent is loaded only when allowed by the deep-load rules and not already
			// present, so an already attached parent is not reloaded or replaced.
			if (CanDeepLoad(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepLoadType, innerList) 
				&& entity.IdParametroMantenimientoSource == null)
			{
				entity.IdParametroMantenimientoSource = DataRepository.ParametroMantenimientoProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento);
				if (deep && entity.IdParametroMantenimientoSource != null)
				{
					// Children of the parent entity are skipped while it is deep-loaded, limiting
					// how far the graph is walked from this reading.
					innerList.SkipChildren = true;
					DataRepository.ParametroMantenimientoProvider.DeepLoad(transactionManager, entity.IdParametroMantenimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdParametroMantenimientoSource
    		
			#region IdUsuarioLecturaSource	- M:1 - FK_HistoricoParametro_Usuarios_1
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioLecturaSource", deepLoadType, innerList) 
				&& entity.IdUsuarioLecturaSource == null)
			{
				// A null reader user is passed as an empty string because the user lookup takes a
				// string key.
				entity.IdUsuarioLecturaSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioLectura ?? string.Empty);
				if (deep && entity.IdUsuarioLecturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioLecturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdUsuarioLecturaSource

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

					
			// Fire all DeepLoad Items
			foreach(System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="HistoricoParametro"/> objects.</returns>
		public override TList<HistoricoParametro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null filter collection becomes an empty one, so the dynamic find runs with no
			// conditions and returns all rows.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoParametro_Find_Dynamic", typeof(HistoricoParametroColumn), filter, orderBy);
			TList<HistoricoParametro> rows = new TList<HistoricoParametro>();
			
			// Every filter parameter is bound by name, so the names produced by the filter must
			// match the placeholders built into the command.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			commandWrapper = null;
			return rows;
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///		Only entities in the added state are written; they are marked unchanged afterwards.
		/// </remarks>	
		public override void BulkInsert(TransactionManager transactionManager, TList<HistoricoParametro> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// A bulk copy inside an open transaction must reuse that transaction's connection and
			// transaction, or it would run outside it and not roll back with it. A closed or
			// missing manager falls back to a separate connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection cnx = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk copy skips by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnx, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "HistoricoParametro";
			
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdParametroMantenimiento", typeof(System.Int32));
			col0.AllowDBNull = false;		
			DataColumn col1 = dataTable.Columns.Add("Fecha", typeof(System.DateTime));
			col1.AllowDBNull = false;		
			DataColumn col2 = dataTable.Columns.Add("Lectura", typeof(System.String));
			col2.AllowDBNull = false;		
			DataColumn col3 = dataTable.Columns.Add("IdUsuarioLectura", typeof(System.String));
			// Only the reader user and remarks may be null, matching the nullable columns read in
			// Fill.
			col3.AllowDBNull = true;		
			DataColumn col4 = dataTable.Columns.Add("Observaciones", typeof(System.String));
			col4.AllowDBNull = true;		
			
			bulkCopy.ColumnMappings.Add("IdParametroMantenimiento", "IdParametroMantenimiento");
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
			bulkCopy.ColumnMappings.Add("Lectura", "Lectura");
			bulkCopy.ColumnMappings.Add("IdUsuarioLectura", "IdUsuarioLectura");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			
			foreach(Obvobex.Altrix.Model.HistoricoParametro entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted ones
				// are skipped here and must be saved by other means.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				row["IdParametroMantenimiento"] = entity.IdParametroMantenimiento;
				row["Fecha"] = entity.Fecha;
				row["Lectura"] = entity.Lectura;
				row["IdUsuarioLectura"] = entity.IdUsuarioLectura;
				row["Observaciones"] = entity.Observaciones;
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
			
			// set the entities state to unchanged
			foreach(Obvobex.Altrix.Model.HistoricoParametro entity in entities)
			{
				// The same Added filter is reapplied so only rows that were actually sent get
				// accepted.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
			
				entity.OriginalFecha = entity.Fecha;
				entity.OriginalIdParametroMantenimiento = entity.IdParametroMantenimiento;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// 	Inserts a <see cref="HistoricoParametro"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="HistoricoParametro"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoParametro_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, entity.IdParametroMantenimiento);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@Lectura", DbType.String, entity.Lectura);
			database.AddInParameter(commandWrapper, "@IdUsuarioLectura", DbType.String, entity.IdUsuarioLectura);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			
			TList<LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoParametro));
			if (CustomFields != null)
			{
				foreach (LineaTabla column in CustomFields)
				{
					// Each custom field becomes a procedure parameter named after its column,
					// typed from its configured source, so the insert procedure must declare a
					// matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			// After insert the current key becomes the original key so a later update finds the
			// row by the key it was stored with.
			entity.OriginalIdParametroMantenimiento = entity.IdParametroMantenimiento;
			entity.OriginalFecha = entity.Fecha;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="HistoricoParametro"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoParametro_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, entity.IdParametroMantenimiento);
			// Both the new and the original key are sent, which lets an update change the
			// parameter id or date of an existing reading.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroMantenimiento", DbType.Int32, entity.OriginalIdParametroMantenimiento);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@OriginalFecha", DbType.DateTime, entity.OriginalFecha);
			database.AddInParameter(commandWrapper, "@Lectura", DbType.String, entity.Lectura);
			database.AddInParameter(commandWrapper, "@IdUsuarioLectura", DbType.String, entity.IdUsuarioLectura);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			
			TList<LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoParametro));
			if (CustomFields != null)
			{
				foreach (LineaTabla column in CustomFields)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			// Once updated, the new key becomes the reference for subsequent updates.
			entity.OriginalIdParametroMantenimiento = entity.IdParametroMantenimiento;
			entity.OriginalFecha = entity.Fecha;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the HistoricoParametro object with criteria based of the child 
		/// Type property array
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, may be null.</param>
		/// <param name="entity">Sample instance</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Type array of child <c>HistoricoParametro</c> to include</param>
		/// <param name="innerList">A Hashtable of child types and the number of times they have been walked, to avoid repetition.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoParametro entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region IdParametroMantenimientoSource
			// The parent parameter is saved first and its id copied back so this reading
			// references the stored parent, including one whose id is assigned on save.
			if (CanDeepSave(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepSaveType, innerList) 
				&& entity.IdParametroMantenimientoSource != null)
			{
				DataRepository.ParametroMantenimientoProvider.Save(transactionManager, entity.IdParametroMantenimientoSource);
				entity.IdParametroMantenimiento = entity.IdParametroMantenimientoSource.IdParametroMantenimiento;
			}
			#endregion 
			
			#region IdUsuarioLecturaSource
			// The reading user is saved before the reading and its id copied back for the same
			// reason.
			if (CanDeepSave(entity, "Usuarios|IdUsuarioLecturaSource", deepSaveType, innerList) 
				&& entity.IdUsuarioLecturaSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioLecturaSource);
				entity.IdUsuarioLectura = entity.IdUsuarioLecturaSource.IdUsuario;
			}
			#endregion 
			
			#region Save Root Entity through Provider, if not already saved
			// A live entity is saved before its children; a deleted one is saved only at the end,
			// after the children are handled, so dependents are processed before the row they
			// depend on is removed.
			if(!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion 

			//used to hold DeepSave method delegates and fire after all the local children have been save.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

					
			// Fire all DeepSave Items
			foreach(System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	
	#region HistoricoParametroFilterBuilder

	/// <summary>
	/// Represents a filter to be applied to Find.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoParametroFilterBuilder : SqlFilterBuilder<HistoricoParametroColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoParametroFilterBuilder"/> class.
		/// </summary>
		public HistoricoParametroFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoParametroFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering ?</param>
		public HistoricoParametroFilterBuilder(bool ignoreCase) : base (ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoParametroFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering ?</param>
		/// <param name="useAnd">
		/// Combine the filters using the logical operator "AND"? If False, "OR" will be used.
		/// Only applies to Query and not SubQuery members
		/// </param>
		public HistoricoParametroFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion HistoricoParametroFilterBuilder

	#region HistoricoParametroParameterBuilder
	/// <summary>
	/// Represents a filter to be applied to Find
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoParametroParameterBuilder : ParameterizedSqlFilterBuilder<HistoricoParametroColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoParametroParameterBuilder"/> class.
		/// </summary>
		public HistoricoParametroParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoParametroParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering ?</param>
		public HistoricoParametroParameterBuilder(bool ignoreCase) : base (ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="HistoricoParametroParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering ?</param>
		/// <param name="useAnd">
		/// Combine the filters using the logical operator "AND"? If False, "OR" will be used.
		/// Only applies to Query and not SubQuery members
		/// </param>
		public HistoricoParametroParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) {}
		#endregion
	} // end class
	#endregion HistoricoParametroParameterBuilder

} // end namespace
