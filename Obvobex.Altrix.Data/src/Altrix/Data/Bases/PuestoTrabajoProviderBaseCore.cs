#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PuestoTrabajoProviderBase"/> implementation.
	/// It exposes methods witch allow access to the underlying datasource.
	/// The data returned from the datasource is always encapsulated in a strongly typed <see cref="Obvobex.Altrix.Model.PuestoTrabajo"/> object specific to the datasource.
	///</summary>
	public class PuestoTrabajoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PuestoTrabajo, Obvobex.Altrix.Model.PuestoTrabajoKey>
	{
		
		#region Variable Declarations
				
		///<summary>
		/// Contains the connection string for the database.
		///</summary> 
		string _connectionString = string.Empty;
		
		#endregion 
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="PuestoTrabajoProviderBase"/> instance.
		///</summary>	
		public PuestoTrabajoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		
		#region Properties
		
		///<summary>
		/// Gets or sets the connection string for the database.
		///</summary> 
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			
			set
			{
				_connectionString = value;
			}
		}
		#endregion
		
		public override TList<PuestoTrabajo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand  cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuestoTrabajo_Get_List");
			
			IDataReader reader = null;
			TList<PuestoTrabajo> rows = new TList<PuestoTrabajo>();
			
			try
			{				
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(database, cmd);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				cmd = null;
			} 
			
			return rows;
		}
		
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PuestoTrabajoKey key)
		{
			return Delete(transactionManager, key.IdPuestoTrabajo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPuestoTrabajo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idPuestoTrabajo)
		{
			return Delete(null, _idPuestoTrabajo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idPuestoTrabajo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idPuestoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand  cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuestoTrabajo_Delete");
			
			database.AddInParameter(cmd, "@IdPuestoTrabajo", DbType.String, _idPuestoTrabajo);
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(database, cmd);
			
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			
			// Zero affected rows means no row held that key; false is returned without treating it
			// as an error.
			if(results == 0)
			{
				return false;
			}
			
			cmd = null;
			
			// Any nonzero count becomes true, so deleting more than one row also reports success.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		/// <summary>
		/// 	Returns a Obvobex.Altrix.Model.PuestoTrabajo object using the unique symbol.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to select.</param>
		/// <returns>An object of type <see cref="Obvobex.Altrix.Model.PuestoTrabajo"/>.</returns>
		public override Obvobex.Altrix.Model.PuestoTrabajo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PuestoTrabajoKey key)
		{
			return GetByIdPuestoTrabajo(transactionManager, key.IdPuestoTrabajo );
		}
		
		
		/// <summary>
		/// 	Returns a Obvobex.Altrix.Model.PuestoTrabajo object using the unique symbol.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idPuestoTrabajo">. Primary Key.</param>
		/// <remarks>Selects based on primary key(s).</remarks>
		/// <returns>An object of type <see cref="Obvobex.Altrix.Model.PuestoTrabajo"/>.</returns>
		public Obvobex.Altrix.Model.PuestoTrabajo GetByIdPuestoTrabajo(TransactionManager transactionManager, string _idPuestoTrabajo)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand  cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuestoTrabajo_GetByIdPuestoTrabajo");
			
			TList<PuestoTrabajo> rows = new TList<PuestoTrabajo>();
			
			database.AddInParameter(cmd, "@IdPuestoTrabajo", DbType.String, _idPuestoTrabajo);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdPuestoTrabajo", rows));

			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(database, cmd);

				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(cmd, "GetByIdPuestoTrabajo", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			} 
			
			// Sanity Check
			if (rows.Count > 1)
				throw new DataException("Cannot find the unique instance of the class.");
			else if (rows.Count == 1)
				return rows[0];
				
			return null; 
		}
		#region Helper Functions
		
		/// <summary>
		/// 	Fill a TList&lt;PuestoTrabajo&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Datareader object to fill source from.</param>
		/// <param name="rows">The collection to fill.</param>	
		public static TList<PuestoTrabajo> Fill(IDataReader reader, TList<PuestoTrabajo> rows)
		{
			// The custom fields are read once per fill; each one must exist as a column of the
			// same name in the result set, since GetOrdinal throws when it does not.
			TList<LineaTabla> _LineasTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(PuestoTrabajo));
			
			// List change events are held back while rows are added so that listeners are notified
			// once, not per row.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				PuestoTrabajo c = new PuestoTrabajo();
				// Entity events are suppressed while properties are set from the reader, then
				// AcceptChanges marks the object as unchanged, so a freshly read row is not seen
				// as modified.
				c.SuppressEntityEvents = true;
				
				c.IdPuestoTrabajo = (string)reader[(int)PuestoTrabajoColumn.IdPuestoTrabajo];
				// The original key matches the loaded key so a later Update targets this row even
				// if IdPuestoTrabajo is edited.
				c.OriginalIdPuestoTrabajo = c.IdPuestoTrabajo;
				c.PuestoTrabajo = (string)reader[(int)PuestoTrabajoColumn.PuestoTrabajo];
				c.Bloqueado = (bool)reader[(int)PuestoTrabajoColumn.Bloqueado];
				// ListaNotificar is the only nullable column; the other three are cast directly
				// and throw on DBNull.
				c.ListaNotificar = (reader.IsDBNull((int)PuestoTrabajoColumn.ListaNotificar)) ? null : (string)reader[(int)PuestoTrabajoColumn.ListaNotificar];
				if (_LineasTabla != null)
				{
					foreach (LineaTabla item in _LineasTabla)
					{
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PuestoTrabajo"/> object from the DataReader.
		/// </summary>
		/// <param name="reader"><see cref="Obvobex.Altrix.Model.PuestoTrabajo"/> object to Refresh.</param>
		public static void RefreshEntity(IDataReader reader, PuestoTrabajo entity)
		{
			// With no row to read, the entity is left untouched.
			if (!reader.Read()) return;
			
			entity.IdPuestoTrabajo = (string)reader[(int)PuestoTrabajoColumn.IdPuestoTrabajo];
			entity.OriginalIdPuestoTrabajo = (string)reader["IdPuestoTrabajo"];
			entity.PuestoTrabajo = (string)reader[(int)PuestoTrabajoColumn.PuestoTrabajo];
			entity.Bloqueado = (bool)reader[(int)PuestoTrabajoColumn.Bloqueado];
			entity.ListaNotificar = (reader.IsDBNull((int)PuestoTrabajoColumn.ListaNotificar)) ? null : (string)reader[(int)PuestoTrabajoColumn.ListaNotificar];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PuestoTrabajo"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet"><see cref="Obvobex.Altrix.Model.PuestoTrabajo"/> object to Refresh.</param>
		public static void RefreshEntity(DataSet dataSet, PuestoTrabajo entity)
		{
			// Only the first row of the first table is used; an empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPuestoTrabajo = (string)dataRow["IdPuestoTrabajo"];
			entity.OriginalIdPuestoTrabajo = (string)dataRow["IdPuestoTrabajo"];
			entity.PuestoTrabajo = (string)dataRow["PuestoTrabajo"];
			entity.Bloqueado = (bool)dataRow["Bloqueado"];
			entity.ListaNotificar = Convert.IsDBNull(dataRow["ListaNotificar"]) ? null : (string)dataRow["ListaNotificar"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IDeepEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IDeepEntity"/> that are Type of 
		/// <c>List type</c> or <c>Entity type</c>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PuestoTrabajo instance.</param>
		/// <param name="deep">Boolean. True to do a deep load; otherwise a shallow load.</param>
		/// <param name="deepLoadType">Enumeration./></param>
		/// <param name="childTypes">System.Type Array. Example: DataRepository.Load(transactionManager, e, DeepLoadType.IncludeChildren, typeof(TList&lt;Order&gt;), typeof(Supplier))</param>
		/// <param name="innerList">{Obvobex.Altrix.Data.DeepSession}.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PuestoTrabajo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
			{
				return;
			}
			
			#region EPIPuestoTrabajoCollection
			
			// Deep load child collection 
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<System.Delegate, object>>();
			// Each collection is fetched only when CanDeepLoad allows this type and property for
			// the current session, which limits repeated loading of the same relation.
			if (CanDeepLoad(entity, "List<EPIPuestoTrabajo>|EPIPuestoTrabajoCollection", deepLoadType, innerList))
			{
				entity.EPIPuestoTrabajoCollection = DataRepository.EPIPuestoTrabajoProvider.GetByIdPuestoTrabajo(transactionManager, entity.IdPuestoTrabajo);

				// Recursion into children is queued only for deep loads of non-empty collections;
				// the handles run after all three collections are assigned.
				if (deep && entity.EPIPuestoTrabajoCollection.Count > 0)
				{
					deepHandles.Add("EPIPuestoTrabajoCollection",				
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.EPIPuestoTrabajo>) DataRepository.EPIPuestoTrabajoProvider.DeepLoad,
					new object[] { transactionManager, entity.EPIPuestoTrabajoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaDesarrolloEmpleadoCollection
			
			// Deep load child collection 
			if (CanDeepLoad(entity, "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection", deepLoadType, innerList))
			{
				entity.LineaDesarrolloEmpleadoCollection = DataRepository.LineaDesarrolloEmpleadoProvider.GetByIdPuestoTrabajo(transactionManager, entity.IdPuestoTrabajo);

				if (deep && entity.LineaDesarrolloEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("LineaDesarrolloEmpleadoCollection",				
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaDesarrolloEmpleado>) DataRepository.LineaDesarrolloEmpleadoProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaDesarrolloEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FormacionPuestoTrabajoCollection
			
			// Deep load child collection 
			if (CanDeepLoad(entity, "List<FormacionPuestoTrabajo>|FormacionPuestoTrabajoCollection", deepLoadType, innerList))
			{
				entity.FormacionPuestoTrabajoCollection = DataRepository.FormacionPuestoTrabajoProvider.GetByIdPuestoTrabajo(transactionManager, entity.IdPuestoTrabajo);

				if (deep && entity.FormacionPuestoTrabajoCollection.Count > 0)
				{
					deepHandles.Add("FormacionPuestoTrabajoCollection",				
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.FormacionPuestoTrabajo>) DataRepository.FormacionPuestoTrabajoProvider.DeepLoad,
					new object[] { transactionManager, entity.FormacionPuestoTrabajoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}		
		
		#endregion


		#region Find By methods 
		
		/// <summary>
		/// 	Find rows in the database that match the parameters in the stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
        /// <param name="orderBy">Concatenate the column names to sort by. (E.g. "LastName ASC, FirstName ASC")</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PuestoTrabajo objects.</returns>		
        [System.ComponentModel.BrowsableAttribute(false)]
		public override TList<PuestoTrabajo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get the parameter array
			SqlFilterParameterCollection parms;
			
			// A null parameter collection runs the dynamic search with no filters, returning every
			// row in the requested order.
			if (parameters == null)
				parms = new SqlFilterParameterCollection();
			else
				parms = parameters.GetParameters();
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuestoTrabajo_Find_Dynamic", typeof(PuestoTrabajoColumn), parms, orderBy );
			// Each filter becomes a named input parameter of the dynamic procedure, in the same
			// order as the collection.
			for (int i=0; i<parms.Count; i++)
			{
			    SqlFilterParameter p = parms[i];
				database.AddInParameter(cmd, p.Name, p.DbType, p.GetValue());
			}
			TList<PuestoTrabajo> rows = new TList<PuestoTrabajo>();
			OnDataRequesting(new CommandEventArgs(cmd, "Find",rows));

			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(database, cmd);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "Find",rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				cmd = null;
			} 

			return rows;
		}
		#endregion 
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk import the specified entities into the datasource. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="PuestoTrabajo"/>.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PuestoTrabajo> entities)
		{
			SqlBulkCopy bc = null;

			// An open transaction is reused through its own connection and transaction so the bulk
			// copy commits or rolls back with the rest of the work; otherwise the copy opens its
			// own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it skips by default.
				bc  = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bc  = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, 360 giving six minutes for the whole copy.
			bc.BulkCopyTimeout = 360;
			
			bc.DestinationTableName = "PuestoTrabajo";
			
			DataTable dataTable = new DataTable();
			DataColumn col;

			// Create Columns
			col = dataTable.Columns.Add("IdPuestoTrabajo", typeof(string));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("PuestoTrabajo", typeof(string));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("Bloqueado", typeof(bool));
			col.AllowDBNull = false;
			col = dataTable.Columns.Add("ListaNotificar", typeof(string));
			col.AllowDBNull = true;
			

			// Create Column Mappings
			bc.ColumnMappings.Add("IdPuestoTrabajo", "IdPuestoTrabajo"); 
			bc.ColumnMappings.Add("PuestoTrabajo", "PuestoTrabajo"); 
			bc.ColumnMappings.Add("Bloqueado", "Bloqueado"); 
			bc.ColumnMappings.Add("ListaNotificar", "ListaNotificar"); 
			
			foreach (PuestoTrabajo entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones in the
				// list are ignored.
				if (entity.EntityState == EntityState.Added) 
				{
					// Create a new row
					DataRow row = dataTable.NewRow();

					// Set values into the row
					row["IdPuestoTrabajo"] = entity.IdPuestoTrabajo;
					row["PuestoTrabajo"] = entity.PuestoTrabajo;
					row["Bloqueado"] = entity.Bloqueado;
					// A null ListaNotificar is stored in a column that allows nulls, which the
					// three other columns refuse.
					row["ListaNotificar"] = entity.ListaNotificar;

					dataTable.Rows.Add(row);
				}
			}

			// Entities are marked accepted only after WriteToServer returns, so a failed copy
			// leaves them Added and able to be retried.
			try
			{
				bc.WriteToServer(dataTable);
			}
			finally
			{
				bc.Close();
			}
			
			foreach (PuestoTrabajo entity in entities)
			{
				if (entity.EntityState == EntityState.Added) 
				{
					entity.OriginalIdPuestoTrabajo = entity.IdPuestoTrabajo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		
		#region Custom Insert and Update methods
		#region Insert

		///<summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.PuestoTrabajo"/> object into the database using a stored procedure.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PuestoTrabajo instance.</param>
		///<returns>Returns true if the operation succeeded, false otherwise.</returns>
		public override bool Insert(TransactionManager transactionManager , PuestoTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand  cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuestoTrabajo_Insert");
				
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			database.AddInParameter(cmd, "@IdPuestoTrabajo", DbType.String, entity.IdPuestoTrabajo);
			database.AddInParameter(cmd, "@PuestoTrabajo", DbType.String, entity.PuestoTrabajo);
			database.AddInParameter(cmd, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(cmd, "@ListaNotificar", DbType.String, entity.ListaNotificar);
			// Custom fields are appended as extra procedure parameters named after each field,
			// typed from IdCampoSource.
			TList<LineaTabla> _LineaTablaDesdeLineaTablaProvider = EntityTypeDescriptorProvider.GetCustomFields(typeof(PuestoTrabajo));
			if (_LineaTablaDesdeLineaTablaProvider != null)
			{
				foreach (LineaTabla item in _LineaTablaDesdeLineaTablaProvider)
				{
				    database.AddInParameter(cmd, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			
			int results = 0;
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(database, cmd);
				
			
			// The entity is accepted whatever the affected-row count, and the count is returned as
			// a boolean.
			entity.OriginalIdPuestoTrabajo = entity.IdPuestoTrabajo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			return (System.Convert.ToBoolean(results));
		}	
		#endregion
		
		#region Update
		
		///<summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.PuestoTrabajo"/> object into the database using a stored procedure.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PuestoTrabajo instance.</param>
		///<returns>Returns true if the operation succeeded, false otherwise.</returns>
		public override bool Update(TransactionManager transactionManager, PuestoTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand  cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuestoTrabajo_Update");

			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			database.AddInParameter(cmd, "@IdPuestoTrabajo", DbType.String, entity.IdPuestoTrabajo);
			// The key before any edit is sent alongside the new one so the procedure can locate a
			// row whose primary key is being changed.
			database.AddInParameter(cmd, "@OriginalIdPuestoTrabajo", DbType.String, entity.OriginalIdPuestoTrabajo);
			database.AddInParameter(cmd, "@PuestoTrabajo", DbType.String, entity.PuestoTrabajo);
			database.AddInParameter(cmd, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(cmd, "@ListaNotificar", DbType.String, entity.ListaNotificar);
			TList<LineaTabla> _LineaTablaDesdeLineaTablaProvider = EntityTypeDescriptorProvider.GetCustomFields(typeof(PuestoTrabajo));
			if (_LineaTablaDesdeLineaTablaProvider != null)
			{
				foreach (LineaTabla item in _LineaTablaDesdeLineaTablaProvider)
				{
				    database.AddInParameter(cmd, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			
			int results = 0;
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(database, cmd);

			// Once the row is written, the current key becomes the original, so a later update
			// looks the row up under the new key.
			entity.OriginalIdPuestoTrabajo = entity.IdPuestoTrabajo;
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			// AcceptChanges runs after the DataRequested event, so handlers still see the entity
			// in its changed state.
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));			
		}
		#endregion
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		///  Saves a row to the DataSource including children.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PuestoTrabajo instance.</param>
		/// <param name="deepSaveType">Obvobex.Altrix.Data.DeepSaveType Instance.</param>
		/// <param name="childTypes">Type Array. Example: DataRepository.Save(transactionManager, e, DeepSaveType.IncludeChildren, typeof(TList&lt;Order&gt;), typeof(Supplier))/></param>
		/// <param name="innerList">{Obvobex.Altrix.Data.DeepSession}.</param>
		/// <returns>Returns true if the entity was not null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PuestoTrabajo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if(entity == null)
				return false;			
				
			// A live parent is saved before its children so that a new or renamed IdPuestoTrabajo
			// exists in the database before child rows are written with it.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			#region EPIPuestoTrabajoCollection
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<System.Delegate, object>>();
			if (CanDeepSave(entity.EPIPuestoTrabajoCollection, "List<EPIPuestoTrabajo>|EPIPuestoTrabajoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.EPIPuestoTrabajo child in entity.EPIPuestoTrabajoCollection)
				{
					// A child bound to its own parent object takes the key from that object;
					// otherwise it inherits this entity's key, which keeps children in step after
					// the parent key changes.
					if(child.IdPuestoTrabajoSource != null)
					{
						child.IdPuestoTrabajo = child.IdPuestoTrabajoSource.IdPuestoTrabajo;
					}
					else
					{
						child.IdPuestoTrabajo = entity.IdPuestoTrabajo;
					}
				}

				// A collection is passed on even when empty if it holds DeletedItems, so removals
				// from the list still reach the database.
				if (entity.EPIPuestoTrabajoCollection.Count > 0 || entity.EPIPuestoTrabajoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EPIPuestoTrabajoCollection",
				
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.EPIPuestoTrabajo>) DataRepository.EPIPuestoTrabajoProvider.DeepSave,
						new object[] { transactionManager, entity.EPIPuestoTrabajoCollection, deepSaveType, childTypes, innerList }
						)
					);
				}
			}
			#endregion	
			
			#region LineaDesarrolloEmpleadoCollection
			if (CanDeepSave(entity.LineaDesarrolloEmpleadoCollection, "List<LineaDesarrolloEmpleado>|LineaDesarrolloEmpleadoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaDesarrolloEmpleado child in entity.LineaDesarrolloEmpleadoCollection)
				{
					if(child.IdPuestoTrabajoSource != null)
					{
						child.IdPuestoTrabajo = child.IdPuestoTrabajoSource.IdPuestoTrabajo;
					}
					else
					{
						child.IdPuestoTrabajo = entity.IdPuestoTrabajo;
					}
				}

				if (entity.LineaDesarrolloEmpleadoCollection.Count > 0 || entity.LineaDesarrolloEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaDesarrolloEmpleadoCollection",
				
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaDesarrolloEmpleado>) DataRepository.LineaDesarrolloEmpleadoProvider.DeepSave,
						new object[] { transactionManager, entity.LineaDesarrolloEmpleadoCollection, deepSaveType, childTypes, innerList }
						)
					);
				}
			}
			#endregion	
			
			#region FormacionPuestoTrabajoCollection
			if (CanDeepSave(entity.FormacionPuestoTrabajoCollection, "List<FormacionPuestoTrabajo>|FormacionPuestoTrabajoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.FormacionPuestoTrabajo child in entity.FormacionPuestoTrabajoCollection)
				{
					if(child.IdPuestoTrabajoSource != null)
					{
						child.IdPuestoTrabajo = child.IdPuestoTrabajoSource.IdPuestoTrabajo;
					}
					else
					{
						child.IdPuestoTrabajo = entity.IdPuestoTrabajo;
					}
				}

				if (entity.FormacionPuestoTrabajoCollection.Count > 0 || entity.FormacionPuestoTrabajoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormacionPuestoTrabajoCollection",
				
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.FormacionPuestoTrabajo>) DataRepository.FormacionPuestoTrabajoProvider.DeepSave,
						new object[] { transactionManager, entity.FormacionPuestoTrabajoCollection, deepSaveType, childTypes, innerList }
						)
					);
				}
			}
			#endregion	
			
			// Child saves run only after all three collections have had their keys assigned, so
			// every child sees the parent's current key.
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// The parent is deleted only after every child collection has been saved, so dependent
			// rows referencing this IdPuestoTrabajo are removed first; saving it earlier would
			// leave children pointing at a missing parent row.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			deepHandles = null;

			return true;
		}
		#endregion
		
	} // end class
} // end namespace
