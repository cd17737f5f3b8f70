#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;




using Obvobex.Altrix.Data;

using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region GPOrdenCargaProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="GPOrdenCargaProviderBaseCore"/> implementation.
	/// It exposes predefined Load methods that access the database directly.
	/// </summary>
	public class GPOrdenCargaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPOrdenCarga, Obvobex.Altrix.Model.GPOrdenCargaKey>
	{		
		#region Private Members

		private string _connectionString = null;
		#endregion

		public GPOrdenCargaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
			
		}
		
		#region Properties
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
		
		#region GetAll Methods
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection object.</returns>
		public override TList<GPOrdenCarga> GetAll(TransactionManager transactionManager)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenCarga_Get_List");
			
				
			IDataReader reader = null;
			TList<GPOrdenCarga> rows = new TList<GPOrdenCarga>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a transaction manager the command runs on its connection and transaction.
				// Otherwise the database object runs it on its own connection.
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
				if(reader!=null) reader.Close();			
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region DeleteFunctions

		
		/// <summary>
		///  This method deletes a row from the  table.
		/// </summary>
		/// <param name="key">The primary key of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, GPOrdenCargaKey key)
		{
			// Deleting by key object just forwards the IdOrdenCarga part of the key.
			return Delete(transactionManager, key.IdOrdenCarga);
		}
		
		/// <summary>
		///	This method deletes a row from the  table.
		/// </summary>
		/// <param name="_idOrdenCarga">The id of the order to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(System.Int64 _idOrdenCarga)
		{
			return Delete(null, _idOrdenCarga);
		}
		
		/// <summary>
		///		This method deletes a row from the  table..
		/// </summary>
		/// <param name="_idOrdenCarga">The id of the order to delete.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idOrdenCarga)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenCarga_Delete");
			
			database.AddInParameter(commandWrapper, "@IdOrdenCarga", DbType.Int64, _idOrdenCarga);
			
			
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
			
			// Zero affected rows, for example because no row has that key, gives false and does
			// not throw.
			if( results == 0) 
				return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
			
		#region Custom Methods
			
		#region GetByIdSysConductor
		
		/// <summary>
		///	This method wrap the 'GPOrdenCarga_GetByIdSysConductor' stored procedure. 
		/// </summary>
		/// <param name="_idSysConductor"> A <c>System.Nullable{long}</c> instance.</param>
		public TList<GPOrdenCarga> GetByIdSysConductor(System.Nullable<System.Int64> _idSysConductor)
		{
			return GetByIdSysConductor(null,_idSysConductor);
		}
		
		/// <summary>
		///	This method wrap the 'GPOrdenCarga_GetByIdSysConductor' stored procedure. 
		/// </summary>
		/// <param name="_idSysConductor"> A <c>System.Nullable{long}</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public TList<GPOrdenCarga> GetByIdSysConductor(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysConductor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenCarga_GetByIdSysConductor");
			TList<GPOrdenCarga> rows = new TList<GPOrdenCarga>();
			
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, _idSysConductor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", rows));
				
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", rows));

				
			}
			finally
			{
				if(reader!=null) reader.Close();			
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region GetByIdTransportista
		
		/// <summary>
		///	This method wrap the 'GPOrdenCarga_GetByIdTransportista' stored procedure. 
		/// </summary>
		/// <param name="_idTransportista"> A <c>System.String</c> instance.</param>
		public TList<GPOrdenCarga> GetByIdTransportista(System.String _idTransportista)
		{
			return GetByIdTransportista(null,_idTransportista);
		}
		
		/// <summary>
		///	This method wrap the 'GPOrdenCarga_GetByIdTransportista' stored procedure. 
		/// </summary>
		/// <param name="_idTransportista"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public TList<GPOrdenCarga> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenCarga_GetByIdTransportista");
			TList<GPOrdenCarga> rows = new TList<GPOrdenCarga>();
			
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", rows));
				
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", rows));

				
			}
			finally
			{
				if(reader!=null) reader.Close();			
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region GetByIdOrdenCarga
		
		public override GPOrdenCarga Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenCargaKey key)
		{
			return GetByIdOrdenCarga(transactionManager, key.IdOrdenCarga);
		}
		
		
		/// <summary>
		///	This method wrap the 'GPOrdenCarga_GetByIdOrdenCarga' stored procedure. 
		/// </summary>
		/// <param name="_idOrdenCarga"> A <c>System.Int64</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public GPOrdenCarga GetByIdOrdenCarga(TransactionManager transactionManager, System.Int64 _idOrdenCarga)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenCarga_GetByIdOrdenCarga");
			TList<GPOrdenCarga> rows = new TList<GPOrdenCarga>();
			
			database.AddInParameter(commandWrapper, "@IdOrdenCarga", DbType.Int64, _idOrdenCarga);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrdenCarga", rows));
				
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrdenCarga", rows));

				
			}
			finally
			{
				if(reader!=null) reader.Close();			
				commandWrapper = null;
			}
			
		    // A key lookup must return at most one row. No row gives null, and more than one row
		    // throws a DataException.
		    if (rows.Count == 1)
                return rows[0];
            else if (rows.Count == 0)
                return null;
		    else
		        throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
	    
	
		#endregion
		
		#region GetFromReader
		
		/// <summary>
		///		Fill a TList&lt;GPOrdenCarga&gt; from a given datareader 
		/// </summary>
		/// <param name="reader">The reader to load from.</param>
		/// <param name="rows">The collection that needs to be filled.</param>
		/// <returns>An TList&lt;GPOrdenCarga&gt;.</returns>
		public static TList<GPOrdenCarga> Fill(IDataReader reader, TList<GPOrdenCarga> rows)
		{            
            //get the Custom Columns of information
            TList<Obvobex.Altrix.Model.LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOrdenCarga));

			// List change events are turned off while rows are added so that listeners are not
			// notified once per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPOrdenCarga c = new Obvobex.Altrix.Model.GPOrdenCarga();
                // Entity events are suppressed while fields are assigned, so that loading does not
                // look like a user edit.
                c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return IdOrdenCarga,
				// FechaCarga, IdTransportista, IdSysConductor, EstadoOrdenCarga and FechaOrden in
				// that order. Columns 0 and 4 are cast without a null check.
				c.IdOrdenCarga = (System.Int64)reader[0];
				// The loaded key is kept as the original key so that a later update can find the
				// row even if IdOrdenCarga is changed.
				c.OriginalIdOrdenCarga = c.IdOrdenCarga;
				c.FechaCarga = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
				c.IdTransportista = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdSysConductor = (reader.IsDBNull(3))?null:(System.Int64?)reader[3];
				c.EstadoOrdenCarga = (System.Int32)reader[4];
				c.FechaOrden = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
                if (customColumns != null)
                {
                    foreach (Obvobex.Altrix.Model.LineaTabla column in customColumns)
                    {
                        // Every custom field must appear as a column in the result set. GetOrdinal
                        // throws when the name is missing.
                        c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
                    }
                }
				// AcceptChanges marks the freshly read row as unchanged rather than as new or
				// modified.
				c.AcceptChanges();
                c.SuppressEntityEvents = false;
				rows.Add(c);
			}

		    rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region Refresh
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPOrdenCarga"/> object using the supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object that is reading the result set to be used to update the entity..</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPOrdenCarga"/> object to synchronize with the database.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPOrdenCarga entity)
		{
			// When the reader has no row the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdOrdenCarga = (System.Int64)reader[0];
			// The original key is read by column name here while the other fields are read by
			// position, so the result set needs both the position and the name to match.
			entity.OriginalIdOrdenCarga = (System.Int64)reader["IdOrdenCarga"];
			entity.FechaCarga = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.IdTransportista = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdSysConductor = (reader.IsDBNull(3))?null:(System.Int64?)reader[3];
			entity.EstadoOrdenCarga = (System.Int32)reader[4];
			entity.FechaOrden = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		#region DataSet
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPOrdenCarga"/> object using the supplied datarow within a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> whose first table holds the row used to update the entity.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPOrdenCarga"/> object to synchronize with the database.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPOrdenCarga entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws instead of
			// leaving the entity untouched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOrdenCarga = (System.Int64)dataRow["IdOrdenCarga"];
			entity.OriginalIdOrdenCarga = (System.Int64)dataRow["IdOrdenCarga"];
			entity.FechaCarga = Convert.IsDBNull(dataRow["FechaCarga"]) ? null : (System.DateTime?)dataRow["FechaCarga"];
			entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"]) ? null : (System.String)dataRow["IdTransportista"];
			entity.IdSysConductor = Convert.IsDBNull(dataRow["IdSysConductor"]) ? null : (System.Int64?)dataRow["IdSysConductor"];
			entity.EstadoOrdenCarga = (System.Int32)dataRow["EstadoOrdenCarga"];
			entity.FechaOrden = Convert.IsDBNull(dataRow["FechaOrden"]) ? null : (System.DateTime?)dataRow["FechaOrden"];
			entity.AcceptChanges();
		}
		#endregion
		#endregion
		
		#region DeepLoad
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the number of levels deep based on the <see cref="DeepLoadType"/> enumeration that you need to load your object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPOrdenCarga"/> object to load.</param>
		/// <param name="deep">Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Entity Types to include when deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenCarga entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return;
			
			#region DeepLoad Property - Obvobex.Altrix.Model.GPOrdenCarga.GPConductorIdSysConductorSource
			if (CanDeepLoad(entity, "GPConductor|IdSysConductorSource", deepLoadType, innerList) 
				&& entity.IdSysConductorSource == null)
			{
				// A null IdSysConductor is looked up as 0, so an order without a driver looks for
				// a driver with key 0 and does not skip the lookup.
				entity.IdSysConductorSource = DataRepository.GPConductorProvider.GetByIdSysConductor(transactionManager, (entity.IdSysConductor ?? 0));
				if (deep && entity.IdSysConductorSource != null)
				{
					// SkipChildren is set while the parent loads so that the parent's own child
					// collections are not pulled in. It is reset to false afterwards.
					innerList.SkipChildren = true;
					DataRepository.GPConductorProvider.DeepLoad(transactionManager, entity.IdSysConductorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DeepLoad Property - Obvobex.Altrix.Model.GPOrdenCarga.TransportistasIdTransportistaSource
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
			{
				// A null IdTransportista is looked up as an empty string, in the same way as the
				// driver lookup uses 0.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, (entity.IdTransportista ?? string.Empty));
				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region GPLineaOrdenCargaCollection
			if (CanDeepLoad(entity, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepLoadType, innerList))
			{
				entity.GPLineaOrdenCargaCollection = DataRepository.GPLineaOrdenCargaProvider.GetByIdOrdenCarga(transactionManager, entity.IdOrdenCarga);

				// Line deep loads are queued only when lines exist, and they run after both parent
				// sources have been loaded.
				if (deep && entity.GPLineaOrdenCargaCollection.Count > 0)
				{
					deepHandles.Add("GPLineaOrdenCargaCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepLoad,	new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
						
			#endregion 
			
			//
			// Execute all DeepLoad Children
			//
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
		}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified criteria.
		/// </summary>
		/// <param name=" transactionManager">object instance</param>
		/// <param name="parameters">poco <see cref="IFilterParameterCollection"/> object</param>
		/// <param name="orderBy">A string containing the names of the columns (database fields) to order by separated by commas, to determine the precedence of the 
		/// order by, add the string ASC or DESC to specify the order. (i.e "FirstName ASC, LastName DESC")
		/// </param>
		/// <returns>A <see cref="TList&lt;GPOrdenCarga&gt;"/> class.</returns>
		public override TList<GPOrdenCarga> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// A null filter gives an empty parameter collection, so the dynamic search runs with
			// no conditions.
			if(parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
						
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenCarga_Find_Dynamic", typeof(GPOrdenCargaColumn), sqlParams, orderBy);

			for (int i=0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter)sqlParams[i];
				// Each filter value is bound as a parameter after the command text has been built
				// from the same collection, so names must match one to one.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<GPOrdenCarga> rows = new TList<GPOrdenCarga>();
				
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
				if(reader!=null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion

		#region BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPOrdenCarga> entities)
		{

			SqlBulkCopy bc = null;
			
			// The bulk copy joins the caller's connection and transaction only when the
			// transaction is open. Otherwise it opens its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection _connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction _trc = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// bad foreign keys fail the whole write.
				bc = new SqlBulkCopy(_connection, SqlBulkCopyOptions.CheckConstraints, _trc);
			}
			else
			{
				bc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, here 360 seconds, or 6 minutes, for large batches.
			bc.BulkCopyTimeout = 360;
			bc.DestinationTableName = "GPOrdenCarga";

			// create a data table and set up the columns the database expects
			DataTable dataTable = new DataTable();
			DataColumn myDataColumn;				
			
			myDataColumn = dataTable.Columns.Add("IdOrdenCarga", typeof(System.Int64));			
			myDataColumn.AllowDBNull = false;			
			myDataColumn = dataTable.Columns.Add("FechaCarga", typeof(System.DateTime));			
			myDataColumn.AllowDBNull = true;			
			myDataColumn = dataTable.Columns.Add("IdTransportista", typeof(System.String));			
			myDataColumn.AllowDBNull = true;			
			myDataColumn = dataTable.Columns.Add("IdSysConductor", typeof(System.Int64));			
			myDataColumn.AllowDBNull = true;			
			myDataColumn = dataTable.Columns.Add("EstadoOrdenCarga", typeof(System.Int32));			
			myDataColumn.AllowDBNull = false;			
			myDataColumn = dataTable.Columns.Add("FechaOrden", typeof(System.DateTime));			
			myDataColumn.AllowDBNull = true;	
			

			// create a column mapping 			
			bc.ColumnMappings.Add("IdOrdenCarga", "IdOrdenCarga");
			bc.ColumnMappings.Add("FechaCarga", "FechaCarga");
			bc.ColumnMappings.Add("IdTransportista", "IdTransportista");
			bc.ColumnMappings.Add("IdSysConductor", "IdSysConductor");
			bc.ColumnMappings.Add("EstadoOrdenCarga", "EstadoOrdenCarga");
			bc.ColumnMappings.Add("FechaOrden", "FechaOrden");
			
			foreach (Obvobex.Altrix.Model.GPOrdenCarga entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// same list are ignored by the bulk insert.
				if (entity.EntityState == EntityState.Added)
				{				
							DataRow row = dataTable.NewRow();

						row["IdOrdenCarga"] = entity.IdOrdenCarga;
						// Nullable values are written as DBNull.Value because a DataRow does not
						// accept a C# null for a value type column.
						row["FechaCarga"] = (object)entity.FechaCarga ?? DBNull.Value;							
						row["IdTransportista"] = entity.IdTransportista; 
						row["IdSysConductor"] = (object)entity.IdSysConductor ?? DBNull.Value;							
						row["EstadoOrdenCarga"] = entity.EstadoOrdenCarga;
						row["FechaOrden"] = (object)entity.FechaOrden ?? DBNull.Value;							
					
					dataTable.Rows.Add(row);
				}
			}

			// perform the BulkCopy magic 
			try
			{
				bc.WriteToServer(dataTable);
			}
			finally
			{
				bc.Close();
			}
			// Only the entities that were copied are marked unchanged, and only after
			// WriteToServer has returned without throwing.
			foreach (Obvobex.Altrix.Model.GPOrdenCarga entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// commit the data changes
					entity.OriginalIdOrdenCarga = entity.IdOrdenCarga;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPOrdenCarga object into the datasource using a transaction.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenCarga entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenCarga_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
				
				database.AddInParameter(commandWrapper, "@IdOrdenCarga", DbType.Int64, entity.IdOrdenCarga);
				database.AddInParameter(commandWrapper, "@FechaCarga", DbType.DateTime, (entity.FechaCarga == null) ? System.DBNull.Value : (object)entity.FechaCarga);
				database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
				database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, (entity.IdSysConductor == null) ? System.DBNull.Value : (object)entity.IdSysConductor);
				database.AddInParameter(commandWrapper, "@EstadoOrdenCarga", DbType.Int32, entity.EstadoOrdenCarga);
				database.AddInParameter(commandWrapper, "@FechaOrden", DbType.DateTime, (entity.FechaOrden == null) ? System.DBNull.Value : (object)entity.FechaOrden);
				
			//add custom field params
			TList<Obvobex.Altrix.Model.LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOrdenCarga));
            if (customColumns != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla column in customColumns)
                {
                    // Custom field parameters are named "@" followed by the field name, so the
                    // insert procedure must declare a matching parameter for each custom field.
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
			
			// The original key is set after the insert, so that an update right after it uses the
			// key that was stored.
			entity.OriginalIdOrdenCarga = entity.IdOrdenCarga;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when the procedure reports at least one affected row.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.GPOrdenCarga object in the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The Obvobex.Altrix.Model.GPOrdenCarga object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenCarga entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPOrdenCarga_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
				database.AddInParameter(commandWrapper, "@IdOrdenCarga", DbType.Int64, entity.IdOrdenCarga);
				// The original key is sent alongside the current one so that the procedure can
				// locate a row whose key is being changed.
				database.AddInParameter(commandWrapper, "@OriginalIdOrdenCarga", DbType.Int64, entity.OriginalIdOrdenCarga);
				database.AddInParameter(commandWrapper, "@FechaCarga", DbType.DateTime, (entity.FechaCarga == null) ? System.DBNull.Value : (object)entity.FechaCarga);
				database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
				database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, (entity.IdSysConductor == null) ? System.DBNull.Value : (object)entity.IdSysConductor);
				database.AddInParameter(commandWrapper, "@EstadoOrdenCarga", DbType.Int32, entity.EstadoOrdenCarga);
				database.AddInParameter(commandWrapper, "@FechaOrden", DbType.DateTime, (entity.FechaOrden == null) ? System.DBNull.Value : (object)entity.FechaOrden);
				
			//add custom field params
			TList<Obvobex.Altrix.Model.LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPOrdenCarga));
            if (customColumns != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla column in customColumns)
                {
                    // The update procedure needs the same custom field parameters as the insert
                    // procedure.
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
			
			// After a successful call the current key becomes the original key for any later
			// update.
			entity.OriginalIdOrdenCarga = entity.IdOrdenCarga;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));			
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPOrdenCarga object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the <see cref="IEntity"/> object and all the child property collections N levels deep based on the <see cref="DeepSaveType" />.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The Obvobex.Altrix.Model.GPOrdenCarga object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType" /> method to use.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Entity Types to include when deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPOrdenCarga entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return false;
			
			#region GPConductor - Obvobex.Altrix.Model.GPOrdenCarga.GPConductorIdSysConductorSource
			// The driver and carrier parents are saved before the root so that their keys exist
			// and can be copied into the order's foreign key fields.
			if (CanDeepSave(entity, "GPConductor|IdSysConductorSource", deepSaveType, innerList) 
				&& entity.IdSysConductorSource != null)
			{
				DataRepository.GPConductorProvider.Save(transactionManager, entity.IdSysConductorSource);
				// The key is copied back after the save because saving the parent may have set or
				// changed IdSysConductor.
				entity.IdSysConductor = entity.IdSysConductorSource.IdSysConductor;
			}
			#endregion 
			
			#region Transportistas - Obvobex.Altrix.Model.GPOrdenCarga.TransportistasIdTransportistaSource
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				// Same as for the driver: the carrier key is copied after its save so that the
				// order stores the carrier's current key.
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			#region Save Root Entity
			
			// A root that is not being deleted is saved before its order lines, so the lines get a
			// stored IdOrdenCarga to reference.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			#endregion 
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GPLineaOrdenCarga>
			if (CanDeepSave(entity.GPLineaOrdenCargaCollection, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepSaveType, innerList))
			{
			
				foreach(Obvobex.Altrix.Model.GPLineaOrdenCarga tmpEntity in entity.GPLineaOrdenCargaCollection)
				{
				// Each line takes its order key from its own IdOrdenCargaSource when one is set,
				// otherwise from this order. This is done before the deferred child save runs.
				if(tmpEntity.IdOrdenCargaSource != null)
				{
					tmpEntity.IdOrdenCarga = tmpEntity.IdOrdenCargaSource.IdOrdenCarga;
				}
				else
				{
					tmpEntity.IdOrdenCarga = entity.IdOrdenCarga;
				}
				}

				// The child save is also queued when the collection is empty but has deleted
				// items, so that removals still reach the database.
				if (entity.GPLineaOrdenCargaCollection.Count > 0 || entity.GPLineaOrdenCargaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPLineaOrdenCargaCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepSave,
					new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			//
			// Execute all DeepSave Children
			//
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			#region Save Root Entity through Provider
			
			// A deleted root is saved only after the children have run, so the order lines are
			// removed before the order row they point to.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			#endregion 
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
	#endregion
}
