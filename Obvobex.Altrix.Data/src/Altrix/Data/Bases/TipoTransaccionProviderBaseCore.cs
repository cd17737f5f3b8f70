using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoTransaccionProviderBase"/> implementation.
	/// It exposes predefined formatted SqlClient calls corresponding to each Stored Procedure 
	/// generated for the SQL Server table.
	///</summary>
	public class TipoTransaccionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoTransaccion, Obvobex.Altrix.Model.TipoTransaccionKey>
	{			
		#region Private variables

		string _connectionString;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionProviderBase"/> class.
		/// </summary>
		public TipoTransaccionProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the database connection string that connects to the data source.
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }		
		}
		
		#endregion
		
		#region Get Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoTransaccion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own database object from the stored connection string. Changing
			// ConnectionString affects only calls made afterwards.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTransaccion_Get_List");
			
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion>();
			
			try
			{
				// The Requesting event fires before execution with the empty result list. The
				// Requested event fires after Fill with the filled list.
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
				// The reader is closed even when Fill or an event handler throws.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///  This method deletes a record from the Altrix.1.1 database using a one passed in Key but
		/// using the TransactionManager. 
		/// </summary>
		/// <remarks>
		/// This method enlists in a transaction using the TransactionManager object.
		/// Deletes based on the Primary Key(s) passed in through the Key parameter. 
		/// </remarks> 
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTransaccionKey key)
		{
			// The composite key carries only IdTipoTransaccion, so this just forwards the id.
			return Delete(transactionManager, key.IdTipoTransaccion);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoTransaccion">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) provided.</remarks>
		/// <returns>Returns true if operation suceeded.</returns> 
		public bool Delete(System.Int32 _idTipoTransaccion)
		{
			// With a null manager, the delete runs on its own connection outside any transaction.
			return Delete(null, _idTipoTransaccion);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTransaccion">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) provided.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoTransaccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTransaccion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, _idTipoTransaccion);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// A non-null manager runs the command inside its transaction. Otherwise the command
			// runs on a connection made from the connection string.
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// If no row was affected, the method returns false. Any non-zero count converts to
			// true.
			if(results == 0) return false;

			commandWrapper = null;

			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TipoTransaccion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTransaccionKey key)
		{
			// The composite key is reduced to its single id column for the lookup.
			return GetByIdTipoTransaccion(transactionManager, key.IdTipoTransaccion );
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTransaccion"></param>
		/// <remarks>Gets a row from the DataSource based on its primary key.</remarks>
		/// <returns>Returns an Entity object.</returns>
		public Obvobex.Altrix.Model.TipoTransaccion GetByIdTipoTransaccion(TransactionManager transactionManager, System.Int32 _idTipoTransaccion)
		{		
			// Create instance of the database object for a given ConnectionStringName
			SqlDatabase database = new SqlDatabase(_connectionString);
								
			// Create command object from the Stored Procedure using the database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTransaccion_GetByIdTipoTransaccion");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion>();		// EntityList object that will hold our results
            

			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, _idTipoTransaccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", tmp));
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
			
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
			
				commandWrapper = null;
			}
			
			// A key lookup must match at most one row. Zero rows gives null, and more than one
			// throws DataException.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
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
		/// Fill the List according to the information in the IDataReader.
		/// </summary>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Model.TipoTransaccion));
			
			// List change events are switched off while rows are added, so bound listeners are not
			// notified once per row. They are switched back on after the loop. If reading throws,
			// they stay off.
			rows.RaiseListChangedEvents = false;
			while ( reader.Read() )
			{							
				// Entity events are suppressed while the fields are set, then AcceptChanges marks
				// the freshly loaded entity as unchanged. Without this, every loaded row would
				// look modified.
				Obvobex.Altrix.Model.TipoTransaccion c = new Obvobex.Altrix.Model.TipoTransaccion(); 				c.SuppressEntityEvents = true;
				// Columns are read by position. The TipoTransaccion_Get_List,
				// GetByIdTipoTransaccion and Find_Dynamic procedures must return
				// IdTipoTransaccion, TipoTransaccion and TipoFactura as the first three columns,
				// in that order.
				c.IdTipoTransaccion = (int)reader[0];
				c.OriginalIdTipoTransaccion = c.IdTipoTransaccion;
				// A direct cast is used here, so a NULL in the TipoTransaccion column throws
				// InvalidCastException. Only TipoFactura is allowed to be NULL.
				c.TipoTransaccion = (string)reader[1];
				c.TipoFactura = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
				if (customFields != null)
				{	
					foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
					{
						// Custom fields are read by column name. Each configured Campo must appear
						// in the result set, or GetOrdinal throws.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
			    }
				
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		#endregion 
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			// If the reader has no row, the entity is left untouched and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdTipoTransaccion = (int)reader[0];
			// The original key is read by column name here, while the current key is read by
			// position. Both must refer to the same column.
			entity.OriginalIdTipoTransaccion = (int)reader["IdTipoTransaccion"];
			entity.TipoTransaccion = (string)reader[1];
			entity.TipoFactura = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			// This reads only the first row of the first table. An empty table throws instead of
			// leaving the entity unchanged.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoTransaccion = (int)row["IdTipoTransaccion"];
			entity.OriginalIdTipoTransaccion = (int)row["IdTipoTransaccion"];
			entity.TipoTransaccion = (string)row["TipoTransaccion"];
			entity.TipoFactura = Convert.IsDBNull(row["TipoFactura"]) ? null : (System.Int32?)row["TipoFactura"];
			entity.AcceptChanges();
		}
		
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this Entity and its Descendants that this type of Entity.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object to load.</param>
		/// <param name="deep">Boolean. true to automatically load child Entities N Levels Deep.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of child Entities to include when loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTransaccion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and no children are loaded.
			if (entity == null)
				return;
			
			// Child loads are only collected here and run after all collections have been fetched.
			// The key names are unique per collection, so each Add runs at most once.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Children of TipoTransaccion

			// List<ContratosCompra>
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList))
			{
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				// Recursion is queued only when deep is set and the collection is non-empty. This
				// avoids a provider call for empty lists.
				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<Proveedor>
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
					new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<AlbaranCompra>
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<FacturaCompra>
			if (CanDeepLoad(entity, "List<FacturaCompra>|FacturaCompraCollection", deepLoadType, innerList))
			{
				entity.FacturaCompraCollection = DataRepository.FacturaCompraProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.FacturaCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.FacturaCompra >) DataRepository.FacturaCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturaCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<Albaranes>
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<Facturas>
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList))
			{
				entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.FacturasCollection.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Facturas >) DataRepository.FacturasProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<PedidosCompra>
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<Pedidos>
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<Clientes>
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// List<Contratos>
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList))
			{
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion);
				
				if (deep && entity.ContratosCollection.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			

			#endregion Children of TipoTransaccion
			
			#region Child Property Loading

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke wraps any exception from a child load in
				// TargetInvocationException. Callers see that wrapper rather than the original
				// exception.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		
			#endregion
		}
		
		#endregion
	
		#region Find

		#region Find Methods

		/// <summary>
		///	This method performs a dynamic search on the database against the Nullable fields in the table using
		/// the selection criteria options applied to the value. This method is executed using the TransactionManager object
		/// to provide transactional support.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The <see cref="IFilterParameterCollection">IFilterParameterCollection</see> holding the search criteria.
		/// </param>
		/// <param name="orderBy">String.  The syntax starts after the ORDER BY keywords.  Do not include ORDER BY in this parameter.</param>
		///	<returns>Returns a typed collection of Obvobex.Altrix.Model.TipoTransaccion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			SqlFilterParameterCollection spParams = null;
			// A null filter collection is treated as no criteria and uses an empty parameter set.
			if (parameters == null)
				spParams = new SqlFilterParameterCollection();
			else
				spParams = parameters.GetParameters();
			
			// Create instance of the database
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create wrapper command object from the Stored Procedure using the database object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTransaccion_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoTransaccionColumn), spParams, orderBy);
			
			foreach(SqlFilterParameter p in spParams)
			{
				// Each filter value is bound as a parameter under the name the command builder
				// gave it.
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion>();		// EntityList object that will hold our results
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			// Read the data from the Database into a Reader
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
				
				// Fill our Typed Entity from the Reader
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
						
			// return our result
			return tmp;
		}
		
		#endregion
		
		#endregion
	
		#region Insert Methods	
		
		#region BulkInsert
		/// <summary>
		/// BulkInserts the specified entities.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoTransaccion> entities)
		{
			// This copies the Added entities straight into the TipoTransaccion table, bypassing
			// the insert procedure. Custom fields are not included.
			SqlBulkCopy bulkCopy;
			
			// The transaction is reused only when the manager is open. A manager that is present
			// but closed falls through to a separate connection, so the copy is not part of that
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// get the underlying connection from the transaction
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				
				// get the underlying transaction
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy.
				// Without it, bulk copy skips them.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);		
			}
			
			// The timeout is in seconds, so 360 gives the copy six minutes before it is cancelled.
			bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "TipoTransaccion";
			DataTable bulkLoader = new DataTable();
			DataColumn pk;
			DataColumn c;
			
				// create the column mappings 
				pk = bulkLoader.Columns.Add("IdTipoTransaccion", typeof(Int32));
				pk.AllowDBNull = false;
				
		
				c = bulkLoader.Columns.Add("TipoTransaccion", typeof(String));
				c.AllowDBNull = false;
				
		
				c = bulkLoader.Columns.Add("TipoFactura", typeof(Int32));
				c.AllowDBNull = true;
				
			// Source and destination columns are mapped by name, so the DataTable column names
			// must match the table's column names exactly.
			bulkCopy.ColumnMappings.Add("IdTipoTransaccion", "IdTipoTransaccion");
			bulkCopy.ColumnMappings.Add("TipoTransaccion", "TipoTransaccion");
			bulkCopy.ColumnMappings.Add("TipoFactura", "TipoFactura");
			
			
			foreach (Obvobex.Altrix.Model.TipoTransaccion entity in entities)
			{	
				// Only entities in the Added state are copied into the bulk table. Entities in
				// any other state are neither sent to the server nor have their changes accepted
				// below.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow dataRow = bulkLoader.NewRow();
					dataRow["IdTipoTransaccion"] = entity.IdTipoTransaccion;
					dataRow["TipoTransaccion"] = entity.TipoTransaccion;
					// A missing TipoFactura becomes DBNull, so the column accepts it under
					// AllowDBNull.
					dataRow["TipoFactura"] = entity.TipoFactura.HasValue ? (object)entity.TipoFactura : System.DBNull.Value;
					bulkLoader.Rows.Add(dataRow);
				}
			}
			
			// WriteToServer sends every collected row in one operation. If it throws, the loop
			// below never runs and the entities keep their Added state.
			try
			{
				bulkCopy.WriteToServer(bulkLoader);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The state test must match the one used when building the table, so changes are
			// accepted only on the rows that were actually written.
			foreach (Obvobex.Altrix.Model.TipoTransaccion entity in entities)
			{	
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdTipoTransaccion = entity.IdTipoTransaccion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		/// <summary>
		///	This method will insert a new record in the <see cref="TipoTransaccion"/> object to the database using the values in the entity object.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object that has values to insert. Inserted reference will be returned.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<returns>
		///		Returns a boolean value.
		/// </returns>
		/// <remarks>
		///		Either creates a new <see cref="TransactionManager"/> or enlists within one.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTransaccion_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, entity.IdTipoTransaccion);
			database.AddInParameter(commandWrapper, "@TipoTransaccion", DbType.String, entity.TipoTransaccion);
			// A null TipoFactura is sent as DBNull, because a null parameter value is not the same
			// as a SQL NULL.
			database.AddInParameter(commandWrapper, "@TipoFactura", DbType.Int32, entity.TipoFactura.HasValue ? (object)entity.TipoFactura : System.DBNull.Value);
			
			int results = 0;
			// Custom fields are sent as extra parameters named "@" plus the field name. The insert
			// procedure must declare a parameter for each configured field.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Model.TipoTransaccion));
			if (customFields != null)
			{	
				foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
				{
					// The DbType comes from IdCampoSource, and the value is taken from the
					// entity's CustomFields under the same name.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			// After the insert, the original key is set to the current key, so a later Update can
			// find the row by OriginalIdTipoTransaccion.
			entity.OriginalIdTipoTransaccion = entity.IdTipoTransaccion;
			// AcceptChanges runs even when zero rows were affected. The return value is the only
			// sign that nothing was inserted.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Let's return back our results.
			return Convert.ToBoolean(results);
		}
	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	This method will update a record in the database with the values in the object.
		/// </summary>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object that has values to update and the new reference to update.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<returns>
		///		Returns a boolean value.
		/// </returns>
		/// <remarks>
		///		Either creates a new <see cref="TransactionManager"/> or enlists within one.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTransaccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTransaccion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, entity.IdTipoTransaccion);
			// The original key goes to the procedure alongside the current one, so the row can be
			// found even when IdTipoTransaccion itself has been changed. OriginalIdTipoTransaccion
			// must therefore still hold the value loaded from the database at this point.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoTransaccion", DbType.Int32, entity.OriginalIdTipoTransaccion);
			database.AddInParameter(commandWrapper, "@TipoTransaccion", DbType.String, entity.TipoTransaccion);
			database.AddInParameter(commandWrapper, "@TipoFactura", DbType.Int32, entity.TipoFactura.HasValue ? (object)entity.TipoFactura : System.DBNull.Value);
			
			int results = 0;

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Model.TipoTransaccion));
			if (customFields != null)
			{	
				foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
				{
					// The update procedure must also declare one parameter per configured custom
					// field.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper); 
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the update, the current key becomes the new original key. A later update of
			// the same entity then finds the row under its new key.
			entity.OriginalIdTipoTransaccion = entity.IdTipoTransaccion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// The entity is marked unchanged after the Requested event, so event handlers still
			// see its pre-accept state.
			entity.AcceptChanges();
			
			// This is true when at least one row was affected.
			return Convert.ToBoolean(results);

		}

		#endregion
		
		#region Deep Save Methods

		/// <summary>
		/// Deep Saves the <see cref="TipoTransaccion"/> object into the database using a <see cref="TransactionManager">transaction</see> based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> object to save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> which determines what to save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>A bool.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTransaccion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not an error here. The method just reports false.
			if (entity == null)
			{
				return false;
			}
			
			#region Initial Save
			
			// The root is saved first only when it is not marked deleted. It must exist before
			// children that reference its IdTipoTransaccion are written. A deleted root waits
			// until after the children.
			if (!entity.IsDeleted)
			{
				// Save Root Entity through Provider, if not deleted
				this.Save(transactionManager, entity);
			}
			
			#endregion 
			
			#region Deep Save Items
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<ContratosCompra>
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.ContratosCompra child in entity.ContratosCompraCollection)
				{
					// A child that carries its own IdTipoTransaccionSource keeps that object's
					// key. Only children without a source take the key of the root being saved.
					// This keeps a child from being moved under this root if it was linked to
					// another TipoTransaccion object.
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				// The collection is queued even when it is empty but still holds deleted items.
				// Otherwise removals from the list would never reach the database.
				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Proveedor>
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.Proveedor child in entity.ProveedorCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepSave,
					new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<FacturaCompra>
			if (CanDeepSave(entity.FacturaCompraCollection, "List<FacturaCompra>|FacturaCompraCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.FacturaCompra child in entity.FacturaCompraCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.FacturaCompraCollection.Count > 0 || entity.FacturaCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturaCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.FacturaCompra >) DataRepository.FacturaCompraProvider.DeepSave,
					new object[] { transactionManager, entity.FacturaCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Albaranes>
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.Albaranes child in entity.AlbaranesCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Facturas>
			if (CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.Facturas child in entity.FacturasCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturasCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Facturas >) DataRepository.FacturasProvider.DeepSave,
					new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.PedidosCompra child in entity.PedidosCompraCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Pedidos>
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.Pedidos child in entity.PedidosCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Clientes>
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.Clientes child in entity.ClientesCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Clientes >) DataRepository.ClientesProvider.DeepSave,
					new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Contratos>
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList))
			{
				// Update the FK:IdTipoTransaccion of the child collection using the 'Soure' Type.
				foreach (Obvobex.Altrix.Model.Contratos child in entity.ContratosCollection)
				{
					if(child.IdTipoTransaccionSource != null)
					{
						child.IdTipoTransaccion = child.IdTipoTransaccionSource.IdTipoTransaccion;
					}
					else
					{
						child.IdTipoTransaccion = entity.IdTipoTransaccion;
					}
					
				}
				
				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			
			// Save Deep Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run only after the root has been saved, so children can point to a
				// root row that already exists. Each child provider gets the same transaction
				// manager, so all levels commit or roll back together when one is supplied.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion
			
			#region Save Root
			
			// A deleted root is saved only at the end, after its children have been saved or
			// deleted. This means dependent rows are handled before the parent row is removed.
			if (entity.IsDeleted)
			{
				// Save Root Entity through Provider, if marked as deleted
				this.Save(transactionManager, entity);
			}
			
			#endregion
			
			deepHandles = null;
			// This returns true whenever the entity was not null. It does not reflect the outcome
			// of the individual saves.
			return true;
		}
		
		#endregion
	}
}
