#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PrioridadProviderBase"/> implementation.
	/// It exposes methods that retrieve data from the Prioridad table using SqlClient.
	///</summary>
	public class PrioridadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Prioridad, Obvobex.Altrix.Model.PrioridadKey>
	{	
		private string _connectionString;
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the PrioridadProviderBaseCore class.
		/// </summary>
		public PrioridadProviderBaseCore(String connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		
		///<summary>
		/// Gets or sets the connection string used by this provider.
		///</summary>
		public String ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		#endregion
		
		#region Custom Methods
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <remarks>
		///	Select All
		///	</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Prioridad objects.</returns>
		public override TList<Obvobex.Altrix.Model.Prioridad> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Prioridad_Get_List");	
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Prioridad> rows = new TList<Obvobex.Altrix.Model.Prioridad>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A supplied transaction manager runs the command on its connection and
				// transaction. Otherwise the database opens its own connection.
				if(transactionManager != null)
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
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}			
		
			return rows;
		}
		
		#region Delete Methods		

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPrioridad"></param>
		/// <remarks>
		/// Use this method when the primary key is not modified. 
		/// Deletes based on primary key
		///	</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PrioridadKey key)
		{
			return Delete(transactionManager, key.IdPrioridad);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPrioridad"></param>
		/// <remarks>
		/// Use this method when the primary key is not modified. 
		/// Deletes based on primary key
		///	</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _idPrioridad)
		{
			return Delete(null, _idPrioridad);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPrioridad"></param>
		/// <remarks>
		/// Use this method when the primary key is not modified. 
		/// Deletes based on primary key
		///	</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _idPrioridad)
		{	
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Prioridad_Delete");
		
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, _idPrioridad);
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
			// When no rows are affected the method returns false before the command reference is
			// cleared. Any positive count returns true.
			if(results == 0) { return false; }
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}

		#endregion
		
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idPrioridad"></param>
		/// <remarks>
		///	This Method Gets a row from the DataSource based on it's primary key. 
		///	It will always return row whether we deleted it from a previous 
		///		session or not
		///	</remarks>
		/// <returns>Returns an instance or <see cref="Prioridad"/>.</returns>
		public override Obvobex.Altrix.Model.Prioridad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PrioridadKey key)
		{
			return GetByIdPrioridad(transactionManager, key.IdPrioridad );
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_Prioridad_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPrioridad"></param>
		
		/// <returns>Returns an instance or <see cref="Prioridad"/>.</returns>
		public Obvobex.Altrix.Model.Prioridad GetByIdPrioridad(TransactionManager transactionManager, int _idPrioridad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Prioridad_GetByIdPrioridad");
			TList<Obvobex.Altrix.Model.Prioridad> rows = new TList<Obvobex.Altrix.Model.Prioridad>();
			
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, _idPrioridad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPrioridad", rows ));
			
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
		
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPrioridad", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			// More than one row for a single key is treated as a data error. No row returns null.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		
		#endregion
		
#region Fill Methods

		/// <summary>
		/// Fill the IDataReader to a TList&lt;Prioridad&gt; collection.
		/// </summary>
		/// <remarks>
		/// You might want to use this method if you are using the SqlCacheDependency.
		/// </remarks>
		public static TList<Obvobex.Altrix.Model.Prioridad> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Prioridad> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Prioridad));
			// List change notifications stay off for the whole read so that bound consumers are
			// not notified once per row. They are turned back on before the list is returned.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				// Entity events stay suppressed while the fields are filled. AcceptChanges then
				// marks the freshly read row as unchanged before events are turned back on.
				Prioridad c = new Prioridad();
				c.SuppressEntityEvents = true;
				// PrioridadColumn values are 1-based, so 1 is subtracted to get the reader
				// ordinal. This only holds while the procedure returns the columns in the same
				// order as the enum.
				c.IdPrioridad = (System.Int32)reader[((int)PrioridadColumn.IdPrioridad - 1)];
				c.OriginalIdPrioridad = c.IdPrioridad;
				c.Nombre = (System.String)reader[((int)PrioridadColumn.Nombre - 1)];
				c.Prioridad = (System.Int32)reader[((int)PrioridadColumn.Prioridad - 1)];
				// DescripcionPrioridad is the only nullable column. A database null becomes a null
				// string, while the other three casts throw on null.
				c.DescripcionPrioridad = (reader.IsDBNull(((int)PrioridadColumn.DescripcionPrioridad - 1)))?null:(System.String)reader[((int)PrioridadColumn.DescripcionPrioridad - 1)];
			   
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						// Each custom field is looked up by column name, not by position. The
						// result set must contain a column named by Campo, or GetOrdinal throws.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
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
		/// Refreshes the <see cref="Prioridad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Prioridad entity)
		{
			// An empty reader leaves the entity untouched, including its change state.
			if (!reader.Read()) 
				return;
			
			entity.IdPrioridad = (System.Int32)reader[((int)PrioridadColumn.IdPrioridad - 1)];
			// OriginalIdPrioridad is read by column name, while IdPrioridad uses the ordinal. Both
			// must resolve to the same column.
			entity.OriginalIdPrioridad = (System.Int32)reader["IdPrioridad"];
			entity.Nombre = (System.String)reader[((int)PrioridadColumn.Nombre - 1)];
			entity.Prioridad = (System.Int32)reader[((int)PrioridadColumn.Prioridad - 1)];
			entity.DescripcionPrioridad = (reader.IsDBNull(((int)PrioridadColumn.DescripcionPrioridad - 1)))?null:(System.String)reader[((int)PrioridadColumn.DescripcionPrioridad - 1)];
			entity.AcceptChanges();
		}
		#endregion
		
		#region Refresh Methods

		/// <summary>
		/// Refreshes the <see cref="Prioridad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Prioridad entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here instead
			// of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPrioridad = (System.Int32)dataRow["IdPrioridad"];
			entity.OriginalIdPrioridad = (System.Int32)dataRow["IdPrioridad"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Prioridad = (System.Int32)dataRow["Prioridad"];
			entity.DescripcionPrioridad = Convert.IsDBNull(dataRow["DescripcionPrioridad"]) ? null : (System.String)dataRow["DescripcionPrioridad"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Prioridad entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Dictionary<string, KeyValuePair<Delegate, object>> props
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#endregion Dictionary<string, KeyValuePair<Delegate, object>> props
			
			#region OTMCollection
			// Collections are gathered first and deep-loaded later through their providers.
			// CanDeepLoad with innerList guards against loading the same collection again in one
			// session.
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList)) 
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdPrioridad(transactionManager, entity.IdPrioridad);

				// Recursion is queued only when deep is set and rows exist, which skips the
				// provider calls for empty collections.
				if (deep && entity.OTMCollection.Count > 0)
				{
					props.Add("OTMCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.OTM>(DataRepository.OTMProvider.DeepLoad),
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region ProyectoCollection
			if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList)) 
			{
				entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByIdPrioridad(transactionManager, entity.IdPrioridad);

				if (deep && entity.ProyectoCollection.Count > 0)
				{
					props.Add("ProyectoCollection", new KeyValuePair<Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.Proyecto>(DataRepository.ProyectoProvider.DeepLoad),
						new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}// end if
			#endregion
			
		// Load properties marked to automatically load
		foreach(KeyValuePair<Delegate, object> del in props.Values) del.Key.DynamicInvoke((object[])del.Value);
		}
		#endregion
		
		#region "Find Methods"

		/// <summary>
		/// Find rows in the database that match the parameters passed.
		/// Use Find when you do not have a stored procedure defined for the filter you want to perform,
		/// otherwise you should use the stored procedure because they are faster.
		/// </summary>
		/// <param name="transactionManager">Current transaction</param>
		/// <param name="parameters">The search criteria to use to create the where clause.</param>
		/// <param name="orderBy">The sort criteria to use to create the order by clause.</param>
		/// <returns>Returns a collection that contains any rows that match the specified filter.</returns>
		public override TList<Obvobex.Altrix.Model.Prioridad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			SqlFilterParameterCollection paramCollection = null;
			
			// A null parameter set becomes an empty collection, which makes the dynamic find run
			// with no filter.
			if (parameters == null)
				paramCollection = new SqlFilterParameterCollection();
			else
				paramCollection = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Prioridad_Find_Dynamic", typeof(Obvobex.Altrix.Model.PrioridadColumn), paramCollection, orderBy);
			
			// Bind Sql Parameters for the stored procedure
			int count = paramCollection.Count;
			for (int i = 0; i < count; i++)
			{
				SqlFilterParameter item = paramCollection[i];
				// Each filter parameter is bound under the name the builder gave it. The generated
				// statement and the bound parameters must match one to one.
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			
			
			TList<Obvobex.Altrix.Model.Prioridad> rows = new TList<Obvobex.Altrix.Model.Prioridad>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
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
		
		
		/// <summary>
		/// Inserts a collection of <see cref="Prioridad"/> objects into the database in one SqlStatement
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="Prioridad"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Prioridad> entities)
		{
		
		 	SqlBulkCopy bc = null;
		 		
		 	// make sure connection is open
		 	if (transactionManager != null && transactionManager.IsOpen)
		 	{	
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
			 	bc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
		 	}
		 	else
		 	{
			 	bc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		 	}
		 			
		 	// The timeout is in seconds, so 360 allows six minutes for the copy.
		 	bc.BulkCopyTimeout = 360;
		 	bc.DestinationTableName = "Prioridad";
		 	
		 	// Create and set the column mappings.
		 	DataTable dataTable = new DataTable();
			DataColumn IdPrioridad = new DataColumn("IdPrioridad", typeof(System.Int32));
			dataTable.Columns.Add(IdPrioridad);
			IdPrioridad.AllowDBNull = false;
			
			DataColumn Nombre = new DataColumn("Nombre", typeof(System.String));
			dataTable.Columns.Add(Nombre);
			Nombre.AllowDBNull = false;
			
			DataColumn Prioridad = new DataColumn("Prioridad", typeof(System.Int32));
			dataTable.Columns.Add(Prioridad);
			Prioridad.AllowDBNull = false;
			
			DataColumn DescripcionPrioridad = new DataColumn("DescripcionPrioridad", typeof(System.String));
			dataTable.Columns.Add(DescripcionPrioridad);
			DescripcionPrioridad.AllowDBNull = true;
			
			bc.ColumnMappings.Add("IdPrioridad", "IdPrioridad" );
			bc.ColumnMappings.Add("Nombre", "Nombre" );
			bc.ColumnMappings.Add("Prioridad", "Prioridad" );
			bc.ColumnMappings.Add("DescripcionPrioridad", "DescripcionPrioridad" );
			foreach (Obvobex.Altrix.Model.Prioridad entity in entities)
			{
				// Only entities in the Added state are copied. Changed or unchanged entities in the
				// collection are not bulk-inserted.
				if (entity.EntityState == EntityState.Added)	// Select only added entities
				{
					DataRow row = dataTable.NewRow();
					row["IdPrioridad"] = entity.IdPrioridad;
					row["Nombre"] = entity.Nombre;
					row["Prioridad"] = entity.Prioridad;
					// A null DescripcionPrioridad is allowed because this column alone permits
					// nulls.
					row["DescripcionPrioridad"] = entity.DescripcionPrioridad;
					dataTable.Rows.Add(row);
				}
			}
			
			// All selected rows are sent in one WriteToServer call with constraint checking on. If
			// it throws, no entity reaches AcceptChanges below.
			try
			{
				bc.WriteToServer(dataTable);
			}
			finally
			{
				bc.Close();
			}

			// Remove events
			foreach (Obvobex.Altrix.Model.Prioridad entity in entities)
			{
				// Entities are re-selected by the same state test, so only the rows that were
				// written get their changes accepted.
				if (entity.EntityState == EntityState.Added)	// Select only added entities
				{
					entity.AcceptChanges();
				}
				
			}
		}
		
		#endregion
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="Prioridad"/> object into the database using a stored procedure.
		/// </summary>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Prioridad entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Prioridad_Insert");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity ));
		
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, ((Obvobex.Altrix.Model.PrioridadBase) entity).IdPrioridad);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, ((Obvobex.Altrix.Model.PrioridadBase) entity).Nombre);
			database.AddInParameter(commandWrapper, "@Prioridad", DbType.Int32, ((Obvobex.Altrix.Model.PrioridadBase) entity).Prioridad);
			database.AddInParameter(commandWrapper, "@DescripcionPrioridad", DbType.String, ((Obvobex.Altrix.Model.PrioridadBase) entity).DescripcionPrioridad);			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Prioridad));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					// Each custom field becomes an extra parameter named "@" plus Campo. The
					// stored procedure has to declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			((Obvobex.Altrix.Model.PrioridadBase) entity).OriginalIdPrioridad = ((Obvobex.Altrix.Model.PrioridadBase) entity).IdPrioridad;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity ));
				
			return System.Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates an existing row in the DataSource based on primary key using a stored procedure.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Prioridad entity)
		{	
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Prioridad_Update");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity ));
			
			database.AddInParameter(commandWrapper, "@IdPrioridad", DbType.Int32, ((Obvobex.Altrix.Model.PrioridadBase) entity).IdPrioridad);
			// The original key is sent beside the new one, which lets the procedure find the row
			// even when IdPrioridad itself was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdPrioridad", DbType.Int32, ((Obvobex.Altrix.Model.PrioridadBase) entity).OriginalIdPrioridad);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, ((Obvobex.Altrix.Model.PrioridadBase) entity).Nombre);
			database.AddInParameter(commandWrapper, "@Prioridad", DbType.Int32, ((Obvobex.Altrix.Model.PrioridadBase) entity).Prioridad);
			database.AddInParameter(commandWrapper, "@DescripcionPrioridad", DbType.String, ((Obvobex.Altrix.Model.PrioridadBase) entity).DescripcionPrioridad);			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Prioridad));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			((Obvobex.Altrix.Model.PrioridadBase) entity).OriginalIdPrioridad = ((Obvobex.Altrix.Model.PrioridadBase) entity).IdPrioridad;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Prioridad entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// The parent is saved first so that children written below can refer to its
			// IdPrioridad.
			if ( !entity.IsDeleted )
				// This is the main entity so go ahead and save it before it's children
				Save(transactionManager, entity);
			
			#region Dictionary<string, KeyValuePair<Delegate, object>> props
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#endregion Dictionary<string, KeyValuePair<Delegate, object>> props
			
			#region OTMCollection
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList)) 
			{
				// update non-enumerated parent property (One-To-Many)
				foreach(Obvobex.Altrix.Model.OTM item in entity.OTMCollection)
				{
					// A child that has its own IdPrioridadSource takes that parent's key.
					// Otherwise it takes this entity's key.
					if(item.IdPrioridadSource != null)
					{
						item.IdPrioridad = item.IdPrioridadSource.IdPrioridad;
					}
					else
					{
						item.IdPrioridad = entity.IdPrioridad;
					}
					
				}
				
				// The collection is queued even when it is empty but still holds deleted items, so
				// those deletions reach the database.
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					props.Add("OTMCollection", new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.OTM>(DataRepository.OTMProvider.DeepSave),
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ProyectoCollection
			if (CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList)) 
			{
				// update non-enumerated parent property (One-To-Many)
				foreach(Obvobex.Altrix.Model.Proyecto item in entity.ProyectoCollection)
				{
					if(item.IdPrioridadSource != null)
					{
						item.IdPrioridad = item.IdPrioridadSource.IdPrioridad;
					}
					else
					{
						item.IdPrioridad = entity.IdPrioridad;
					}
					
				}
				
				if (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0)
				{
					props.Add("ProyectoCollection", new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Proyecto>(DataRepository.ProyectoProvider.DeepSave),
						new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
	
			// Save child collections marked to automatically save
			foreach(KeyValuePair<Delegate, object> del in props.Values) del.Key.DynamicInvoke((object[])del.Value);

			// A deleted parent is removed only after its children have been saved or deleted, so
			// child rows no longer reference it.
			if ( entity.IsDeleted )
				// Inserting, Updating or bulk Inserting Methods marked this entity as dead
				// so delete it now after children have been deleted
				Save(transactionManager, entity);
			return true;
		}	
		#endregion
	} // end class	
}
