#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TipoControlCalidadProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve or manage items of type <see cref="TipoControlCalidad"/> instances that are persisted in TipoControlCalidad.
	///</summary>
	///<remarks>You must not change this class, it can be regenerated it at each time.</remarks>
	public class TipoControlCalidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoControlCalidad, Obvobex.Altrix.Model.TipoControlCalidadKey>
	{	
		#region Fields
		string _connectionString;	
		#endregion
		
		/// <summary>
		/// The connection string is stored as given. Nothing checks it until a command runs.
		/// </summary>
		public TipoControlCalidadProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string used by this provider.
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
		
		#endregion
		
		#region GetAll
	
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public override TList<TipoControlCalidad> GetAll(TransactionManager transactionManager)
		{
			// Each call creates its own database object from the current connection string, so
			// changing ConnectionString affects later calls only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoControlCalidad_Get_List");
			
			IDataReader reader = null;
			TList<TipoControlCalidad> rows = new TList<TipoControlCalidad>();
			
			try
			{								
				// The event is raised before the query runs, with the still-empty list, so a
				// handler can change the command first.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
				}
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// close the reader.
				if (reader != null)
				{
					reader.Close();
				}
				
				// cleanup resources used by the wrapper.
				commandWrapper = null;
			}
			
			return rows;
		}
		
				#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a <see cref="TipoControlCalidad"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TipoControlCalidadKey key)
		{
			// Only the IdTipoControlCalidad part of the key is used.
			return Delete(transactionManager, key.IdTipoControlCalidad);
		}
		
		/// <summary>
		/// 	Deletes rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="_idTipoControlCalidad">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idTipoControlCalidad)
		{
			// With no transaction manager, the delete runs on its own connection.
			return Delete(null, _idTipoControlCalidad);
		}

		/// <summary>
		/// 	Deletes rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="_idTipoControlCalidad">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTipoControlCalidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoControlCalidad_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, _idTipoControlCalidad);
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
			// Zero affected rows means no row had that key, and the method reports false instead
			// of throwing.
			if (results == 0)
			{
				return false;
			}
			// cleanup resources used by the wrapper.
			commandWrapper = null;
			// Any nonzero count is true.
			return Convert.ToBoolean(results);
		}
						
		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TipoControlCalidad Get(TransactionManager transactionManager, TipoControlCalidadKey key)
		{
			return GetByIdTipoControlCalidad(transactionManager, key.IdTipoControlCalidad);
		}
		
				
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TipoControlCalidad"/> class.</returns>
		public TipoControlCalidad GetByIdTipoControlCalidad(TransactionManager transactionManager, int _idTipoControlCalidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoControlCalidad_GetByIdTipoControlCalidad");
			
			TList<TipoControlCalidad> tipoControlCalidads = new TList<TipoControlCalidad>();
			
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, _idTipoControlCalidad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tipoControlCalidads));
			IDataReader reader = null;
			
			try
			{
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
				}
				
				Fill(reader, tipoControlCalidads);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tipoControlCalidads));
			}
			finally
			{				
				// close the reader.
				if (reader != null)
				{
					reader.Close();
				}
				
				// cleanup resources used by the wrapper.
				commandWrapper = null;
			}

			// The list is read only after the reader is closed in the finally block, so the
			// connection is released before this method returns or throws.
			if (tipoControlCalidads.Count == 1)
            {
                return tipoControlCalidads[0];
            }
            else if (tipoControlCalidads.Count == 0)
            {
                return null;
            }
            else
            {
                throw new DataException("Cannot find the unique instance of the class.");
            }
		}
		
		#endregion

		#region Fill

		/// <summary>
		/// Fill the result from the Sql Reader
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">A <see cref="TList{TipoControlCalidad}"/> instance.</param>	
		/// <returns>A <see cref="TList{TipoControlCalidad}"/> instance.</returns>		
		public static Obvobex.Altrix.Model.TList<TipoControlCalidad> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<TipoControlCalidad> rows)
		{			
			// Extra user-defined fields are read by column name. GetOrdinal throws if the result
			// set lacks one of them, so each one must be returned by the procedures that use Fill.
			TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoControlCalidad));

			#region Fill Callback 

			// List-changed events are turned off while rows are added, so bound views do not
			// refresh once per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				TipoControlCalidad c = new TipoControlCalidad();
				// Entity events are suppressed while fields are set, and AcceptChanges marks the
				// row as unchanged. A freshly loaded entity is therefore not treated as edited or
				// as needing a save.
				c.SuppressEntityEvents = true;
				    
							
					// The fixed columns are read by position: 0 is the key, 1 is Nombre and 2 is
					// Descripcion. The procedures must keep that column order.
					c.IdTipoControlCalidad = (System.Int32)reader[0]; //int
				
					// The original key is recorded so a later Update can find the row even if
					// IdTipoControlCalidad is changed in memory.
					c.OriginalIdTipoControlCalidad = c.IdTipoControlCalidad;	
				c.Nombre = (System.String)reader[1];
				// A database NULL in Descripcion becomes a null string. Nombre is cast directly,
				// so a NULL there would throw an InvalidCastException.
				c.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
				
				if (columns != null)
				{
					foreach (LineaTabla column in columns)
					{
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			#endregion
			rows.RaiseListChangedEvents = true;
			return rows;
		}	

		/// <summary>
		/// Refreshes the <see cref="TipoControlCalidad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The  <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">The  <see cref="TipoControlCalidad"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoControlCalidad entity)
		{
			// With no row to read, the entity is left as it was, and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.IdTipoControlCalidad = (System.Int32)reader[0];
			entity.OriginalIdTipoControlCalidad = (System.Int32)reader["IdTipoControlCalidad"];
			entity.Nombre = (System.String)reader[1];
			entity.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoControlCalidad"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="TipoControlCalidad"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TipoControlCalidad entity)
		{
			// This overload needs at least one table with at least one row. An empty result throws
			// instead of returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoControlCalidad = (System.Int32)dataRow["IdTipoControlCalidad"];
			entity.OriginalIdTipoControlCalidad = (System.Int32)dataRow["IdTipoControlCalidad"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			
			entity.AcceptChanges();
		}

		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections with necessary hierarchy
		/// using specific DeepLoadType that determines whether to Load or Exclude Types provided.
		/// </remarks>	
		/// <param name="entity">The <see cref="TipoControlCalidad"/> object to load.</param>
		/// <param name="deep">Boolean value for deciding deep loading, whether to load child <see cref="TList&lt;&gt;"/> DataSource if exists.</param>
		/// <param name="deepLoadType">Type of deepload method to use: Include, Exclude or Exhaustive</param>
		/// <param name="childTypes">Type array of NestedTypes to include or exclude for deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoControlCalidad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{			
			// validate the entity object
			if (entity == null)
				return;		
			// Each child collection is loaded right away. Going further down is only queued here
			// and runs after all six collections are set.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			#region List<LineaTransporte>
			if (CanDeepLoad(entity, "List<LineaTransporte>|LineaTransporteCollection", deepLoadType, innerList))
			{
				entity.LineaTransporteCollection = DataRepository.LineaTransporteProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad);

				// Deeper loading is queued only when deep is set and the collection has items. An
				// empty collection is still assigned but not recursed into.
				if (deep && entity.LineaTransporteCollection.Count > 0)
				{
					deepHandles.Add("LineaTransporteCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<LineaTransporte>) DataRepository.LineaTransporteProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaTransporteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad);

				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<Articulos>) DataRepository.ArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<SGALineaPedidoSalida>
			if (CanDeepLoad(entity, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollection", deepLoadType, innerList))
			{
				entity.SGALineaPedidoSalidaCollection = DataRepository.SGALineaPedidoSalidaProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad);

				if (deep && entity.SGALineaPedidoSalidaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoSalidaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<SGALineaPedidoSalida>) DataRepository.SGALineaPedidoSalidaProvider.DeepLoad,
					new object[] { transactionManager, entity.SGALineaPedidoSalidaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineasPedidos>
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList))
			{
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad);

				if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<LineasPedidos>) DataRepository.LineasPedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineasPedidosCompra>
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList))
			{
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad);

				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<LineasPedidosCompra>) DataRepository.LineasPedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<SGALineaPedidoEntrada>
			if (CanDeepLoad(entity, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepLoadType, innerList))
			{
				entity.SGALineaPedidoEntradaCollection = DataRepository.SGALineaPedidoEntradaProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad);

				if (deep && entity.SGALineaPedidoEntradaCollection.Count > 0)
				{
					deepHandles.Add("SGALineaPedidoEntradaCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<SGALineaPedidoEntrada>) DataRepository.SGALineaPedidoEntradaProvider.DeepLoad,
					new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// execute all delegates in list
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// The arguments are matched to the DeepLoadHandle parameters by position in the
				// object array.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}	
			deepHandles = null;		
		}
		#endregion
		
		#region Find Methods
		#region Find

		/// <summary>
		/// Retrieves a collection of <see cref="TipoControlCalidad"/> instances from the database based on search parameters.
		/// </summary>
		/// <param name="parameters">The search parameters.</param>
		/// <returns>Returns a typesafe collection of <see cref="TipoControlCalidad"/> instances.</returns>
		public override TList<TipoControlCalidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection parms = null;	
			// Null parameters are replaced by an empty collection, so the search runs with no
			// filter and returns every row in orderBy order.
			if (parameters == null)
				parms = new SqlFilterParameterCollection();	
			else
				parms = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter parameters go both to building the command and, one by one, to its
			// parameter list. Their names must match what the dynamic procedure expects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoControlCalidad_Find_Dynamic", typeof(TipoControlCalidadColumn), parms, orderBy);
			// create the wrapper and set the parameters
			foreach( SqlFilterParameter parameter in parms )
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TipoControlCalidad> tipoControlCalidads = new TList<TipoControlCalidad>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tipoControlCalidads));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
				}
				
				Fill(reader, tipoControlCalidads);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tipoControlCalidads));
			}
			finally
			{
				// close the reader.
				if (reader != null)
				{
					reader.Close();
				}
				
				// cleanup resources used by the wrapper.
				commandWrapper = null;
			}

			return (tipoControlCalidads);
		}

		#endregion
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// 	Performs a BULK INSERT operation for a list of <see cref="TipoControlCalidad"/> objects.   
		/// </summary>
		/// <param name="entities">The <see cref="TList&lt;TipoControlCalidad&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoControlCalidad> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When an open transaction exists, the bulk copy runs on its connection and inside it,
			// so it commits or rolls back with the other work. Otherwise it opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;			
			bulkCopy.DestinationTableName = "TipoControlCalidad";
			
			DataTable dataTable = new DataTable();
			
			DataColumn c = null;
			// The key is taken from the entity and copied as it is. The entity must already hold
			// the key value it should have in the table.
			c = dataTable.Columns.Add("IdTipoControlCalidad", typeof(System.Int32));
			c.AllowDBNull = false;
			c = dataTable.Columns.Add("Nombre", typeof(System.String));
			c.AllowDBNull = false;
			c = dataTable.Columns.Add("Descripcion", typeof(System.String));
			c.AllowDBNull = true;			
			
			
			
			
			// Add Column Mappings
			bulkCopy.ColumnMappings.Add("IdTipoControlCalidad", "IdTipoControlCalidad");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			
			
			foreach (TipoControlCalidad entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged entities in
				// the same list are ignored by this method.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdTipoControlCalidad"] = entity.IdTipoControlCalidad;
					row["Nombre"] = entity.Nombre;
					row["Descripcion"] = entity.Descripcion;
					dataTable.Rows.Add(row);
				}
			}
			
			// Entities are marked as accepted only after WriteToServer returns. If the copy
			// throws, they stay in the Added state and can be sent again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach (TipoControlCalidad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoControlCalidad = entity.IdTipoControlCalidad;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Custom Methods

		
		/// <summary>
		/// Insert a row in the TipoControlCalidad table.
		/// </summary>
		/// <param name="entity">TipoControlCalidad</param>
		/// <returns>true, indicates that the operation was successful. False, indicates otherwise.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoControlCalidad entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoControlCalidad_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, entity.IdTipoControlCalidad);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			
			TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoControlCalidad)); 
			if (columns != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in columns)
				{
					// Each extra field becomes a parameter named with "@" plus the field name. Its
					// type comes from the field's source id, so the insert procedure must declare
					// a parameter with that exact name.
					database.AddInParameter(commandWrapper, "@"+ column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			// The original key is set only after the insert runs, so a later Update on this entity
			// uses the key that was stored.
			entity.OriginalIdTipoControlCalidad = entity.IdTipoControlCalidad;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count gives true, and zero gives false.
			return Convert.ToBoolean(results);
		}
		

		
		/// <summary>
		/// 	Updates an existing row in the TipoControlCalidad table.
		/// </summary>
		/// <param name="entity">TipoControlCalidad</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoControlCalidad entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoControlCalidad_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, entity.IdTipoControlCalidad);
			// The current key and the original key are both sent, so the procedure can locate the
			// row by its old key while the key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoControlCalidad", DbType.Int32, entity.OriginalIdTipoControlCalidad);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoControlCalidad)); 
			if (columns != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in columns)
				{
					database.AddInParameter(commandWrapper, "@"+ column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			// After the update the new key becomes the original key for the next Update.
			entity.OriginalIdTipoControlCalidad = entity.IdTipoControlCalidad;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();

			// A count of zero, for example when no row matched the original key, gives false.
			return Convert.ToBoolean(results);
		}
		

		
		/// <summary>
		///	Saves the data for all child property collections depending on the provided <see cref="DeepSaveType"/>. 
		///	Only the parent entity is saved if the property collections are null.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type array of <see cref="System.Type"/> objects for deep saving.</param>
		/// <param name="innerList">A collection of child types for easy access. (for internal use only.)</param>
		/// <returns>Returns true if save succeeds, false otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoControlCalidad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		    if (entity == null) 
				return false;
			// The parent is saved before the children, so a newly inserted parent has its key
			// before that key is copied into each child below.
			if (!entity.IsDeleted) { Save(transactionManager, entity); }
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			#region List<LineaTransporte>
			// Deep Save <LineaTransporte> 
			if (CanDeepSave(entity.LineaTransporteCollection, "List<LineaTransporte>|LineaTransporteCollection", deepSaveType, innerList))
			{
			 
				// A collection with no current items but with deleted items still goes to the
				// child provider, so those deletions reach the database.
				if (entity.LineaTransporteCollection.Count > 0 || entity.LineaTransporteCollection.DeletedItems.Count > 0)
				{
					#region LineaTransporteCollection
					foreach (LineaTransporte item in entity.LineaTransporteCollection)
					{
						// A child bound to its own parent object takes that object's key.
						// Otherwise it takes this entity's key. This keeps a child that was moved
						// to another parent from being pulled back to this one.
						if(item.IdTipoControlCalidadSource != null)
						{
							item.IdTipoControlCalidad = item.IdTipoControlCalidadSource.IdTipoControlCalidad;
						}
						else
						{
							item.IdTipoControlCalidad = entity.IdTipoControlCalidad;
						}
						
					}
					
					// Child saves are only queued here and run together further down, after every
					// collection has had its foreign keys set. Each key is added once per call, so
					// Add cannot hit a duplicate.
					deepHandles.Add("LineaTransporteCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineaTransporte >) DataRepository.LineaTransporteProvider.DeepSave,
					new object[] { transactionManager, entity.LineaTransporteCollection, deepSaveType, childTypes, innerList }
					));
					#endregion LineaTransporteCollection
				
				}
			}
			#endregion 
			
			#region List<Articulos>
			// Deep Save <Articulos> 
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList))
			{
			 
				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					#region ArticulosCollection
					foreach (Articulos item in entity.ArticulosCollection)
					{
						if(item.IdTipoControlCalidadSource != null)
						{
							item.IdTipoControlCalidad = item.IdTipoControlCalidadSource.IdTipoControlCalidad;
						}
						else
						{
							item.IdTipoControlCalidad = entity.IdTipoControlCalidad;
						}
						
					}
					
					deepHandles.Add("ArticulosCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,
					new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
					));
					#endregion ArticulosCollection
				
				}
			}
			#endregion 
			
			#region List<SGALineaPedidoSalida>
			// Deep Save <SGALineaPedidoSalida> 
			if (CanDeepSave(entity.SGALineaPedidoSalidaCollection, "List<SGALineaPedidoSalida>|SGALineaPedidoSalidaCollection", deepSaveType, innerList))
			{
			 
				if (entity.SGALineaPedidoSalidaCollection.Count > 0 || entity.SGALineaPedidoSalidaCollection.DeletedItems.Count > 0)
				{
					#region SGALineaPedidoSalidaCollection
					foreach (SGALineaPedidoSalida item in entity.SGALineaPedidoSalidaCollection)
					{
						if(item.IdTipoControlCalidadSource != null)
						{
							item.IdTipoControlCalidad = item.IdTipoControlCalidadSource.IdTipoControlCalidad;
						}
						else
						{
							item.IdTipoControlCalidad = entity.IdTipoControlCalidad;
						}
						
					}
					
					deepHandles.Add("SGALineaPedidoSalidaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle< SGALineaPedidoSalida >) DataRepository.SGALineaPedidoSalidaProvider.DeepSave,
					new object[] { transactionManager, entity.SGALineaPedidoSalidaCollection, deepSaveType, childTypes, innerList }
					));
					#endregion SGALineaPedidoSalidaCollection
				
				}
			}
			#endregion 
			
			#region List<LineasPedidos>
			// Deep Save <LineasPedidos> 
			if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList))
			{
			 
				if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
				{
					#region LineasPedidosCollection
					foreach (LineasPedidos item in entity.LineasPedidosCollection)
					{
						if(item.IdTipoControlCalidadSource != null)
						{
							item.IdTipoControlCalidad = item.IdTipoControlCalidadSource.IdTipoControlCalidad;
						}
						else
						{
							item.IdTipoControlCalidad = entity.IdTipoControlCalidad;
						}
						
					}
					
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave,
					new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }
					));
					#endregion LineasPedidosCollection
				
				}
			}
			#endregion 
			
			#region List<LineasPedidosCompra>
			// Deep Save <LineasPedidosCompra> 
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList))
			{
			 
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					#region LineasPedidosCompraCollection
					foreach (LineasPedidosCompra item in entity.LineasPedidosCompraCollection)
					{
						if(item.IdTipoControlCalidadSource != null)
						{
							item.IdTipoControlCalidad = item.IdTipoControlCalidadSource.IdTipoControlCalidad;
						}
						else
						{
							item.IdTipoControlCalidad = entity.IdTipoControlCalidad;
						}
						
					}
					
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
					#endregion LineasPedidosCompraCollection
				
				}
			}
			#endregion 
			
			#region List<SGALineaPedidoEntrada>
			// Deep Save <SGALineaPedidoEntrada> 
			if (CanDeepSave(entity.SGALineaPedidoEntradaCollection, "List<SGALineaPedidoEntrada>|SGALineaPedidoEntradaCollection", deepSaveType, innerList))
			{
			 
				if (entity.SGALineaPedidoEntradaCollection.Count > 0 || entity.SGALineaPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					#region SGALineaPedidoEntradaCollection
					foreach (SGALineaPedidoEntrada item in entity.SGALineaPedidoEntradaCollection)
					{
						if(item.IdTipoControlCalidadSource != null)
						{
							item.IdTipoControlCalidad = item.IdTipoControlCalidadSource.IdTipoControlCalidad;
						}
						else
						{
							item.IdTipoControlCalidad = entity.IdTipoControlCalidad;
						}
						
					}
					
					deepHandles.Add("SGALineaPedidoEntradaCollection",
					new KeyValuePair<System.Delegate, object>((DeepSaveHandle< SGALineaPedidoEntrada >) DataRepository.SGALineaPedidoEntradaProvider.DeepSave,
					new object[] { transactionManager, entity.SGALineaPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
					#endregion SGALineaPedidoEntradaCollection
				
				}
			}
			#endregion 
			
			
			// execute all delegates in list
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted parent is saved only after its children's deep saves have run. Child rows
			// that still point at it are then handled before its own row is removed. A parent that
			// is not deleted is saved first, at the start.
			if (entity.IsDeleted) { Save(transactionManager, entity); }

			deepHandles = null;
			
			return true;
		}
		#endregion
		
	} // end class
	
	
} // end namespace
