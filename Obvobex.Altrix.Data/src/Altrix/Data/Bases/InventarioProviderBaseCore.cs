#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.XPath;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="InventarioProviderBase"/> implementation.
	/// It exposes methods that manipulate the data source directly.
	/// This class supports the Altrix.Data framework infra-structure and is not intended to be used directly from your code.
	///</summary>
	public class InventarioProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Inventario, Obvobex.Altrix.Model.InventarioKey>
	{		
		#region Private Fields
		/// <summary>
		/// Set by the constructor and replaceable through ConnectionString; every method opens its
		/// own SqlDatabase from whatever value is current at call time.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="InventarioProviderBaseCore"/> class.
		/// </summary>
		public InventarioProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		public string ConnectionString
		{
			get{ return _connectionString; }
			set
			{
				_connectionString=value;
			}
		}
		#endregion
		#region Get methods

		/// <summary>
		///  This method retrieves  a record from the Inventario table using the Inventario_Get_List stored procedure. 
		/// </summary>
		/// <remarks>This method is generated from the sp Inventario_Get_List stored procedure.</remarks>
		/// <returns>Returns a <see cref="TList"/> of <c>Inventario</c> instances.</returns>
		public override TList<Inventario> GetAll(TransactionManager transactionManager)
		{
			
			
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Inventario_Get_List");
			IDataReader reader = null;
			TList<Inventario> rows = new TList<Inventario>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// Execute the stored procedure.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Load the results.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}
				
				// Explicitly set the command object to null.
				commandWrapper = null;
			} // finally
			return rows;
		} // GetAll

		#endregion
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the Inventario table using a key.
		/// </summary>
		/// <remarks>This method is generated from the sp Inventario_Delete stored procedure.</remarks>
		/// <param name="key">The key of type Inventario_Key used to delete the row.</param>
		public override bool Delete(TransactionManager transactionManager, InventarioKey key)
		{
			return Delete(transactionManager, key.IdInventario);
		}
		
		/// <summary>
		/// Deletes a row from the Inventario table. 
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <remarks>This method is generated from the sp Inventario_Delete stored procedure.</remarks>
		public bool Delete(int _idInventario)
		{
			return Delete(null, _idInventario);
		}
		
		/// <summary>
		/// Deletes a row from the Inventario table. 
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <remarks>This method is generated from the sp Inventario_Delete stored procedure.</remarks>
		public bool Delete(TransactionManager transactionManager, int _idInventario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Inventario_Delete");
			
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, _idInventario);
			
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
			
			// Zero affected rows means the key did not exist; this returns false rather than
			// throwing.
			if (results == 0) 
			{ 
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		} // Delete

		#endregion
		#region Find By Methods		
	
		///<summary>
		/// Retrieves a row from the Inventario table using the stored procedure Inventario_GetByIdSysAlmacen.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <remarks>This method is generated from the sp Inventario_GetByIdSysAlmacen stored procedure.</remarks>
		///<returns>Returns a <see cref="TList"/> of <c>Inventario</c> objects.</returns>
		public  Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Inventario> GetByIdSysAlmacen(Nullable<int> _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}		
		
		///<summary>
		/// Retrieves a row from the Inventario table using the stored procedure Inventario_GetByIdSysAlmacen.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <remarks>This method is generated from the sp Inventario_GetByIdSysAlmacen stored procedure.</remarks>
		///<returns>Returns a <see cref="TList"/> of <c>Inventario</c> objects.</returns>
		public  Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Inventario> GetByIdSysAlmacen(TransactionManager transactionManager, Nullable<int> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Inventario_GetByIdSysAlmacen");
			TList<Inventario> rows = new TList<Inventario>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Get By Foreign Key Functions

		#endregion
		
		#region Get By Index Methods
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_Inventario index.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of <see cref="Inventario"/>.</returns>
		public override Inventario Get(TransactionManager transactionManager, Obvobex.Altrix.Model.InventarioKey key)
		{
			return GetByIdInventario(transactionManager, key.IdInventario);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_Inventario index.
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <returns>Returns an instance of <see cref="Inventario"/>.</returns>
		public Obvobex.Altrix.Model.Inventario GetByIdInventario(TransactionManager transactionManager, int _idInventario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Inventario_GetByIdInventario");
			TList<Inventario> rows = new TList<Inventario>();
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, _idInventario);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdInventario", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdInventario", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// More than one row for a primary key lookup means the data breaks the key, so this
			// throws rather than choosing a row.
			if (rows.Count == 1) return rows[0];
			else if (rows.Count == 0) return null;
			else throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Helper Functions
		///<summary>
		/// Fill a <see cref="TList&lt;Inventario&gt;"/> from the System.Data.IDataReader object.
		/// </summary>
		/// <param name="reader">System.Data.IDataReader</param>
		/// <param name="rows">The results.</param>
		/// <returns>A <see cref="TList&lt;Inventario&gt;"/></returns>
		public static TList<Inventario> Fill(IDataReader reader, TList<Inventario> rows)
		{
			// Custom fields are looked up once per fill, not per row, and every custom field must
			// come back as a column of the same name in the result set, or GetOrdinal throws while
			// reading.
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Inventario));
			// List change notifications are turned off during the load so that listeners see one
			// finished list rather than one event per row; they are turned back on only after the
			// loop, so an exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
			    Inventario c = new Inventario();
			    // Entity events are suppressed while the fields are set from the reader, so
			    // loading a row is not reported as a user edit.
			    c.SuppressEntityEvents = true;
				// Column positions come from the InventarioColumn enum, which counts from one
				// while reader ordinals count from zero; an enum value of 1 reads ordinal 0. The
				// select list of the procedures must keep this column order.
				c.IdInventario = (System.Int32)reader[((int)InventarioColumn.IdInventario - 1)];
				// OriginalIdInventario keeps the key as loaded, so a later Update can find the row
				// even if IdInventario has been changed in memory.
				c.OriginalIdInventario = c.IdInventario;
				c.Inventario = (reader.IsDBNull(((int)InventarioColumn.Inventario - 1)))?null:(System.String)reader[((int)InventarioColumn.Inventario - 1)];
				// FechaInventario and EstadoInventario are cast without a DBNull check, so a NULL
				// in either column throws InvalidCastException.
				c.FechaInventario = (System.DateTime)reader[((int)InventarioColumn.FechaInventario - 1)];
				c.EstadoInventario = (System.Int32)reader[((int)InventarioColumn.EstadoInventario - 1)];
				c.FechaRegularizacion = (reader.IsDBNull(((int)InventarioColumn.FechaRegularizacion - 1)))?null:(System.DateTime?)reader[((int)InventarioColumn.FechaRegularizacion - 1)];
				c.ObservacionesInventario = (reader.IsDBNull(((int)InventarioColumn.ObservacionesInventario - 1)))?null:(System.String)reader[((int)InventarioColumn.ObservacionesInventario - 1)];
				c.IdSysAlmacen = (reader.IsDBNull(((int)InventarioColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)InventarioColumn.IdSysAlmacen - 1)];
				if ((customProperties != null) && customProperties.Count > 0)
				{
					foreach (LineaTabla property in customProperties)
					{
						// Custom field values are stored as they come from the reader, so a NULL
						// column is kept as DBNull.Value rather than null.
						c.CustomFields[property.Campo] = reader.GetValue(reader.GetOrdinal(property.Campo));	}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a following Save
				// does not treat it as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Inventario"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Inventario"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Inventario entity)
		{
			// Only the first row of the reader is used; with no row the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.IdInventario = (System.Int32)reader[((int)InventarioColumn.IdInventario - 1)];
			// Here the original key is read by column name, while the other fields are read by
			// enum position.
			entity.OriginalIdInventario = (System.Int32)reader["IdInventario"];
			entity.Inventario = (reader.IsDBNull(((int)InventarioColumn.Inventario - 1)))?null:(System.String)reader[((int)InventarioColumn.Inventario - 1)];
			entity.FechaInventario = (System.DateTime)reader[((int)InventarioColumn.FechaInventario - 1)];
			entity.EstadoInventario = (System.Int32)reader[((int)InventarioColumn.EstadoInventario - 1)];
			entity.FechaRegularizacion = (reader.IsDBNull(((int)InventarioColumn.FechaRegularizacion - 1)))?null:(System.DateTime?)reader[((int)InventarioColumn.FechaRegularizacion - 1)];
			entity.ObservacionesInventario = (reader.IsDBNull(((int)InventarioColumn.ObservacionesInventario - 1)))?null:(System.String)reader[((int)InventarioColumn.ObservacionesInventario - 1)];
			entity.IdSysAlmacen = (reader.IsDBNull(((int)InventarioColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)InventarioColumn.IdSysAlmacen - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Inventario"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Inventario"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Inventario entity)
		{
			// Only the first row of the first table is read; an empty DataSet throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdInventario = (System.Int32)dataRow["IdInventario"];
			entity.OriginalIdInventario = (System.Int32)dataRow["IdInventario"];
			entity.Inventario = Convert.IsDBNull(dataRow["Inventario"]) ? null : (System.String)dataRow["Inventario"];
			entity.FechaInventario = (System.DateTime)dataRow["FechaInventario"];
			entity.EstadoInventario = (System.Int32)dataRow["EstadoInventario"];
			entity.FechaRegularizacion = Convert.IsDBNull(dataRow["FechaRegularizacion"]) ? null : (System.DateTime?)dataRow["FechaRegularizacion"];
			entity.ObservacionesInventario = Convert.IsDBNull(dataRow["ObservacionesInventario"]) ? null : (System.String)dataRow["ObservacionesInventario"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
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
		/// </remarks>
		/// <param name="entity">The <see cref="Inventario"/> object to load.</param>
		/// <param name="deep">Prop Collection <see cref="Boolean"/> to  load sub collections or not</param>
		/// <param name="deepLoadType">Type of deep load <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Array of Entity Types to load, other types will be excluded from loading </param>
		/// <param name="innerList">Collection of all objects currently loaded in a single hierarchy.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <seealso cref="DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, Inventario entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region FK: _Almacén|IdSysAlmacen_Source
			// The warehouse is loaded only when it has not already been attached, so an existing
			// IdSysAlmacenSource is never replaced.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// When IdSysAlmacen is null, GetValueOrDefault passes 0 to the lookup, so the
				// record is matched against warehouse id 0.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (System.Int32)entity.IdSysAlmacen.GetValueOrDefault());

				#region Deep Load Property - DataRepository.AlmacenProvider.GetByIdSysAlmacen


				#region 

				if (deep && entity.IdSysAlmacenSource != null)
				{
					// prevent derived property deep load
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
					
				}
				#endregion 
				
				#endregion
			}
			#endregion 
			
			// Load Children Prior to the Base Class

			var props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region LineaInventarioCollection - Has Children
			if (CanDeepLoad(entity, "List<LineaInventario>|LineaInventarioCollection", deepLoadType, innerList))
			{
				// The count lines are always replaced with a fresh read when this collection may
				// be loaded, unlike the warehouse.
				entity.LineaInventarioCollection = DataRepository.LineaInventarioProvider.GetByIdInventario(transactionManager, entity.IdInventario);

				if (deep && entity.LineaInventarioCollection != null && entity.LineaInventarioCollection.Count > 0)
				{
					// Child deep loads are gathered first and run together after all collections
					// are read; the dictionary key allows only one entry per collection name.
					props.Add("LineaInventarioCollection", new KeyValuePair<Delegate, object>(
						            new DeepLoadHandle<Obvobex.Altrix.Model.LineaInventario>(DataRepository.LineaInventarioProvider.DeepLoad), 
						            new object[] { transactionManager, entity.LineaInventarioCollection, deep, deepLoadType, childTypes, innerList }
					            ));
				}
			}
			#endregion 
			
			// DynamicInvoke passes the object array as the delegate's arguments, so its order must
			// match the DeepLoadHandle signature exactly.
			foreach(KeyValuePair<Delegate, object> prop in props.Values)
				prop.Key.DynamicInvoke(prop.Value as object[]);
				
			props = null;
		}
		
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria. The parameter <see cref="IFilterParameterCollection"/> is wrapper
		/// for a parameterized filter, paging, join, and many other search options. 
		/// </summary>
		/// <remarks>
		/// Using the <see cref="IFilterParameterCollection"/> parameter enables you to filter results by using a parameterized query to avoid SQL injection.
		/// <para>
		/// The results can be limited using the WITH (NOLOCK) or its equivalent which is not performed by default but can be specified through 
		/// the parameter <see cref="IFilterParameterCollection"/>.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Collection of <see cref="IFilterParameterCollection"/> instances.</param>
		/// <param name="orderBy">Order by expression using <see cref="InventarioColumn"/></param>
		/// <returns>A <see cref="TList"/> of <c>Inventario</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Inventario> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			if ( parameters == null )
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// A null filter collection becomes an empty one, so Find with no parameters
				// returns every row in the given order.
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and order by expression are passed to the command builder together with
			// the column enum; each filter value is then added as a named parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Inventario_Find_Dynamic", typeof(Obvobex.Altrix.Model.InventarioColumn), sqlFilterParameters, orderBy);
			for (int i = 0; i < sqlFilterParameters.Count; ++i)
			{
				SqlFilterParameter filterParameter = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, filterParameter.Name, filterParameter.DbType, filterParameter.GetValue());
			}
			TList<Inventario> data = new TList<Inventario>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", data));
			IDataReader reader = null;
			try
			{
				// Execute the stored procedure.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, data);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", data));
			}
			finally
			{
				// Close the reader.
				if (reader != null) reader.Close();
				
				// Explicitly set the command object to null.
				commandWrapper = null;
			} // finally
			return data;
		}
		#endregion 
	
		#region BulkInsert

		/// <summary>
		/// Bulk inserts many entities
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Entities to insert</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Inventario> entities)
		{
		    System.Data.SqlClient.SqlBulkCopy BulkCopy = null;
		    // The bulk copy joins the caller's transaction only when it is open; otherwise it
		    // opens its own connection, and its rows are committed apart from any other work.
		    if (transactionManager != null && transactionManager.IsOpen)
		    {
                var trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
                var conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
                // Use Transaction
                BulkCopy = new System.Data.SqlClient.SqlBulkCopy(
                    conn, 
                    System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, 
                    trans);
            }
            else
            {
                // Equivalent, but with own connection
                BulkCopy = new System.Data.SqlClient.SqlBulkCopy(
                    _connectionString,
                    System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}

            // The timeout is in seconds, so a load may run up to six minutes.
            BulkCopy.BulkCopyTimeout = 360;
            BulkCopy.DestinationTableName = "Inventario";
            var dt = new DataTable();
            // The table columns match the Inventario table by name through the mappings below;
            // IdInventario is sent by the caller, so each new entity needs its key set beforehand.
            var c1 = dt.Columns.Add("IdInventario", typeof(System.Int32));
			c1.AllowDBNull = false;

            var c2 = dt.Columns.Add("Inventario", typeof(System.String));
			c2.AllowDBNull = true;

            var c3 = dt.Columns.Add("FechaInventario", typeof(System.DateTime));
			c3.AllowDBNull = false;

            var c4 = dt.Columns.Add("EstadoInventario", typeof(System.Int32));
			c4.AllowDBNull = false;

            var c5 = dt.Columns.Add("FechaRegularizacion", typeof(System.DateTime));
			c5.AllowDBNull = true;

            var c6 = dt.Columns.Add("ObservacionesInventario", typeof(System.String));
			c6.AllowDBNull = true;

            var c7 = dt.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			c7.AllowDBNull = true;

            
			// Add the column mappings
			BulkCopy.ColumnMappings.Add("IdInventario", "IdInventario");
			BulkCopy.ColumnMappings.Add("Inventario", "Inventario");
			BulkCopy.ColumnMappings.Add("FechaInventario", "FechaInventario");
			BulkCopy.ColumnMappings.Add("EstadoInventario", "EstadoInventario");
			BulkCopy.ColumnMappings.Add("FechaRegularizacion", "FechaRegularizacion");
			BulkCopy.ColumnMappings.Add("ObservacionesInventario", "ObservacionesInventario");
			BulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
            
            foreach (var entity in entities)
			{
                // Only entities in the Added state are copied; changed or deleted entities in the
                // list are ignored.
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow dr = dt.NewRow();
                    dr["IdInventario"] = entity.IdInventario;
                    dr["Inventario"] = entity.Inventario;
                    dr["FechaInventario"] = entity.FechaInventario;
                    dr["EstadoInventario"] = entity.EstadoInventario;
                    // Nullable values are changed to DBNull.Value by hand, because a DataRow
                    // cannot hold a null Nullable value.
                    dr["FechaRegularizacion"] = entity.FechaRegularizacion != null ? entity.FechaRegularizacion : (object)System.DBNull.Value;
                    dr["ObservacionesInventario"] = entity.ObservacionesInventario;
                    dr["IdSysAlmacen"] = entity.IdSysAlmacen != null ? entity.IdSysAlmacen : (object)System.DBNull.Value;

                    dt.Rows.Add(dr);
                }
			}
            // One WriteToServer call sends every row; if it throws, no entity is marked as
            // accepted.
            try
            {
                BulkCopy.WriteToServer(dt);
            }
            finally
            {
                BulkCopy.Close();
            }

            // Entities are marked unchanged only after the server write succeeds.
            foreach (var entity in entities)
			{
                if (entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdInventario = entity.IdInventario;
                    entity.AcceptChanges();
                }
            }
		}
        #endregion	

        #region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Inventario"/> object using a <see cref="TransactionManager"/> object.
		/// </summary>
		/// <remarks>This method is generated from the sp Inventario_Insert stored procedure.</remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Inventario"/> object.</param>
		/// <returns>True if any row was affected.</returns>
		public override bool Insert(TransactionManager transactionManager, Inventario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Inventario_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is sent by the caller instead of being generated, so IdInventario must be
			// set before insert.
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, (int)entity.IdInventario);
			database.AddInParameter(commandWrapper, "@Inventario", DbType.String, (object)entity.Inventario);
			database.AddInParameter(commandWrapper, "@FechaInventario", DbType.DateTime, (DateTime)entity.FechaInventario);
			database.AddInParameter(commandWrapper, "@EstadoInventario", DbType.Int32, (int)entity.EstadoInventario);
			database.AddInParameter(commandWrapper, "@FechaRegularizacion", DbType.DateTime, entity.FechaRegularizacion != null ? (object)entity.FechaRegularizacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesInventario", DbType.String, (object)entity.ObservacionesInventario);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen != null ? (object)entity.IdSysAlmacen : System.DBNull.Value);

			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Inventario));
			if ((customProperties != null) && customProperties.Count > 0)
			{
				foreach (LineaTabla property in customProperties)
				{
					// Each custom field is sent as a parameter named after its field, so the
					// procedure must declare a matching parameter for every configured custom
					// field.
					database.AddInParameter(commandWrapper, "@" + property.Campo, Utility.GetDbType(property.IdCampoSource), entity.CustomFields[property.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After an insert the in-memory key becomes the original key, for later updates.
			entity.OriginalIdInventario = entity.IdInventario;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// True when any row was affected; zero affected rows gives false, and no exception is
			// raised.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates a row in the <see cref="Obvobex.Altrix.Model.Inventario"/> object using a TransactionManager.
		/// </summary>
		/// <param name="transactionManager">The TransactionManager object used to execute the command.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Inventario"/> instance to be updated.</param>
		/// <remarks>This method is generated from the sp Inventario_Update stored procedure.</remarks>
		/// <returns>Returns a true or false indicating success or failure of update operation</returns>
		public override bool Update(TransactionManager transactionManager, Inventario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Inventario_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdInventario", DbType.Int32, entity.IdInventario);
			// The row is found by OriginalIdInventario while IdInventario holds the new value, so
			// the key itself can be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdInventario", DbType.Int32, entity.OriginalIdInventario);
			database.AddInParameter(commandWrapper, "@Inventario", DbType.String, (object)entity.Inventario);
			database.AddInParameter(commandWrapper, "@FechaInventario", DbType.DateTime, (DateTime)entity.FechaInventario);
			database.AddInParameter(commandWrapper, "@EstadoInventario", DbType.Int32, (int)entity.EstadoInventario);
			database.AddInParameter(commandWrapper, "@FechaRegularizacion", DbType.DateTime, entity.FechaRegularizacion != null ? (object)entity.FechaRegularizacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesInventario", DbType.String, (object)entity.ObservacionesInventario);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen != null ? (object)entity.IdSysAlmacen : System.DBNull.Value);

			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Inventario));
			if ((customProperties != null) && customProperties.Count > 0)
			{
				foreach (LineaTabla property in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + property.Campo, Utility.GetDbType(property.IdCampoSource), entity.CustomFields[property.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is moved forward even if no row was affected, so a failed update
			// still loses the old key.
			entity.OriginalIdInventario = entity.IdInventario;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return (System.Convert.ToBoolean(results));
		}
		#endregion
	
		#region Save Methods
		
		/// <summary>
		/// Save an instance of the <see cref="Obvobex.Altrix.Model.Inventario"/> object using a transation.
		/// </summary>
		/// <param name="transactionManager">The TransactionManager which the Execute reader uses.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Inventario"/> instance to be inserted or updated.</param>
		/// <param name="deepSaveType">Type of deep save operation <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Array of Entity Types to save, other types will be excluded from deep saving </param>
		/// <param name="innerList">Collection of all objects currently being save in a single hierarchy. Internal use, please pass a null value.</param>
		/// <returns></returns>
		/// <seealso cref="DeepSaveType"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Inventario entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region FK _Almacén - Inventario

			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				// The warehouse is saved first and its key copied across, so the record's foreign
				// key points to a row that exists, including a warehouse that was just inserted.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			// Insert or update of the record runs before its lines are saved, so the lines can
			// refer to its key.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}			

			var deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region LineaInventarioCollection - Has Children
			if (CanDeepSave(entity.LineaInventarioCollection, "List<LineaInventario>|LineaInventarioCollection", deepSaveType, innerList))
			{
				// Each line takes the key from its own parent reference when it has one, otherwise
				// from this record, so lines moved to another record keep that record's key.
				foreach (Obvobex.Altrix.Model.LineaInventario child in entity.LineaInventarioCollection)
				{
					if (child.IdInventarioSource != null)
					{
						child.IdInventario = child.IdInventarioSource.IdInventario;
					}
					else
					{
						child.IdInventario = entity.IdInventario;
					}

				}
				// The collection is passed on even when it is empty but has deleted items, so
				// those deletions reach the database.
				if (entity.LineaInventarioCollection.Count > 0 || entity.LineaInventarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaInventarioCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaInventario >) DataRepository.LineaInventarioProvider.DeepSave,
						new object[] { transactionManager, entity.LineaInventarioCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
				handle.Key.DynamicInvoke(handle.Value as object[]);
			
			// A delete of the record runs only after its lines have been saved or removed, so no
			// line is left pointing at a deleted record.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}			
			
			deepHandles = null;
			
			// Always returns true; errors in the saves show up only as exceptions.
			return true;
		}
		
		#endregion	
	} // end class
} // end namespace
