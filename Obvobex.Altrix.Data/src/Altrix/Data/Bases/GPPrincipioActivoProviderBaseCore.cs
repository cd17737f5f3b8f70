using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Data.SqlTypes;
using DbType = System.Data.DbType;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPPrincipioActivoProviderBase"/> implementation. It implements 
	///	the common data access methods for this entity.
	///</summary>
	public class GPPrincipioActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPPrincipioActivo, Obvobex.Altrix.Model.GPPrincipioActivoKey>
	{
		#region Connection string
		private string _connectionString = String.Empty;
		public GPPrincipioActivoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}
		#endregion
		
		#region Get method
		
		///<summary>
		///	Returns all rows from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		///<returns>A <see cref="TList"/> instance of type <see cref="Obvobex.Altrix.Model.GPPrincipioActivo"/> instance.</returns>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPrincipioActivo> GetAll(TransactionManager transactionManager)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create Command
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPrincipioActivo_Get_List");
			
			// Load Data into List
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPrincipioActivo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPrincipioActivo>();
			try
			{
				// Send Notifications
				OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// Open reader
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				// Send Notifications
				OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "GetAll", rows));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;		
		}
		#endregion
		
		#region Delete Methods

		#region DeleteByKey
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///	Deletes based on the primary key(s) in the given key.
		///</remarks>
		///<returns>Returns true if operation suceeded, otherwise false.</returns>
		///<param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		///<param name="key">The primary key of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPrincipioActivoKey key)
		{
			return Delete(transactionManager, key.IdPrincipioActivo);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded, otherwise false.</returns>
		///<param name="_idPrincipioActivo">. Primary Key.</param>
		public bool Delete(int _idPrincipioActivo)
		{
			return Delete(null, _idPrincipioActivo);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded, otherwise false.</returns>
		///<param name="_idPrincipioActivo">. Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, int _idPrincipioActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPrincipioActivo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, _idPrincipioActivo);
			
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count means no row had this key; the result is false, not an exception.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any positive row count becomes true.
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#endregion
			
		#region GetByIdPrincipioActivo

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.GPPrincipioActivo"/> instance.</returns>
		public override Obvobex.Altrix.Model.GPPrincipioActivo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPrincipioActivoKey key)
		{
			return GetByIdPrincipioActivo(transactionManager, key.IdPrincipioActivo );
		}
		
		/// <summary>
		///		Gets rows from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="_idPrincipioActivo"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.GPPrincipioActivo"/> instance.</returns>
		public Obvobex.Altrix.Model.GPPrincipioActivo GetByIdPrincipioActivo(TransactionManager transactionManager, int _idPrincipioActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPrincipioActivo_GetByIdPrincipioActivo");
			
			TList<Obvobex.Altrix.Model.GPPrincipioActivo> rows = new TList<Obvobex.Altrix.Model.GPPrincipioActivo>();
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, _idPrincipioActivo);
			
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "GetByIdPrincipioActivo", rows));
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
				
				// Send Notifications
				OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "GetByIdPrincipioActivo", rows));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A null-safe lookup, the key matches zero or one row; more than one means the stored
			// procedure or table broke uniqueness, so it throws rather than pick a row
			// arbitrarily.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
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
		/// Fills a <see cref="TList"/> from a <see cref="IDataReader"/>.
		/// </summary>
		public static TList<Obvobex.Altrix.Model.GPPrincipioActivo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPPrincipioActivo> rows)
		{
			// Read once per call; every custom field must come back as a column with the same name
			// in the result set, or GetOrdinal throws.
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPPrincipioActivo));
			
			// disable list notifications
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPPrincipioActivo c = new Obvobex.Altrix.Model.GPPrincipioActivo();
				// Events are suppressed while the columns are assigned so loading does not mark
				// the entity changed or notify listeners; AcceptChanges then leaves it in an
				// unchanged state.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedures must return IdPrincipioActivo,
				// Nombre and Desactivado first and in this order; a NULL in any of them fails the
				// cast.
				c.IdPrincipioActivo = (System.Int32)reader[0];
				c.OriginalIdPrincipioActivo = c.IdPrincipioActivo;
				c.Nombre = (System.String)reader[1];
				c.Desactivado = (System.Boolean)reader[2];
				if (customColumns != null)
				{
					foreach (LineaTabla lc in customColumns)
					{
						c.CustomFields[lc.Campo] = reader.GetValue(reader.GetOrdinal(lc.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			// enable list notifications
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		#endregion
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.GPPrincipioActivo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/></param> 
		/// <param name="entity">Obvobex.Altrix.Model.GPPrincipioActivo</param> 
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPPrincipioActivo entity)
		{
			// With an empty reader the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.IdPrincipioActivo = (System.Int32)reader[0];
			entity.OriginalIdPrincipioActivo = (System.Int32)reader["IdPrincipioActivo"];
			entity.Nombre = (System.String)reader[1];
			entity.Desactivado = (System.Boolean)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.GPPrincipioActivo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance</param> 
		/// <param name="entity">Obvobex.Altrix.Model.GPPrincipioActivo</param> 
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPPrincipioActivo entity)
		{
			// Expects at least one table with at least one row; an empty result throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPrincipioActivo = (System.Int32)dataRow["IdPrincipioActivo"];
			entity.OriginalIdPrincipioActivo = (System.Int32)dataRow["IdPrincipioActivo"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.AcceptChanges();
		}
		
		#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child 
		/// property collections in this <see cref="IEntity"/> that are Entity types,
		/// to a certain level (<paramref name="deep">level</paramref>). 
		/// Use different deep load methods to achieve optimal performance.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPPrincipioActivo object.</param>
		/// <param name="deep">Boolean. True to deep load, false to shallow load (Only the main parent)</param>
		/// <param name="deepLoadType">Enumeration Obvobex.Altrix.Data.DeepLoadType. 
		/// Use <see cref="DeepLoadType.IncludeChildren"/> to entirely replace a property collection with the objects retrieved from the database.
		/// Use <see cref="DeepLoadType.ExcludeChildren"/> to retain any changes to the property collection and not execute subsequent queries if the 
		/// property is already set.
		/// </param>
		/// <param name="childTypes">Obvobex.Altrix.Model.GPPrincipioActivo Property Collection Type Array To Include or Exclude from deep load 
		/// specified by the <see cref="DeepLoadType"/> parameter.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that uniquely tracks all entities being deepsaved</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPrincipioActivo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
			{
				return;
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

 			#region GPComposicionMedicadoCollection
			// The session and load type decide whether this collection is loaded again, so an
			// already loaded graph is not fetched twice.
			if (CanDeepLoad(entity, "List<GPComposicionMedicado>|GPComposicionMedicadoCollection", deepLoadType, innerList))
			{
				entity.GPComposicionMedicadoCollection = DataRepository.GPComposicionMedicadoProvider.GetByIdPrincipioActivo(transactionManager, entity.IdPrincipioActivo);

				// Children are loaded one level here; deeper loading of their own relations only
				// happens when deep is set and at least one child exists.
				if (deep && entity.GPComposicionMedicadoCollection.Count > 0)
				{
					deepHandles.Add("GPComposicionMedicadoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPComposicionMedicado>) DataRepository.GPComposicionMedicadoProvider.DeepLoad,
					new object[] { transactionManager, entity.GPComposicionMedicadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call Deep Load Method for each property specified
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The deferred calls run after all collections are set, so each child load sees
				// the parent fully populated.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			deepHandles = null;
		}
		#endregion 
		
		#region Find
		
		#region Find By Parameters
		/// <summary>
		/// Finds rows by the given filter parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/></param> 
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance</param>		
		/// <param name="orderBy">GPPrincipioActivoColumn.XXX ASC|DESC</param>
		/// <returns>Returns a  TList of GPPrincipioActivo</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPrincipioActivo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			//Create a new list of parameters or use the parameters passed through
			SqlFilterParameterCollection param = parameters==null ? new SqlFilterParameterCollection() : parameters.GetParameters();
		
			// Create Instance of the Database class
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create Command Object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPrincipioActivo_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPPrincipioActivoColumn), param, orderBy);

			// Every filter becomes a named parameter on the dynamic procedure, so values are
			// passed as parameters, not inlined into the query text.
			foreach (SqlFilterParameter q in param)
			{
				database.AddInParameter(commandWrapper, q.Name, q.DbType, q.GetValue());
			}

			// Execute the query
			TList<Obvobex.Altrix.Model.GPPrincipioActivo> rows = new TList<Obvobex.Altrix.Model.GPPrincipioActivo>();
			
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "Find", rows));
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
				
				// Send Notifications
				OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "Find", rows));
				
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
	
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Inserts multiple rows into the DataSource with a bulk insert operation.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/></param> 
		/// <param name="entities">Obvobex.Altrix.Model.GPPrincipioActivo List to insert.</param> 
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPrincipioActivo> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// An open transaction is joined by reusing its connection and transaction; otherwise
			// the bulk copy opens its own connection and runs outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk load skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds, so six minutes for the whole batch.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPPrincipioActivo";

			DataTable dataTable = new DataTable();
			DataColumn dataColumn;

			// Create Column Mappings for IdPrincipioActivo
			dataColumn = dataTable.Columns.Add("IdPrincipioActivo", typeof(System.Int32));
			dataColumn.AllowDBNull = false;

			// Create Column Mappings for Nombre
			dataColumn = dataTable.Columns.Add("Nombre", typeof(System.String));
			dataColumn.AllowDBNull = false;

			// Create Column Mappings for Desactivado
			dataColumn = dataTable.Columns.Add("Desactivado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdPrincipioActivo", "IdPrincipioActivo");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Desactivado", "Desactivado");

			foreach (Obvobex.Altrix.Model.GPPrincipioActivo c in entities)
			{
				// Only entities in the Added state are copied; modified, unchanged and deleted
				// ones in the same list are skipped, and are neither written nor accepted
				// afterwards.
				if (c.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();

					dataRow["IdPrincipioActivo"] = (System.Int32)c.IdPrincipioActivo;
					dataRow["Nombre"] = (System.String)c.Nombre;
					dataRow["Desactivado"] = (System.Boolean)c.Desactivado;

					dataTable.Rows.Add(dataRow);
				}
			}
			
			// Added entities are accepted only after the write returns; if it throws, they stay
			// Added and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.GPPrincipioActivo c in entities)
			{
				if (c.EntityState == EntityState.Added)
				{
					c.OriginalIdPrincipioActivo = c.IdPrincipioActivo;
					c.AcceptChanges();
				}
			}
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.GPPrincipioActivo object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/></param> 
		/// <param name="entity">Obvobex.Altrix.Model.GPPrincipioActivo instance.</param> 
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPrincipioActivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPrincipioActivo_Insert");			
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, (int)entity.IdPrincipioActivo);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, (string)entity.Nombre);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, (bool)entity.Desactivado);
			
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPPrincipioActivo));
			if (customColumns != null)
			{
				foreach (LineaTabla lc in customColumns)
				{
					// Each custom field is sent as a parameter named after its column, so the
					// procedure must declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + lc.Campo, Obvobex.Altrix.Data.Utility.GetDbType(lc.IdCampoSource), entity.CustomFields[lc.Campo]);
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
			
			// The original key is reset so a later Update finds the row by the id just inserted.
			entity.OriginalIdPrincipioActivo = entity.IdPrincipioActivo;
			entity.AcceptChanges();
			
			// Send Notifications
			OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "Insert", entity));
			
			return (System.Boolean)Convert.ToBoolean(results);
		}
		
		#endregion
		
		
		#region Update Methods

		#region Update

		/// <summary>
		///		Updates a row in the DataSource.
		/// </summary>
		/// <remarks>
		/// Based on the primary key(s) of the parameter entity instance passed in.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/></param> 
		/// <param name="entity">Obvobex.Altrix.Model.GPPrincipioActivo instance</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPrincipioActivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPrincipioActivo_Update");			
			
			OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, (int)entity.IdPrincipioActivo);
			// Carries the key the row was loaded with, so the primary key itself can be changed:
			// with Id 7 loaded and changed to 9, the row with 7 is updated to 9.
			database.AddInParameter(commandWrapper, "@OriginalIdPrincipioActivo", DbType.Int32, (int)entity.OriginalIdPrincipioActivo);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, (string)entity.Nombre);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, (bool)entity.Desactivado);
			
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPPrincipioActivo));
			if (customColumns != null)
			{
				foreach (LineaTabla lc in customColumns)
				{
					// Same as in Insert: each custom field needs a matching procedure parameter.
					database.AddInParameter(commandWrapper, "@" + lc.Campo, Obvobex.Altrix.Data.Utility.GetDbType(lc.IdCampoSource), entity.CustomFields[lc.Campo]);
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
			
			// The original key is moved to the new value only after the update has run, because
			// the procedure uses @OriginalIdPrincipioActivo to find the row; setting it earlier
			// would make a key change look for the new id and update nothing.
			entity.OriginalIdPrincipioActivo = entity.IdPrincipioActivo;
			
			// Send Notifications
			OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return (bool)Convert.ToBoolean(results);
		}
		#endregion
	
	#endregion
	
	#region DeepSave Methods

		#region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPPrincipioActivo object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>	
		/// Use this method to Save the child 
		/// property collections in this <see cref="IEntity"/> that are Entity types,
		/// to a certain level (<paramref name="deep">level</paramref>). Use different deep save methods to achieve optimal performance.
		/// </remarks>
		/// 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPPrincipioActivo instance</param>		
		/// <param name="deepSaveType">Enumeration Obvobex.Altrix.Data.DeepSaveType. 
		/// Use <see cref="DeepSaveType.IncludeChildren"/> to entirely replace a property collection with the objects passed to the method.
		/// Use <see cref="DeepSaveType.ExcludeChildren"/> to retainany changes to the property collection and not execute subsequent queries if the 
		/// property is already set.
		/// </param>
		/// <param name="childTypes">Obvobex.Altrix.Model.GPPrincipioActivo Property Collection Type Array To Include or Exclude from deep load 
		/// specified by the <see cref="DeepSaveType"/> parameter.</param>
		/// <param name="innerList">Internal tracking list to trach deep saved objects.</param>		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPrincipioActivo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not saved and reports false.
			if (entity == null)
			{
				return false;
			}
			
			// Non-deleted parents are saved before their children so the children can point to a
			// row that exists; deleted parents are saved last, after the children below, so
			// dependent compositions are handled before the parent row goes.
			if (!entity.IsDeleted) 
			{
				Save(transactionManager, entity);
			}

			#region Local member variables

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#endregion 
			
			#region GPComposicionMedicadoCollection
			if (CanDeepSave(entity.GPComposicionMedicadoCollection, "List<GPComposicionMedicado>|GPComposicionMedicadoCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.GPComposicionMedicado tmpEntity in entity.GPComposicionMedicadoCollection)
				{
					// A child linked to a parent object takes that object's id, otherwise it takes
					// this entity's id; this runs after the parent save so a key set there is
					// copied down.
					if(tmpEntity.IdPrincipioActivoSource != null)
					{
						tmpEntity.IdPrincipioActivo = tmpEntity.IdPrincipioActivoSource.IdPrincipioActivo;
					}
					else
					{
						tmpEntity.IdPrincipioActivo = entity.IdPrincipioActivo;	
					}
				}
				
				// The child provider also runs when only removed items remain, so deletions in the
				// collection still reach the database even if the list is now empty.
				if (entity.GPComposicionMedicadoCollection.Count > 0 || entity.GPComposicionMedicadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPComposicionMedicadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPComposicionMedicado >) DataRepository.GPComposicionMedicadoProvider.DeepSave,
						new object[] { transactionManager, entity.GPComposicionMedicadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call Deep Save Method for each property specified
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Deletion is deferred until the children have been processed, matching the order
			// explained above.
			if (entity.IsDeleted) 
			{
				Save(transactionManager, entity);
			}

			deepHandles = null;
			
			return true;
		}		
		#endregion
	#endregion
	
			
	} // end class
	
	#region GPPrincipioActivoFilterBuilder
	
	/// <summary>
	/// Class that provides a Sql FilterBuilder for Obvobex.Altrix.Model.GPPrincipioActivo objects.
	/// </summary>
	[CLSCompliant(true)]
	public class GPPrincipioActivoFilterBuilder : SqlFilterBuilder<GPPrincipioActivoColumn> 
	{
		public GPPrincipioActivoFilterBuilder()
		{
		}

		public GPPrincipioActivoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		public GPPrincipioActivoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // end class
	#endregion
	
	#region GPPrincipioActivoParameterBuilder
	/// <summary>
	/// Class that provides a parameterizable SQL FilterBuilder for Obvobex.Altrix.Model.GPPrincipioActivo objects.
	/// </summary>
	[CLSCompliant(true)]
	public class GPPrincipioActivoParameterBuilder : ParameterizedSqlFilterBuilder<GPPrincipioActivoColumn>
	{
		public GPPrincipioActivoParameterBuilder()
		{
		}

		public GPPrincipioActivoParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		public GPPrincipioActivoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // end class
	#endregion	
}
