using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlClient;
using System.Transactions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;




namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is responsible to create the instances of class dynamically.
	///</summary>
	public class RestriccionProviderBase : RestriccionProviderBaseCore
	{
		/// <summary>
		/// Concrete provider for Restriccion records. It adds nothing to the core class, so members
		/// added here are kept apart from the core data-access methods.
		/// </summary>
		public RestriccionProviderBase(string connectionString) : base(connectionString)
		{
		}
	}

	#region RestriccionProviderBaseCore
	
	///<summary>
	/// This class is responsible to create the instances of class dynamically.
	///</summary>
	public class RestriccionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Restriccion, Obvobex.Altrix.Model.RestriccionKey>
	{	
		#region Properties

		/// <summary>
		/// Read afresh by every method when it builds its SqlDatabase. Setting ConnectionString
		/// therefore affects only calls made after the change.
		/// </summary>
		private string _connectionString;

		/// <summary>
		///		Creates a new instance using the given connection string.
		/// </summary>
		public RestriccionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		///		Get or set connectionString property.
		/// </summary>
		public string ConnectionString 
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}

		#endregion
		
		#region Get Methods

		/// <summary>
		///		Returns a TList of Restriccion objects.
		/// </summary>
		/// <remarks>
		/// Use this method to get all records from the 'Restriccion' table.
		/// </remarks>
		///  <returns>A TList of Restriccion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion> GetAll(Obvobex.Altrix.Data.TransactionManager transactionManager)
		{	
			// A new SqlDatabase is built on each call. When transactionManager is null, the
			// command runs outside any caller transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Restriccion_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion>();
			try 
			{
				// Requesting and requested events get the same rows list. Handlers of the first
				// see it empty, and handlers of the second see it filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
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
				// The reader is closed even if Fill or an event handler throws. The connection it
				// holds is then released.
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
		
		/// <summary>
		///		Deletes a row from the 'Restriccion' table.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RestriccionKey key)
		{	
			// Only IdRestriccion is taken from the key, and a null key throws here before any
			// database call.
			return Delete(transactionManager, key.IdRestriccion);
		}
		
		// Independent Delete methods. 
		
		/// <summary>
		///		Deletes a row from the 'Restriccion' table.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="_idRestriccion">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _idRestriccion)
		{
			return Delete(null, _idRestriccion);
		}
		
		/// <summary>
		///		Deletes a row from the 'Restriccion' table.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idRestriccion">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _idRestriccion)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Restriccion_Delete");
			
			// The key is the only parameter the delete procedure receives.
			database.AddInParameter(commandWrapper, "@IdRestriccion", System.Data.DbType.Int32, _idRestriccion);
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
			
			// A count of zero means no row matched the key. The caller gets false rather than an
			// exception.
			if (results == 0) 
			{ 
				return false; 
			}
			
			commandWrapper = null;
			// Any nonzero count gives true. For example, a count of 1 gives true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Methods

		/// <summary>
		///		Returns a Restriccion object object based on the given Key. 
		///		The Key is index of table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns a Restriccion object object of type <see cref="Obvobex.Altrix.Model.Restriccion"/> class.</returns>
		public override Obvobex.Altrix.Model.Restriccion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RestriccionKey key)
		{
			// Get by key is the same single-row lookup as GetByIdRestriccion.
			return GetByIdRestriccion(transactionManager, key.IdRestriccion);
		}
		
		// Get by index methods.
		
		/// <summary>
		///		 Gets rows from the datasource based on the IX_Restriccion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idRestriccion"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Restriccion"/> class object.</returns>
		public Obvobex.Altrix.Model.Restriccion GetByIdRestriccion(TransactionManager transactionManager, int _idRestriccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Restriccion_GetByIdRestriccion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion>();
			
			database.AddInParameter(commandWrapper, "@IdRestriccion", System.Data.DbType.Int32, _idRestriccion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRestriccion", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRestriccion", rows));
					
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// Zero rows gives null rather than an exception. More than one row for the key throws
			// DataException, because the lookup expects a unique match.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Find By Methods
		#endregion Find By Methods

		#region Fill Methods

		/// <summary>
		///		Fills a <see cref="Obvobex.Altrix.Model.TList<Restriccion>"/> instance from a SQL Select statement.
		/// </summary>
		/// <remarks>
		/// Internal use only, call <see cref="Obvobex.Altrix.Data.SqlClient.Restriccion.Get"/> instead. 
		/// <para>This method does not use the Restriccion_Get_List stored procedure.</para>
		/// </remarks>
		/// <param name="reader">An open DataReader.</param>
		/// <param name="rows">A <see cref="Obvobex.Altrix.Model.TList<Restriccion>"/> instance.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion> rows)
		{
			// Fetched once per call, not per row. Each listed Campo must exist as a column in the
			// reader, or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Restriccion));
			// Change notifications are off during the load, so binding consumers see one refresh
			// instead of one per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{	
				Obvobex.Altrix.Model.Restriccion c = new Obvobex.Altrix.Model.Restriccion();
                // Events are suppressed while fields are set, so loading a row does not count as a
                // user edit.
                c.SuppressEntityEvents = true;
				// Columns are read by the ordinal of RestriccionColumn. The result set must return
				// them in that enum's order.
				c.IdRestriccion = (int)reader[(int)RestriccionColumn.IdRestriccion - 1];
				// The loaded key is kept as the original, so a later Update can find the row even
				// if IdRestriccion is changed.
				c.OriginalIdRestriccion = c.IdRestriccion;
				c.Nombre = (reader.IsDBNull((int)RestriccionColumn.Nombre - 1))?null:(System.String)reader[(int)RestriccionColumn.Nombre - 1];
				// Expresion and Color are cast without a DBNull check. A NULL in either column
				// throws InvalidCastException; only Nombre and Observaciones allow NULL.
				c.Expresion = (System.String)reader[(int)RestriccionColumn.Expresion - 1];
				c.Color = (System.Int32)reader[(int)RestriccionColumn.Color - 1];
				c.Observaciones = (reader.IsDBNull((int)RestriccionColumn.Observaciones - 1))?null:(System.String)reader[(int)RestriccionColumn.Observaciones - 1];
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
                // AcceptChanges marks the freshly read entity as unchanged, so a later Save does
                // not write it back.
                c.AcceptChanges();
                c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TList<Restriccion>"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> that will serve as the data source.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TList<Restriccion>"/> object that will be refreshed. <seealso cref="DataRepository.RestriccionProvider.Restriccion"/></param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Restriccion entity)
		{
			// With no row to read, the entity is left exactly as it was. Only the first row is
			// used.
			if (!reader.Read()) return;
			
			entity.IdRestriccion = (int)reader[(int)RestriccionColumn.IdRestriccion - 1];
			// Here the original key is read by column name, while the line above reads the same
			// value by ordinal.
			entity.OriginalIdRestriccion = (int)reader["IdRestriccion"];
			entity.Nombre = (reader.IsDBNull((int)RestriccionColumn.Nombre - 1))?null:(System.String)reader[(int)RestriccionColumn.Nombre - 1];
			entity.Expresion = (System.String)reader[(int)RestriccionColumn.Expresion - 1];
			entity.Color = (System.Int32)reader[(int)RestriccionColumn.Color - 1];
			entity.Observaciones = (reader.IsDBNull((int)RestriccionColumn.Observaciones - 1))?null:(System.String)reader[(int)RestriccionColumn.Observaciones - 1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TList<Restriccion>"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance that contains the data.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TList<Restriccion>"/> object that will be refreshed. <seealso cref="DataRepository.RestriccionProvider.Restriccion"/></param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Restriccion entity)
		{
			// Only the first row of the first table is used. An empty table makes this indexing
			// throw.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdRestriccion = (int)row["IdRestriccion"];
			entity.OriginalIdRestriccion = (int)row["IdRestriccion"];
			entity.Nombre = Convert.IsDBNull(row["Nombre"]) ? null : (System.String)row["Nombre"];
			entity.Expresion = (System.String)row["Expresion"];
			entity.Color = (System.Int32)row["Color"];
			entity.Observaciones = Convert.IsDBNull(row["Observaciones"]) ? null : (System.String)row["Observaciones"];
			entity.AcceptChanges();
		}

		#endregion Fill Methods

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <c>Restriccion</c> object and it's child collections.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Restriccion"/> object to load.</param>
		/// <param name="deep">Tells that a deepLoad should be performed.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">Type of child property to exclude or include in load process.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Restriccion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising an error.
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<RestriccionArticuloEmpresa>
			// RelationshipType.OneToMany
            if (CanDeepLoad(entity, "List<RestriccionArticuloEmpresa>|RestriccionArticuloEmpresaCollection", deepLoadType, innerList))
			{ 
				// This runs whenever CanDeepLoad allows it, even with deep false. Only loading
				// below the children depends on deep.
				entity.RestriccionArticuloEmpresaCollection = DataRepository.RestriccionArticuloEmpresaProvider.GetByIdRestriccion(transactionManager, entity.IdRestriccion);

				// Recursion is queued only for a non-empty collection, so an empty child list
				// costs no further calls.
				if (deep && entity.RestriccionArticuloEmpresaCollection.Count > 0)
				{
					deepHandles.Add("RestriccionArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< RestriccionArticuloEmpresa>) DataRepository.RestriccionArticuloEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.RestriccionArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Queued child loads run only after every direct collection has been assigned. The
			// same transactionManager and innerList are passed down.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // for

			deepHandles = null;
		}
		#endregion 
		
		#region Find By Methods
		
		#endregion Find By Methods

		#region Helper Methods
		/// <summary>
		///	Perform find using dynamic sql query.
		///	Dynamic SQL constructed based on columns of the table and browse criteria provided.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>		
		/// <param name="parameters">IFilterParameterCollection</param>
		/// <param name="orderBy">SQL token for order by expression.</param>
		/// <returns>Returns a Restriccion object of type <see cref="Obvobex.Altrix.Model.Restriccion"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection cmdParams = null;
			// A null parameter collection becomes an empty one, so the dynamic find runs with no
			// filter parameters.
			if (parameters == null)
			{
				cmdParams = new SqlFilterParameterCollection();
			
            }
			else
			{
				cmdParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The column enum, parameters and orderBy are handed on together to build the dynamic
			// command. Parameter values are added separately below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Restriccion_Find_Dynamic", typeof(RestriccionColumn), cmdParams, orderBy);
			
			// Each filter parameter is bound by name and DbType, so values are passed as
			// parameters, not spliced into the SQL text.
			for (int i = 0; i < cmdParams.Count; i++)
			{				
				database.AddInParameter(commandWrapper, cmdParams[i].Name, cmdParams[i].DbType, cmdParams[i].GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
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
		/// https://msdn.microsoft.com/en-us/library/system.data.sqlclient.sqlbulkcopy.aspx
		public override void BulkInsert(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Restriccion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transactionManager makes the bulk copy use its connection and transaction.
			// Otherwise it opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection localconnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction localtransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(localconnection, SqlBulkCopyOptions.CheckConstraints, localtransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The bulk copy timeout is in seconds, so 360 allows six minutes for the write.
			bulkCopy.BulkCopyTimeout = 360;
  			bulkCopy.DestinationTableName = "Restriccion";
			
			DataTable dataTable = new DataTable();
			// The DataTable mirrors the five mapped columns. AllowDBNull matches the NULL handling
			// used in Fill.
			DataColumn IdRestriccion = dataTable.Columns.Add("IdRestriccion", typeof(System.Int32));
			IdRestriccion.AllowDBNull = false;
			DataColumn Nombre = dataTable.Columns.Add("Nombre", typeof(System.String));
			Nombre.AllowDBNull = true;
			DataColumn Expresion = dataTable.Columns.Add("Expresion", typeof(System.String));
			Expresion.AllowDBNull = false;
			DataColumn Color = dataTable.Columns.Add("Color", typeof(System.Int32));
			Color.AllowDBNull = false;
			DataColumn Observaciones = dataTable.Columns.Add("Observaciones", typeof(System.String));
			Observaciones.AllowDBNull = true;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IdRestriccion", "IdRestriccion");
			// Source and destination column names are mapped one to one. Custom fields are not
			// part of the bulk copy.
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Expresion", "Expresion");
			bulkCopy.ColumnMappings.Add("Color", "Color");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			
			foreach (Obvobex.Altrix.Model.Restriccion entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged entities in
				// the same list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();

					row["IdRestriccion"] = entity.IdRestriccion;
					row["Nombre"] = entity.Nombre;
					row["Expresion"] = entity.Expresion;
					row["Color"] = entity.Color;
					row["Observaciones"] = entity.Observaciones;

					dataTable.Rows.Add(row);
				}
			}

			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// State is accepted only after WriteToServer returns. If the write throws, the
			// entities stay Added and can be sent again.
			foreach (Obvobex.Altrix.Model.Restriccion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdRestriccion = entity.IdRestriccion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Custom Methods	

		#region Insert

		/// <summary>
		///		Inserts a Restriccion object using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Restriccion object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>After inserting, the <see cref="Obvobex.Altrix.Model.Restriccion"/> object is updated with the new Identity property if the Table has one.  Check the source SP for updated fields.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Restriccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Restriccion_Insert");
			// The requesting event fires before any parameter is added. Handlers see a command
			// with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// IdRestriccion is sent as an input value, so the caller must supply the key before
			// the insert.
			database.AddInParameter(commandWrapper, "@IdRestriccion", System.Data.DbType.Int32, (object) entity.IdRestriccion);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, (object) entity.Nombre);
			database.AddInParameter(commandWrapper, "@Expresion", System.Data.DbType.String, (object) entity.Expresion);
			database.AddInParameter(commandWrapper, "@Color", System.Data.DbType.Int32, (object) entity.Color);
			database.AddInParameter(commandWrapper, "@Observaciones", System.Data.DbType.String, (object) entity.Observaciones);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Restriccion));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in  customFields)
				{
					// Each custom field becomes a parameter named "@" plus Campo. The stored
					// procedure must declare a parameter with each of these names.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// After the insert, the current key becomes the original, so a following Update
			// targets this row.
			entity.OriginalIdRestriccion = entity.IdRestriccion;
			
			// The entity is marked unchanged even when the insert affected no rows. Only the
			// return value reports that case.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Insert	
		
		#region Update
		
		/// <summary>
		///		Updates a Restriccion object using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Restriccion object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Restriccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Restriccion_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdRestriccion", System.Data.DbType.Int32, (object) entity.IdRestriccion);
			// The original key is sent alongside the current one, so the procedure can find a row
			// whose key the caller changed.
			database.AddInParameter(commandWrapper, "@OriginalIdRestriccion", System.Data.DbType.Int32, (object) entity.OriginalIdRestriccion);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, (object) entity.Nombre);
			database.AddInParameter(commandWrapper, "@Expresion", System.Data.DbType.String, (object) entity.Expresion);
			database.AddInParameter(commandWrapper, "@Color", System.Data.DbType.Int32, (object) entity.Color);
			database.AddInParameter(commandWrapper, "@Observaciones", System.Data.DbType.String, (object) entity.Observaciones);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Restriccion));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in  customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// The original key is moved to the new value only after the update runs, ready for the
			// next update.
			entity.OriginalIdRestriccion = entity.IdRestriccion;
			
			// Unlike Insert, the requested event fires before AcceptChanges. Handlers still see
			// the entity in its changed state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Update
	
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Restriccion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the <see cref="Obvobex.Altrix.Model.Restriccion"/> object and it's child collections.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Restriccion"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep load method to use.</param>
		/// <param name="childTypes">Type of child property to exclude or include in save process.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if successful otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Restriccion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<RestriccionArticuloEmpresa>
            if (CanDeepSave(entity.RestriccionArticuloEmpresaCollection, "List<RestriccionArticuloEmpresa>|RestriccionArticuloEmpresaCollection", deepSaveType, innerList)) 
			{
				foreach (RestriccionArticuloEmpresa child in entity.RestriccionArticuloEmpresaCollection)
				{
					// A child with a loaded parent object takes its key from that object.
					// Otherwise it takes the root's key.
					if(child.IdRestriccionSource != null)
					{
						child.IdRestriccion = child.IdRestriccionSource.IdRestriccion;
					}
					else
					{
						child.IdRestriccion = entity.IdRestriccion;
					}
					
				}
				
				
				// A collection holding only deleted items still queues a save, so those deletions
				// reach the database.
				if (entity.RestriccionArticuloEmpresaCollection.Count > 0 || entity.RestriccionArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RestriccionArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< RestriccionArticuloEmpresa >) DataRepository.RestriccionArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.RestriccionArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); //base class call is safer because it handles TM, and Entity save event

			// Child saves run after the root has been saved, so a new root row exists before rows
			// that refer to it.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // for

			deepHandles = null;
			
			// A deleted root is removed last, after its children have been handled with its key.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity); //base class call is good here
			
			// Returns true whenever the entity is not null. Results from the individual saves are
			// not reported.
			return true;
		}
		#endregion
		#endregion
	} // end class
	#endregion
	
	#region RestriccionFilterBuilder
	/// <summary>
	/// Filter builder keyed on RestriccionColumn. Constructor flags are forwarded unchanged to
	/// SqlFilterBuilder.
	/// </summary>
	[CLSCompliant(true)]
	public class RestriccionFilterBuilder : SqlFilterBuilder<RestriccionColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RestriccionFilterBuilder"/> class.
		/// </summary>
		public RestriccionFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RestriccionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> the filter use OR, <c>False</c> otherwise.</param>
		public RestriccionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RestriccionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> the filter is case sensitive, <c>False</c> otherwise.</param>
		/// <param name="useAnd"><c>True</c> the filter use And, <c>False</c> otherwise.</param>
		public RestriccionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion

	#region RestriccionParameterBuilder
	/// <summary>
	/// Parameterized filter builder for RestriccionColumn. It is the form whose parameters Find
	/// binds by name and DbType.
	/// </summary>
	[CLSCompliant(true)]
	public class RestriccionParameterBuilder : ParameterizedSqlFilterBuilder<RestriccionColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RestriccionParameterBuilder"/> class.
		/// </summary>
		public RestriccionParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RestriccionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> the filter use OR, <c>False</c> otherwise.</param>
		public RestriccionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RestriccionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase"><c>True</c> the filter is case sensitive, <c>False</c> otherwise.</param>
		/// <param name="useAnd"><c>True</c> the filter use And, <c>False</c> otherwise.</param>
		public RestriccionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion
} // end namespace
