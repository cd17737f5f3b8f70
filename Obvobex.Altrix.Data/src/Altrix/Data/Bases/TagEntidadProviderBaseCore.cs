#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// The base class for Obvobex.Altrix.Data.SqlProviders.TagEntidadProviderCore which is intended to be overridden.
	///</summary>
	public class TagEntidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TagEntidad, Obvobex.Altrix.Model.TagEntidadKey>
	{
		#region Declarations	

		private string _connectionString;
		#endregion

		#region Construction
		
		///<summary>
		/// Constructs a new instance of the <see cref="TagEntidadProviderBaseCore"/> class.
		///</summary>
		public TagEntidadProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Methods

		#region	GetAll

		/// <summary>
		///		Retrieves all <see cref="Obvobex.Altrix.Model.TagEntidad"/> records
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<TagEntidad> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TagEntidad_Get_List");
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<TagEntidad> rows = new Obvobex.Altrix.Model.TList<TagEntidad>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection behind it is released.
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#endregion

		#region Delete Methods

		#region DeleteByKey
		
		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.TagEntidad"/> instance.
		/// </summary>
		/// <param name="key">
		///	A <see cref="Obvobex.Altrix.Model.TagEntidadKey"/> instance that references the entity to delete.
		/// </param>
		/// <returns>A <see cref="System.Boolean"/> instance.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TagEntidadKey key)
		{
			// Only the Id part of the key is used for the delete.
			return Delete(transactionManager, key.Id);
		}
		
		#endregion

		#region Delete using the SqlProvider - DeleteByPK
		
		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.TagEntidad"/> instance.
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _id)
		{
			return Delete(null, _id);
		}
		
		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.TagEntidad"/> instance.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		///		<para>Deletes based on the primary key(s).</para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, int _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TagEntidad_Delete");
			
			database.AddInParameter(cmd, "@Id", System.Data.DbType.Int32, _id);
			
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));

			// A delete that touches no row returns false instead of throwing, so a missing Id is
			// not an error here.
			if (results == 0)
			{
				return false;
			}
			cmd = null;
			return Convert.ToBoolean(results);
		}
		#endregion
				
		#endregion	

		#region Get By Foreign Key Functions
		
		#region GetByIdUsuario
		
		/// <summary>
		/// 	Gets TagEntidad objects from the datasource by IdUsuario foreign key.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TagEntidad objects.</returns>
		public Obvobex.Altrix.Model.TList<TagEntidad> GetByIdUsuario(string _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// <para>Gets TagEntidad objects from the datasource by IdUsuario foreign key.</para>
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TagEntidad objects.</returns>
		public Obvobex.Altrix.Model.TList<TagEntidad> GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TagEntidad_GetByIdUsuario");
			
			Obvobex.Altrix.Model.TList<TagEntidad> rows = new Obvobex.Altrix.Model.TList<TagEntidad>();
			
			database.AddInParameter(cmd, "@IdUsuario", System.Data.DbType.String, _idUsuario);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUsuario", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdUsuario", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		}
		#endregion		
		#endregion Get By Foreign Key Functions

		#region GetByPrimaryKey
		
		#region GetById
		
		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.TagEntidad"/> instance by its primary key(s).
		/// </summary>
		/// <param name="key">The primary key to look for.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.TagEntidad"/> class.</returns>
		public override Obvobex.Altrix.Model.TagEntidad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TagEntidadKey key)
		{
			// Only the Id part of the key is used for the lookup.
			return GetById(transactionManager, key.Id);
		}
		
		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.TagEntidad"/> instance by its primary key(s).
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.TagEntidad"/> class.</returns>
		public Obvobex.Altrix.Model.TagEntidad GetById(TransactionManager transactionManager, int _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TagEntidad_GetById");
			
			Obvobex.Altrix.Model.TList<TagEntidad> rows = new Obvobex.Altrix.Model.TList<TagEntidad>();
			
			database.AddInParameter(cmd, "@Id", System.Data.DbType.Int32, _id);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetById", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetById", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// A missing Id gives null, not an exception, so callers must check the result.
				return null;
			}
			else
			{
				// More than one row for a single Id means the key is not unique in the data, and
				// this is reported as a DataException instead of picking one row.
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		#endregion
		
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TagEntidad&gt; From a SqlDataReader.
		/// </summary>
		/// <param name="reader">The SqlDataReader to fill from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A TList&lt;TagEntidad&gt; with the updated rows.</returns>
		public static TList<TagEntidad> Fill(IDataReader reader, TList<TagEntidad> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TagEntidad));

			// List change events are turned off for the whole loop and turned back on at the end,
			// so listeners see one refresh instead of one event per row. If Read or a cast throws,
			// the flag stays false.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.TagEntidad c = new Obvobex.Altrix.Model.TagEntidad();
				c.SuppressEntityEvents = true;

				// Columns are read by position 0 to 6, so the stored procedure's column order must
				// stay Id, Fecha, IdUsuario, Entidad, EntidadId, Tag, Color. Reordering the select
				// list breaks these casts at run time.
				c.Id = (Int32)reader[0];
				c.Fecha = (DateTime)reader[1];
				// Only IdUsuario and Color are checked for DBNull; the other columns are cast
				// directly and throw InvalidCastException if the database returns NULL for them.
				c.IdUsuario = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Entidad = (System.String)reader[3];
				c.EntidadId = (System.String)reader[4];
				c.Tag = (System.String)reader[5];
				c.Color = (reader.IsDBNull(6))?null:(System.String)reader[6];

				
				// Load custom fields if any
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla item in customFields)
					{
						// Each custom field is looked up by name with GetOrdinal, which throws if
						// the result set lacks a column named by Campo. The procedure must return
						// every custom field configured for TagEntidad.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				
				
				// AcceptChanges runs while entity events are still suppressed, so a freshly read
				// entity starts unchanged and raises no change notifications for the values just
				// assigned.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TagEntidad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TagEntidad"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TagEntidad entity)
		{
			if (!reader.Read()) return;
			
			entity.Id = (Int32)reader[0];
			entity.Fecha = (DateTime)reader[1];
			entity.IdUsuario = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Entidad = (System.String)reader[3];
			entity.EntidadId = (System.String)reader[4];
			entity.Tag = (System.String)reader[5];
			entity.Color = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TagEntidad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TagEntidad"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TagEntidad entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (Int32)dataRow["Id"];
			entity.Fecha = (DateTime)dataRow["Fecha"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.Entidad = (System.String)dataRow["Entidad"];
			entity.EntidadId = (System.String)dataRow["EntidadId"];
			entity.Tag = (System.String)dataRow["Tag"];
			entity.Color = Convert.IsDBNull(dataRow["Color"]) ? null : (System.String)dataRow["Color"];
			entity.AcceptChanges();
		}		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		///	<para>Deep Loads the <see cref="Obvobex.Altrix.Model.TagEntidad"/> object with criteria based of the child 
		/// property collections for only the specified types.</para>
		///	<seealso cref="Obvobex.Altrix.Model.TagEntidad"/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. Set value to true to deep load child collections all the way down.</param>
		/// <param name="deepLoadType">Custom Enumeration. Set enum member to indicate to restrict list of child objects to include.</param>
		/// <param name="childTypes">Specify which child collections to include.</param>
		/// <param name="innerList"><see cref="DeepSession"/> object indicating which child objects have already been loaded to avoid circular references.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TagEntidad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
				return;
			
			#region IdUsuarioSource	- Usuarios.IdUsuario
			
			// The user is loaded only when it is not already attached, so an existing
			// IdUsuarioSource is never replaced by a fresh read.
			if
			(
				CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				 && entity.IdUsuarioSource == null
			)
			{
				// A null IdUsuario is looked up as an empty string, so the user lookup still runs
				// and its result decides whether IdUsuarioSource stays null.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
				
				if (deep && entity.IdUsuarioSource != null)
				{
					// SkipChildren is set around the nested load and cleared afterwards; an
					// exception inside that load leaves it set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			//Fire all DataLoaded Events for every child property
			Dictionary<string, KeyValuePair<Delegate, object>> deferredEvents = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is created empty just above, so this loop has nothing to invoke.
			foreach(KeyValuePair<Delegate, object> pair in deferredEvents.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deferredEvents = null;
		}
		#endregion		
		
		
		#region Find By DynamicParameters Methods

		/// <summary>
		///		Returns a typed collection of <see cref="Obvobex.Altrix.Model.TagEntidad"/> objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic parameter filters. You can supply null to get them all.</param>
		/// <param name="orderBy">
		/// Optional. Simple <see cref="String"/> OrderBy syntax (i.e. "Fecha DESC, Tag"). You can supply an empty <see cref="String"/> or null.
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TagEntidad objects.</returns>
		public override Obvobex.Altrix.Model.TList<TagEntidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection becomes an empty one, which requests all rows.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the filter parameters and orderBy together, and the same
			// parameters are then bound by name below, so each filter name must match what the
			// command text expects.
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TagEntidad_Find_Dynamic", typeof(Obvobex.Altrix.Model.TagEntidadColumn), sqlParams, orderBy);
			
			for (int i = 0; i < sqlParams.Count; i ++)
			{
			    SqlFilterParameter param = sqlParams[i];
			    database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<TagEntidad> rows = new Obvobex.Altrix.Model.TList<TagEntidad>();
			
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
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
		///	Bulk inserts a list of <c>TagEntidad</c> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities">List<TagEntidad> instance</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TagEntidad> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A transaction manager that exists but is not open falls back to a separate
			// connection, so the bulk copy then commits on its own outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy; by
				// default SqlBulkCopy skips them.
				bulkCopy = new SqlBulkCopy(connection, (SqlBulkCopyOptions.Default | SqlBulkCopyOptions.CheckConstraints), transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, (SqlBulkCopyOptions.Default | SqlBulkCopyOptions.CheckConstraints));
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "TagEntidad";

			DataTable dataTable = new DataTable();
			
			// The DataTable columns and the mappings below are matched by name, so a renamed table
			// column must be changed in both places.
			DataColumn Id = dataTable.Columns.Add("Id", typeof(System.Int32));
			Id.AllowDBNull = false;
			
			DataColumn Fecha = dataTable.Columns.Add("Fecha", typeof(System.DateTime));
			Fecha.AllowDBNull = false;
			
			DataColumn IdUsuario = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			IdUsuario.AllowDBNull = true;
			
			DataColumn Entidad = dataTable.Columns.Add("Entidad", typeof(System.String));
			Entidad.AllowDBNull = false;
			
			DataColumn EntidadId = dataTable.Columns.Add("EntidadId", typeof(System.String));
			EntidadId.AllowDBNull = false;
			
			DataColumn Tag = dataTable.Columns.Add("Tag", typeof(System.String));
			Tag.AllowDBNull = false;
			
			DataColumn Color = dataTable.Columns.Add("Color", typeof(System.String));
			Color.AllowDBNull = true;
			
			
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkCopy.ColumnMappings.Add("Entidad", "Entidad");
			bulkCopy.ColumnMappings.Add("EntidadId", "EntidadId");
			bulkCopy.ColumnMappings.Add("Tag", "Tag");
			bulkCopy.ColumnMappings.Add("Color", "Color");
			
			foreach (TagEntidad entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entries in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					// Create a new row
					DataRow row = dataTable.NewRow();
					// Id is copied from the entity, unlike Insert, which takes Id from the
					// database. Whether the server keeps this value depends on the table and the
					// copy options.
					row["Id"] = entity.Id;
					row["Fecha"] = entity.Fecha;
					// A null IdUsuario or Color is stored as DBNull; a null in a column marked
					// AllowDBNull false makes the row add throw before anything is sent.
					row["IdUsuario"] = entity.IdUsuario;
					row["Entidad"] = entity.Entidad;
					row["EntidadId"] = entity.EntidadId;
					row["Tag"] = entity.Tag;
					row["Color"] = entity.Color;
					dataTable.Rows.Add(row);
				}
			}

			// WriteToServer sends every collected row in one operation; if it throws, the loop
			// below never runs and no entity has its changes accepted.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Accept all changes after the the update was successful.
			foreach (TagEntidad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region "Class Specific Methods"

		#endregion
		
		#region "Custom Methods"
		
		#endregion
		
		#region Insert

		#region Insert - object

		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.TagEntidad"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TagEntidad"/> instance.</param>
		/// <returns>A <see cref="System.Boolean"/> instance.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TagEntidad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TagEntidad_Insert");
			
			// OnDataRequesting fires before any parameters are added, so handlers see a command
			// with no parameters yet, unlike Delete and the Get methods where parameters are set
			// first.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			database.AddOutParameter(cmd, "@Id", System.Data.DbType.Int32, 4);
			database.AddInParameter(cmd, "@Fecha", System.Data.DbType.DateTime, entity.Fecha);
			database.AddInParameter(cmd, "@IdUsuario", System.Data.DbType.String, entity.IdUsuario);
			database.AddInParameter(cmd, "@Entidad", System.Data.DbType.String, entity.Entidad);
			database.AddInParameter(cmd, "@EntidadId", System.Data.DbType.String, entity.EntidadId);
			database.AddInParameter(cmd, "@Tag", System.Data.DbType.String, entity.Tag);
			database.AddInParameter(cmd, "@Color", System.Data.DbType.String, entity.Color);
			
			// Set custom fields
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TagEntidad));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in customFields)
				{
					// Every custom field becomes an extra parameter named "@" plus Campo, so
					// TagEntidad_Insert must declare a matching parameter for each configured
					// field or the call fails.
					database.AddInParameter(cmd, "@" + item.Campo, Obvobex.Altrix.Data.Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			// The new key comes back through the @Id output parameter and is only readable after
			// the command has run. The cast fails if the procedure leaves @Id as NULL.
			object pkId_0 = database.GetParameterValue(cmd, "@Id");
				entity.Id = (int) pkId_0;
			entity.AcceptChanges();	
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			// Convert.ToBoolean is true for any nonzero row count, including counts above one
			// reported by the procedure.
			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion
		
		#region Update

		#region UpdateSingleRow
		/// <summary>
		///		Updates a <see cref="Obvobex.Altrix.Model.TagEntidad"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TagEntidad"/> instance.</param>
		/// <returns>A <see cref="System.Boolean"/> instance.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TagEntidad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TagEntidad_Update");
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			database.AddInParameter(cmd, "@Id", System.Data.DbType.Int32, entity.Id);
			database.AddInParameter(cmd, "@Fecha", System.Data.DbType.DateTime, entity.Fecha);
			database.AddInParameter(cmd, "@IdUsuario", System.Data.DbType.String, entity.IdUsuario);
			database.AddInParameter(cmd, "@Entidad", System.Data.DbType.String, entity.Entidad);
			database.AddInParameter(cmd, "@EntidadId", System.Data.DbType.String, entity.EntidadId);
			database.AddInParameter(cmd, "@Tag", System.Data.DbType.String, entity.Tag);
			database.AddInParameter(cmd, "@Color", System.Data.DbType.String, entity.Color);
			
			// Set custom fields
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TagEntidad));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in customFields)
				{
					// Same rule as Insert: TagEntidad_Update must accept one parameter per
					// configured custom field.
					database.AddInParameter(cmd, "@" + item.Campo, Obvobex.Altrix.Data.Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			// Changes are accepted even when no row was updated, so an entity whose Id matched
			// nothing is still marked unchanged; the false return value is the only signal.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
			
		}
		#endregion
		
		#endregion       
    
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.TagEntidad"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TagEntidad"/> instance</param>
		/// <param name="deepSaveType">Custom Enumeration. Set enum member to indicate to restrict list of child objects to include.</param>
		/// <param name="childTypes">Specify which child types to include.</param>
		/// <param name="innerList"><see cref="DeepSession"/> object used to hold a list child objects that have been processed.</param>
		/// <returns>Returns true if the entity was processed; false if it was null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TagEntidad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
			{
				return false;
			}
			
			#region IdUsuarioSource	- Usuarios.IdUsuario
			// The user is saved first so that its IdUsuario can be copied onto the tag before the
			// tag itself is written.
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
					
			// A live entity is saved before the deferred events and a deleted one after them, so
			// exactly one Save call runs for each entity.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			//Fire all DataLoaded Events for every child property
			Dictionary<string, KeyValuePair<Delegate, object>> deferredEvents = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deferredEvents.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deferredEvents = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
