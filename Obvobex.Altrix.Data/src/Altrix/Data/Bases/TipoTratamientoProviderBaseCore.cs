#region Using Directives
using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{ 
	///<summary>
	/// This class is the base class for any <see cref="TipoTratamientoProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the TipoTratamiento table of AltrixDB database using the stored procedures.
	/// </summary>
	public class TipoTratamientoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoTratamiento, Obvobex.Altrix.Model.TipoTratamientoKey>
	{
		/// <summary>
		/// Every call builds a new database object from this string, so a change takes effect on
		/// the next call.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Creates a new provider that works against the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public TipoTratamientoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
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

		#region Custom Methods

		/// <summary>
		///	Obtiene todos los elementos
		/// </summary>
		/// <returns>TList<TipoTratamiento>.</returns>
		public override TList<TipoTratamiento> GetAll(TransactionManager transactionManager)
		{
            Database database = new SqlDatabase(_connectionString);
	        DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTratamiento_Get_List");
            IDataReader reader = null;
            TList<TipoTratamiento> entityList = new TList<TipoTratamiento>();
 
			try
			{
				// The requesting event fires before the reader is opened, and the requested event
				// only after the list is filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// With no transaction manager the command runs on its own connection, outside any
				// transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed in the finally block so a failed fill still frees it; the
				// connection is not closed here.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	<para>Deletes a row from the TipoTratamiento table.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="TipoTratamientoKey"/> Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override bool Delete(TransactionManager transactionManager, TipoTratamientoKey key)
		{
			// The table key has one part, IdTipoTratamiento, so the key object is reduced to that
			// value.
			return Delete(transactionManager, key.IdTipoTratamiento);
		}

		/// <summary>
		/// 	<para>Deletes a row from the TipoTratamiento table.</para>
		/// </summary>
		/// <param name="_idTipoTratamiento">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public bool Delete(int _idTipoTratamiento)
		{
			// Runs with no transaction manager, so the delete happens on its own connection.
			return Delete(null, _idTipoTratamiento);
		}

		/// <summary>
		/// 	<para>Deletes a row from the TipoTratamiento table.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTratamiento">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public bool Delete(TransactionManager transactionManager, int _idTipoTratamiento)
		{
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTratamiento_Delete");
            
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, _idTipoTratamiento);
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
			// Zero affected rows means no row had this key, so false is returned; any other count
			// becomes true.
			if (results == 0)
			{
				return false;
			} 
			commandWrapper = null;
		
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the primary key(s) specified.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The <see cref="Obvobex.Altrix.Model.TipoTratamientoKey"/> key to search for.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object.</returns>
		/// <remarks>Selects based on primary key(s).</remarks>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override TipoTratamiento Get(TransactionManager transactionManager, TipoTratamientoKey key)
		{
			// Lookup by primary key goes through the same single-row check as
			// GetByIdTipoTratamiento.
			return GetByIdTipoTratamiento(transactionManager, key.IdTipoTratamiento);
		}
			
		/// <summary>
		/// 	<para> Gets the row of the TipoTratamiento table with the given IdTipoTratamiento. </para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTratamiento"></param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> object.</returns>
		public TipoTratamiento GetByIdTipoTratamiento(TransactionManager transactionManager, int _idTipoTratamiento)
		{
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTratamiento_GetByIdTipoTratamiento");
            
			TList<TipoTratamiento> entityList  = new TList<TipoTratamiento>();
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, _idTipoTratamiento); 
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			
			// The key is meant to be unique: zero rows gives null, one row gives that entity, and
			// more than one throws rather than picking one.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
	
		}
		
		#endregion Custom Methods

		#region Helper Functions
	
		/// <summary>
		/// 	Fill a TList&lt;TipoTratamiento&gt; From a DataReader.
		/// </summary>
		/// <remarks>
		/// Reads every remaining row of the reader.
		/// </remarks>
		public static TList<TipoTratamiento> Fill(IDataReader reader, TList<TipoTratamiento> rows)
		{
			// Custom fields are looked up once per call, not per row; each one is read by column
			// name, so the result set has to contain a column of that name.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTratamiento));
		
			// List change events stay off while rows are added and are turned back on after the
			// loop, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				TipoTratamiento c = new TipoTratamiento();
				c.SuppressEntityEvents = true;
				// Columns 0 to 3 are read by position, so the procedure has to return
				// IdTipoTratamiento, TipoTratamiento, DescripcionTipoTratamiento and
				// TipoTareaMantenimiento in that order; columns 0 and 3 are cast with no null
				// check and must not be null.
				c.IdTipoTratamiento = (int)reader[0];
				c.OriginalIdTipoTratamiento = c.IdTipoTratamiento;
				c.TipoTratamiento = (reader.IsDBNull(1))?null:(string)reader[1];
				c.DescripcionTipoTratamiento = (reader.IsDBNull(2))?null:(string)reader[2];
				c.TipoTareaMantenimiento = (int)reader[3];
				
				// Load Custom Properties
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				
				// Accepting changes before the entity is added leaves it unchanged, so loaded rows
				// are not treated as edits on a later save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="TipoTratamiento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoTratamiento entity)
		{
			// When the reader has no row the entity is left untouched and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdTipoTratamiento = (int)reader[0];
			entity.OriginalIdTipoTratamiento = (int)reader["IdTipoTratamiento"];
			entity.TipoTratamiento = (reader.IsDBNull(1))?null:(string)reader[1];
			entity.DescripcionTipoTratamiento = (reader.IsDBNull(2))?null:(string)reader[2];
			entity.TipoTareaMantenimiento = (int)reader[3];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoTratamiento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TipoTratamiento entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoTratamiento = (int)dataRow["IdTipoTratamiento"];
			entity.OriginalIdTipoTratamiento = (int)dataRow["IdTipoTratamiento"];
			entity.TipoTratamiento = (Convert.IsDBNull(dataRow["TipoTratamiento"]))?null:(string)dataRow["TipoTratamiento"];
			entity.DescripcionTipoTratamiento = (Convert.IsDBNull(dataRow["DescripcionTipoTratamiento"]))?null:(string)dataRow["DescripcionTipoTratamiento"];
			entity.TipoTareaMantenimiento = (int)dataRow["TipoTareaMantenimiento"];
			
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// <para>
		/// Deep Loads the child property only N Levels Deep 
		/// based on the <paramref name="deepLoadType"/>.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity<see cref="TipoTratamiento"/> object whose children are loaded.</param>
		/// <param name="deep">Boolean <see cref="bool"/> Flag to signify whether or not to deep load all branches or load this level only.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> Enumeration to Include/Exclude object(s) from the deep load.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types that are child types that should be loaded or not loaded based on the <see cref="DeepLoadType"/>.</param>
		/// <param name="innerList">A list to hold the objects already deep loaded to prevent circular loads.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override void DeepLoad(TransactionManager transactionManager, TipoTratamiento entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{	
			#region Initial Checks
			
			// A null entity is ignored rather than reported, so callers may pass an unchecked
			// lookup result.
			if (entity == null)
			{
				return;
			}
			
			#endregion Initial Checks
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineaCosteIncidenciaCollection
			if (CanDeepLoad(entity, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepLoadType, innerList))
			{
				entity.LineaCosteIncidenciaCollection = DataRepository.LineaCosteIncidenciaProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento);

				// A child provider's deep load is queued only when deep is true and the collection
				// has rows; with deep false only this level is fetched.
				if (deep && entity.LineaCosteIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaCosteIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento);

				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCompraCollection
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento);

				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OTMCollection
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList))
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento);

				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OTM >) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PedidosCollection
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region MovimientoStockCollection
			if (CanDeepLoad(entity, "List<MovimientoStock>|MovimientoStockCollection", deepLoadType, innerList))
			{
				entity.MovimientoStockCollection = DataRepository.MovimientoStockProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento);

				if (deep && entity.MovimientoStockCollection.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< MovimientoStock >) DataRepository.MovimientoStockProvider.DeepLoad,
						new object[] { transactionManager, entity.MovimientoStockCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdTipoTratamiento(transactionManager, entity.IdTipoTratamiento);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepLoads
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child deep loads run only after every collection on this entity has been
				// fetched, each with the same transaction, type filter and session that guards
				// against loading the same object twice.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
				
			deepHandles = null;	
		}
		#endregion 
		
		#region GetByPropertyName
		/// <summary>
		/// Gets rows from the datasource based on a search criteria.
		/// </summary>
		/// <param name="parameters">Filter parameters for the dynamic search.</param>
		/// <returns>A TList of <see cref="TipoTratamiento"/>.</returns>
		public override TList<TipoTratamiento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			
			// A null filter becomes an empty parameter collection, so the procedure runs with no
			// filter parameters.
			if (parameters == null)
			{
			    sqlFilterParameterCollection = new SqlFilterParameterCollection();
			}
			else
			{
				// Get the Database Parameters
			    sqlFilterParameterCollection = parameters.GetParameters();
			}
            
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTratamiento_Find_Dynamic", typeof(TipoTratamientoColumn), sqlFilterParameterCollection, orderBy);

			//Add DB parameters to command
			foreach(SqlFilterParameter parameter in sqlFilterParameterCollection)
			{
			    // Each filter parameter becomes a command parameter with the name and type it
			    // carries.
			    database.AddInParameter (commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue ());
			}
			
			TList<TipoTratamiento> entityList = new TList<TipoTratamiento>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;			
		}
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Save all new <see cref="TipoTratamiento"/> records in the collection to the database using BulkInsert.
		/// Child picker and chooser types are not included.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoTratamiento> entities)
		{
			#region SqlBulkCopy
			
			SqlBulkCopy myBulkCopy = null;

			// With an open transaction the copy joins its connection and transaction, so it
			// commits or rolls back with the other work; otherwise it opens its own connection
			// from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a row that breaks one fails the write.
				myBulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				myBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 gives the copy six minutes before it is aborted.
			myBulkCopy.BulkCopyTimeout = 360;
			
			// database table name
			myBulkCopy.DestinationTableName = "TipoTratamiento";
						
			// Create Schema for DataTable
			DataTable dataTable = new DataTable();
			
			// Do not create an Identity column
			DataColumn item;
			
			// column: IdTipoTratamiento
			item = dataTable.Columns.Add("IdTipoTratamiento", typeof(int));
			item.AllowDBNull = false;
			
			// column: TipoTratamiento
			item = dataTable.Columns.Add("TipoTratamiento", typeof(string));
			item.AllowDBNull = true;
			
			// column: DescripcionTipoTratamiento
			item = dataTable.Columns.Add("DescripcionTipoTratamiento", typeof(string));
			item.AllowDBNull = true;
			
			// column: TipoTareaMantenimiento
			item = dataTable.Columns.Add("TipoTareaMantenimiento", typeof(int));
			item.AllowDBNull = false;
			
			// define the column mapping (property to column)
			// the first value is always the column name in the source data
			// the second value is always the database column name to insert data into
			
			
			// bind name to IdTipoTratamiento
			myBulkCopy.ColumnMappings.Add("IdTipoTratamiento", "IdTipoTratamiento");
			
			// bind name to TipoTratamiento
			myBulkCopy.ColumnMappings.Add("TipoTratamiento", "TipoTratamiento");
			
			// bind name to DescripcionTipoTratamiento
			myBulkCopy.ColumnMappings.Add("DescripcionTipoTratamiento", "DescripcionTipoTratamiento");
			
			// bind name to TipoTareaMantenimiento
			myBulkCopy.ColumnMappings.Add("TipoTareaMantenimiento", "TipoTareaMantenimiento");
			
			// Iterate through all records in entity list
			foreach (TipoTratamiento entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones in the
				// same list are left alone here.
				if (entity.EntityState == EntityState.Added)
				{
					
					DataRow dataRow = dataTable.NewRow();
					
					// The key is copied from the entity, so each new entity needs its key set
					// before the bulk insert.
					dataRow["IdTipoTratamiento"] = entity.IdTipoTratamiento;
					dataRow["TipoTratamiento"] = entity.TipoTratamiento;
					dataRow["DescripcionTipoTratamiento"] = entity.DescripcionTipoTratamiento;
					dataRow["TipoTareaMantenimiento"] = entity.TipoTareaMantenimiento;
					
					dataTable.Rows.Add(dataRow);
				}
			}
			
			// send it to the server
			try
			{
				myBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				myBulkCopy.Close();
			}
			
			// Changes are accepted only once WriteToServer returns, so a failed copy leaves the
			// entities still marked as Added.
			foreach (TipoTratamiento entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoTratamiento = entity.IdTipoTratamiento;
					entity.AcceptChanges();
				}
			}


			#endregion
		}
		#endregion BulkInsert Method
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="TipoTratamiento"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">
		/// Entity<see cref="TipoTratamiento"/> object.
		/// </param>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override bool Insert(TransactionManager transactionManager, TipoTratamiento entity)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTratamiento_Insert");
            
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento);
			database.AddInParameter(commandWrapper, "@TipoTratamiento", DbType.String, entity.TipoTratamiento);
			database.AddInParameter(commandWrapper, "@DescripcionTipoTratamiento", DbType.String, entity.DescripcionTipoTratamiento);
			database.AddInParameter(commandWrapper, "@TipoTareaMantenimiento", DbType.Int32, entity.TipoTareaMantenimiento);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTratamiento));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field is sent as a parameter named after its column, so the
					// procedure has to accept a parameter with that name.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			//Execute command
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The original key is set to the inserted one so that a following update finds this
			// row.
			entity.OriginalIdTipoTratamiento = entity.IdTipoTratamiento;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Only a count of zero becomes false; the value is returned after AcceptChanges, so
			// the entity counts as saved either way.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
        /// <summary>
        /// Updates the specified entity.
        /// </summary>
        /// <param name="transactionManager">Transaction Manager</param>
        /// <param name="entity">Entity</param>
		public override bool Update(TransactionManager transactionManager, TipoTratamiento entity)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTratamiento_Update");
            
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", DbType.Int32, entity.IdTipoTratamiento);
			// The original key goes in as well as the current one, so the procedure can find the
			// row even when the key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoTratamiento", DbType.Int32, entity.OriginalIdTipoTratamiento);
			database.AddInParameter(commandWrapper, "@TipoTratamiento", DbType.String, entity.TipoTratamiento);
			database.AddInParameter(commandWrapper, "@DescripcionTipoTratamiento", DbType.String, entity.DescripcionTipoTratamiento);
			database.AddInParameter(commandWrapper, "@TipoTareaMantenimiento", DbType.Int32, entity.TipoTareaMantenimiento);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTratamiento));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			int results = 0;

			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}


			// After saving, the current key becomes the original so that a later update matches
			// the row by its new key.
			entity.OriginalIdTipoTratamiento = entity.IdTipoTratamiento;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Save the entire object graph with the <see cref="TipoTratamiento"/> object.
		/// </summary>
		/// <remarks>
		/// Saves the root entity and the child collections selected by the <paramref name="deepSaveType"/>.
		/// <para>
        ///	If the object is new, then the properties will be inserted.
		/// If the object has been persisted and has modified properties then the properties will be updated, otherwise
		/// If the object has been persisted and no modified properties are found, no action taken.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"> The <see cref="TipoTratamiento"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used by <see cref="DeepSave(TransactionManager, TipoTratamiento, DeepSaveType, System.Type[],Obvobex.Altrix.Data.DeepSession)" />.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types that are child types that should be saved or not saved based on the <see cref="DeepSaveType"/>.</param>
		/// <param name="innerList">A list to hold the objects already deep saved to prevent circular references.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override bool DeepSave(TransactionManager transactionManager, TipoTratamiento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
            // Only a root that is not marked deleted is saved here, before the children, so a new
            // root has its key set before that key is copied into each child; a deleted root waits
            // until the end.
            if (!entity.IsDeleted)
            {
            // Save Root Entity through Provider, passing in Transaction
                Save(transactionManager, entity);
            }

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
			#region LineaCosteIncidenciaCollection
			if (CanDeepSave(entity.LineaCosteIncidenciaCollection, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (LineaCosteIncidencia child in entity.LineaCosteIncidenciaCollection)
				{
					// A child that holds its own reference to a treatment type keeps that type's
					// key; only children without one take this entity's key, which matters after
					// an insert has just set it.
					if(child.IdTipoTratamientoSource != null)
					{
						child.IdTipoTratamiento = child.IdTipoTratamientoSource.IdTipoTratamiento;
					}
					else
					{
						child.IdTipoTratamiento = entity.IdTipoTratamiento;
					}
				}

				// A collection is still handed to the child provider when it is empty but has
				// deleted items, so those removals are written too.
				if (entity.LineaCosteIncidenciaCollection.Count > 0 || entity.LineaCosteIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaCosteIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			#region AlbaranesCollection
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Albaranes child in entity.AlbaranesCollection)
				{
					if(child.IdTipoTratamientoSource != null)
					{
						child.IdTipoTratamiento = child.IdTipoTratamientoSource.IdTipoTratamiento;
					}
					else
					{
						child.IdTipoTratamiento = entity.IdTipoTratamiento;
					}
				}

				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			#region PedidosCompraCollection
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (PedidosCompra child in entity.PedidosCompraCollection)
				{
					if(child.IdTipoTratamientoSource != null)
					{
						child.IdTipoTratamiento = child.IdTipoTratamientoSource.IdTipoTratamiento;
					}
					else
					{
						child.IdTipoTratamiento = entity.IdTipoTratamiento;
					}
				}

				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			#region OTMCollection
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (OTM child in entity.OTMCollection)
				{
					if(child.IdTipoTratamientoSource != null)
					{
						child.IdTipoTratamiento = child.IdTipoTratamientoSource.IdTipoTratamiento;
					}
					else
					{
						child.IdTipoTratamiento = entity.IdTipoTratamiento;
					}
				}

				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OTM >) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			#region PedidosCollection
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Pedidos child in entity.PedidosCollection)
				{
					if(child.IdTipoTratamientoSource != null)
					{
						child.IdTipoTratamiento = child.IdTipoTratamientoSource.IdTipoTratamiento;
					}
					else
					{
						child.IdTipoTratamiento = entity.IdTipoTratamiento;
					}
				}

				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			#region MovimientoStockCollection
			if (CanDeepSave(entity.MovimientoStockCollection, "List<MovimientoStock>|MovimientoStockCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (MovimientoStock child in entity.MovimientoStockCollection)
				{
					if(child.IdTipoTratamientoSource != null)
					{
						child.IdTipoTratamiento = child.IdTipoTratamientoSource.IdTipoTratamiento;
					}
					else
					{
						child.IdTipoTratamiento = entity.IdTipoTratamiento;
					}
				}

				if (entity.MovimientoStockCollection.Count > 0 || entity.MovimientoStockCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< MovimientoStock >) DataRepository.MovimientoStockProvider.DeepSave,
						new object[] { transactionManager, entity.MovimientoStockCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if(child.IdTipoTratamientoSource != null)
					{
						child.IdTipoTratamiento = child.IdTipoTratamientoSource.IdTipoTratamiento;
					}
					else
					{
						child.IdTipoTratamiento = entity.IdTipoTratamiento;
					}
				}

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (ParteOTM child in entity.ParteOTMCollection)
				{
					if(child.IdTipoTratamientoSource != null)
					{
						child.IdTipoTratamiento = child.IdTipoTratamientoSource.IdTipoTratamiento;
					}
					else
					{
						child.IdTipoTratamiento = entity.IdTipoTratamiento;
					}
				}

				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			// Execute all DeepSaves
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The child saves run only after every collection has had its foreign keys set
				// above, in the order the entries were added to the dictionary.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save root entity through provider, if not already saved
			
            if (entity.IsDeleted)
            {
            // Save Root Entity through Provider, passing in Transaction
                Save(transactionManager, entity);
            }
            
			deepHandles = null;	
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
