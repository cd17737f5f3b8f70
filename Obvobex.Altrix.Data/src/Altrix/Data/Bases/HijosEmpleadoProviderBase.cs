using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="HijosEmpleadoProviderBase"/> implementation.
	/// </summary>
	public class HijosEmpleadoProviderBase : HijosEmpleadoProviderBaseCore
	{
	
		#region Constructors
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="HijosEmpleadoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		public HijosEmpleadoProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	}
	
	
	///<summary>
	/// This class is the base class for any <see cref="HijosEmpleadoProviderBase"/> implementation.
	/// </summary>
	public class HijosEmpleadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.HijosEmpleado, Obvobex.Altrix.Model.HijosEmpleadoKey>
	{		
		#region Private Members

		private string _connectionString = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="HijosEmpleadoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		public HijosEmpleadoProviderBaseCore(string connectionString)
		{
			// The connection string is kept as given. Every call builds its database object from
			// it.
			_connectionString = connectionString;
		}
		#endregion Constructors
		
		#region Properties
		/// <summary>
		///		Gets or sets the connection string to be used by the Provider.
		///</summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		#endregion Properties

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.HijosEmpleado objects.</returns>
		public override TList<HijosEmpleado> GetAll(TransactionManager transactionManager)
		{
				// Create a Database object.
				SqlDatabase database = new SqlDatabase(_connectionString);
				
				// Create a command representing the stored procedure.
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HijosEmpleado_Get_List" );
					
				// Execute the command but first pipe it through our filter for futher processing if any.
				IDataReader reader = null;
				TList<HijosEmpleado> rows = new TList<HijosEmpleado>();
				
				try
				{
					this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
					// With a transaction manager the command joins its connection and transaction.
					// Otherwise it runs on a connection of its own built from the connection
					// string.
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					Fill(reader, rows);
					this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				}
				finally
				{
					// The reader is closed even if filling or an event handler throws.
					if (!(reader == null))
						reader.Close();
					commandWrapper = null;
				}
				return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <exception cref="EntityNotFoundException"/> 
		/// <exception cref="EntityConcurrencyException"/>
		/// <param name="key">Hijos Empleado Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.HijosEmpleadoKey key)
		{
			// The composite key carries only IdHijoEmpleado, which is all the delete procedure
			// needs.
			return Delete(transactionManager, key.IdHijoEmpleado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <exception cref="EntityNotFoundException"/> 
		/// <exception cref="EntityConcurrencyException"/>
		/// <param name="_idHijoEmpleado"></param>
		public bool Delete(int _idHijoEmpleado)
		{
			return Delete(null, _idHijoEmpleado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <exception cref="EntityNotFoundException"/> 
		/// <exception cref="EntityConcurrencyException"/>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idHijoEmpleado"></param>
		public bool Delete(TransactionManager transactionManager, int _idHijoEmpleado)
		{
			// Create a Database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a wrapper for the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HijosEmpleado_Delete");

			// Create Parameters		
			database.AddInParameter(commandWrapper, "@IdHijoEmpleado", DbType.Int32, _idHijoEmpleado);
			
			int results = 0;
			// The requesting event fires before execution, so handlers can inspect or alter the
			// command before it runs.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// No affected rows is reported as false rather than as an exception. Any nonzero count
			// converts to true.
			if (results == 0)
				return false;
				
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_HijosEmpleado_Empleados index.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.HijosEmpleado objects.</returns>
		public TList<HijosEmpleado> GetByIdEmpleado(string _idEmpleado)
		{
			// Passing a null transaction manager runs the query on its own connection.
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fk_HijosEmpleado_Empleados index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.HijosEmpleado objects.</returns>
		public TList<HijosEmpleado> GetByIdEmpleado(TransactionManager transactionManager, string _idEmpleado)
		{
			// Create a Database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a wrapper for the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HijosEmpleado_GetByIdEmpleado");
			TList<HijosEmpleado> rows = new TList<HijosEmpleado>();

			// Create Parameters		
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			
			// Execute the command but first pipe it through our filter for futher processing if any.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <exception cref="EntityNotFoundException"/> 
		/// <exception cref="EntityConcurrencyException"/>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Hijos Empleado Primary Key.</param>
		/// <returns></returns>
		public override HijosEmpleado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.HijosEmpleadoKey key)
		{
			return GetByIdHijoEmpleado(transactionManager, key.IdHijoEmpleado);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idHijoEmpleado"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public HijosEmpleado GetByIdHijoEmpleado(TransactionManager transactionManager, int _idHijoEmpleado)
		{
			// Create a Database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a wrapper for the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HijosEmpleado_GetByIdHijoEmpleado");
			TList<HijosEmpleado> rows = new TList<HijosEmpleado>();

			// Create Parameters		
			database.AddInParameter(commandWrapper, "@IdHijoEmpleado", DbType.Int32, _idHijoEmpleado);
			
			// Execute the command but first pipe it through our filter for futher processing if any.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdHijoEmpleado", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdHijoEmpleado", rows));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			
			// Zero rows means no match and yields null. Exactly one row is the result. More than
			// one row for a primary key raises a DataException instead of picking one arbitrarily.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fills a TList&lt;HijosEmpleado&gt; from a SqlDataReader.
		/// </summary>
		/// <param name="reader">The DataReader to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A collection of Obvobex.Altrix.Model.HijosEmpleado objects.</returns>
		public static TList<HijosEmpleado> Fill(IDataReader reader, TList<HijosEmpleado> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(HijosEmpleado));
			
			// List change notifications stay off while rows are added one by one and are switched
			// back on once the reader is exhausted.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				HijosEmpleado c = new HijosEmpleado();
				// Events are suppressed while the properties are populated so that loading from
				// the database does not look like user edits. They are switched back on only after
				// AcceptChanges has marked the entity unchanged.
				c.SuppressEntityEvents = true;
				// Column enum values are one-based while reader ordinals are zero-based, hence the
				// minus one. For example, an enum value of 1 reads ordinal 0. This only works if
				// the stored procedure returns its columns in the same order as the enum.
				c.IdHijoEmpleado = (System.Int32)reader[((int)HijosEmpleadoColumn.IdHijoEmpleado - 1)];
				// The original key is kept so that a later Update can find the row even if
				// IdHijoEmpleado has been changed in memory.
				c.OriginalIdHijoEmpleado = c.IdHijoEmpleado;
				c.IdEmpleado = (System.String)reader[((int)HijosEmpleadoColumn.IdEmpleado - 1)];
				c.Nombre = (reader.IsDBNull(((int)HijosEmpleadoColumn.Nombre - 1)))?null:(System.String)reader[((int)HijosEmpleadoColumn.Nombre - 1)];
				c.FechaNacimiento = (reader.IsDBNull(((int)HijosEmpleadoColumn.FechaNacimiento - 1)))?null:(System.DateTime?)reader[((int)HijosEmpleadoColumn.FechaNacimiento - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla item in customFields)
					{
						// Custom fields are looked up by column name, not position. Every
						// configured field must therefore be present in the result set, or
						// GetOrdinal throws.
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
		/// Refreshes the <see cref="HijosEmpleado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The entity</param>
		public static void RefreshEntity(IDataReader reader, HijosEmpleado entity)
		{
			// Only the first row is read. If the reader is empty, the entity is left untouched.
			// Custom fields are not refreshed here.
			if (!reader.Read()) return;
			
			entity.IdHijoEmpleado = (System.Int32)reader[((int)HijosEmpleadoColumn.IdHijoEmpleado - 1)];
			// The original key is read by column name while the other values are read by ordinal.
			entity.OriginalIdHijoEmpleado = (System.Int32)reader["IdHijoEmpleado"];
			entity.IdEmpleado = (System.String)reader[((int)HijosEmpleadoColumn.IdEmpleado - 1)];
			entity.Nombre = (reader.IsDBNull(((int)HijosEmpleadoColumn.Nombre - 1)))?null:(System.String)reader[((int)HijosEmpleadoColumn.Nombre - 1)];
			entity.FechaNacimiento = (reader.IsDBNull(((int)HijosEmpleadoColumn.FechaNacimiento - 1)))?null:(System.DateTime?)reader[((int)HijosEmpleadoColumn.FechaNacimiento - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="HijosEmpleado"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The entity</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.HijosEmpleado entity)
		{
			// Takes the first row of the first table. An empty table throws before the entity is
			// changed.
			DataRow dataRow = dataSet.Tables[ 0 ].Rows[0];
				
			entity.IdHijoEmpleado = (System.Int32)dataRow["IdHijoEmpleado"];
			entity.OriginalIdHijoEmpleado = (System.Int32)dataRow["IdHijoEmpleado"];
			entity.IdEmpleado = (System.String)dataRow["IdEmpleado"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.FechaNacimiento = Convert.IsDBNull(dataRow["FechaNacimiento"]) ? null : (System.DateTime?)dataRow["FechaNacimiento"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object </param>
		/// <param name="entity">Obvobex.Altrix.Model.HijosEmpleado object.</param>
		/// <param name="deep">Boolean. A flag to pull child relations.</param>
		/// <param name="childTypes">The <see cref="HijosEmpleado"/> type of child property you want to load.</param>
		/// <param name="innerList"><see cref="DeepSession"/> object for storing the already loaded type of entities.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.HijosEmpleado entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Empleados
			// The employee is fetched only when the session allows this relation and it has not
			// already been loaded. This keeps already loaded or repeated relations from being
			// fetched again.
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					// SkipChildren is set only for the nested load of the employee and reset right
					// after it.
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			//Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}	
		#endregion
		
		#region Find By Dynamic
		/// <summary>
		/// 	Gets rows from the datasource based on the specified filter parameters.
		/// </summary>
		/// <param name="parameters">Hijos Empleado filter parameters to query the SELECT on.</param>
		/// <param name="orderBy">Specifies a SQL ORDER BY clause to order the rows returned.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.HijosEmpleado objects.</returns>
		public override TList<HijosEmpleado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			//create instance of sql parameter collection 			
			SqlFilterParameterCollection sqlParams = null;
			
			//if the param collection is null, then
			if (parameters == null)
			{
				// then create a new instance
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				// else, get the actual object instance since it can be a different instance type
				sqlParams = parameters.GetParameters();
			}
			
			// Create a Database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a wrapper for the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HijosEmpleado_Find_Dynamic", typeof(HijosEmpleadoColumn), sqlParams, orderBy);
			
			// Create the Parameters
			foreach (SqlFilterParameter critParam in sqlParams)
			{
				// Each filter value is passed as a typed parameter rather than concatenated into
				// the SQL text.
				database.AddInParameter(commandWrapper, critParam.Name, critParam.DbType, critParam.GetValue());
			}
			
			TList<HijosEmpleado> rows = new TList<HijosEmpleado>();
			
			// Execute the command but first pipe it through our filter for futher processing if any.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region BulkInsert		
		/// <summary>
		/// Provides a bulk insert of entities via a collection.
		/// 
		/// For values to save properly either set the AutoGenerate field to False
		/// or set it to True and the timestamp fields to either a value
		/// or null respectively.
		/// 
		/// Serious performance speed increases (by batching up to the server)
		/// with your Monitoring Level set to None.
		/// </summary>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HijosEmpleado> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The bulk copy runs on the open transaction's own connection and transaction so
				// that its rows commit or roll back with the rest of the caller's work. Without a
				// transaction it opens a separate connection from the connection string.
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;			
				// CheckConstraints makes the server enforce table constraints during the copy
				// instead of skipping them.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, which allows up to six minutes for large batches.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "HijosEmpleado";
				
			//create our own data table and data mappings when copying columns
			DataTable dataTable = new DataTable();
			
			dataTable.Columns.Add("IdHijoEmpleado", System.Type.GetType("System.Int32") );
			dataTable.Columns["IdHijoEmpleado"].AllowDBNull = false;
			dataTable.Columns.Add("IdEmpleado", System.Type.GetType("System.String") );
			dataTable.Columns["IdEmpleado"].AllowDBNull = false;
			dataTable.Columns.Add("Nombre", System.Type.GetType("System.String") );
			dataTable.Columns["Nombre"].AllowDBNull = true;
			dataTable.Columns.Add("FechaNacimiento", System.Type.GetType("System.DateTime") );
			dataTable.Columns["FechaNacimiento"].AllowDBNull = true;
									
			bulkCopy.ColumnMappings.Add("IdHijoEmpleado", "IdHijoEmpleado" );
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			bulkCopy.ColumnMappings.Add("FechaNacimiento", "FechaNacimiento" );
			
			foreach (Obvobex.Altrix.Model.HijosEmpleado entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the collection are skipped, both here and when changes are accepted
				// below.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row[ "IdHijoEmpleado" ] = (object)entity.IdHijoEmpleado;
					row[ "IdEmpleado" ] = (object)entity.IdEmpleado;
					row[ "Nombre" ] = (object)entity.Nombre;
					// A missing birth date is written as DBNull because the column allows nulls
					// but a nullable without a value cannot be stored directly.
					row[ "FechaNacimiento" ] = entity.FechaNacimiento.HasValue ? (object)entity.FechaNacimiento : System.DBNull.Value;
					dataTable.Rows.Add( row );
				}
			}
			
			try
			{
				bulkCopy.WriteToServer( dataTable );
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer returns. If the copy throws, the
			// entities stay marked as Added.
			foreach (Obvobex.Altrix.Model.HijosEmpleado entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// accept changes here to make sure that an entity in the cache does not get saved again if  
					// the client calls update again			
					entity.OriginalIdHijoEmpleado = entity.IdHijoEmpleado;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.HijosEmpleado object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.HijosEmpleado object to insert.</param>
		/// <returns>A boolean indiciating if the insert succeed. You can get the new ID value by accessing the entity parameter.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.HijosEmpleado entity)
		{
			// Create a Database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a wrapper for the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HijosEmpleado_Insert");
		
			// The requesting event fires before the parameters are added, so handlers see a
			// command without its parameter values.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdHijoEmpleado", DbType.Int32, entity.IdHijoEmpleado);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@FechaNacimiento", DbType.DateTime, entity.FechaNacimiento.HasValue ? (object)entity.FechaNacimiento : System.DBNull.Value);

			TList<LineaTabla> _customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(HijosEmpleado));
			if (_customFields != null)
			{
				foreach (LineaTabla item in _customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from its field source. The insert procedure must declare a matching
					// parameter for every configured field.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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

			// The key sent to the database becomes the original key, so later updates can locate
			// this row.
			entity.OriginalIdHijoEmpleado = entity.IdHijoEmpleado;
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The result is true when the procedure reports at least one affected row.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.HijosEmpleado object to update.</param>
		/// <returns>A boolean indicating whether the update succeed.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.HijosEmpleado entity)
		{
			// Create a Database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a wrapper for the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HijosEmpleado_Update");
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdHijoEmpleado", DbType.Int32, entity.IdHijoEmpleado);
			// The stored procedure receives both the current key and the key as it was loaded.
			// This lets it locate the row when the primary key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdHijoEmpleado", DbType.Int32, entity.OriginalIdHijoEmpleado);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@FechaNacimiento", DbType.DateTime, entity.FechaNacimiento.HasValue ? (object)entity.FechaNacimiento : System.DBNull.Value);
			
			TList<LineaTabla> _customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(HijosEmpleado));
			if (_customFields != null)
			{
				foreach (LineaTabla item in _customFields)
				{
					// The same custom field parameters as the insert. The update procedure must
					// accept each of them.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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

			// After a successful write the stored key becomes the original, so a second Update
			// matches on the new value.
			entity.OriginalIdHijoEmpleado = entity.IdHijoEmpleado;
			
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// accept changes during an update or the entity will continue to stay marked as dirty.
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}

		#endregion	
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.HijosEmpleado object with criteria based of the child 
		/// property collections only N Level Deep using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.HijosEmpleado object to save.</param>
		/// <param name="childTypes">The <see cref="HijosEmpleado"/> type of child property you want to save.</param>
		/// <param name="innerList"><see cref="DeepSession"/> object for storing the already saved type of entities.</param>
		/// <returns>Success Flag.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.HijosEmpleado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region Empleados
			// The parent employee is saved first so that its key, which may be newly assigned, is
			// copied into IdEmpleado before this row is written.
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 

			// A live entity is saved before its children. A deleted one is saved only after them,
			// so that dependent rows are handled before the row they point to disappears.
			if (!entity.IsDeleted)
			{
				//save the entity
				Save(transactionManager, entity);
			}
			
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			//Fire all DeepSave Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			if(entity.IsDeleted)
			{
				//save the entity
				Save(transactionManager, entity);
			}

			deepHandles = null;

			return true;
		}
		#endregion
	} // end class
	#region HijosEmpleadoFilterBuilder
	
	/// <summary>
	/// Builds filter expressions over HijosEmpleado columns. The constructor flags are passed
	/// straight to the base builder.
	/// </summary>
	[System.CLSCompliant(true)]
	public class HijosEmpleadoFilterBuilder : SqlFilterBuilder<HijosEmpleadoColumn>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoFilterBuilder"/> class.
		///</summary>
		public HijosEmpleadoFilterBuilder() : base()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"></param>
		public HijosEmpleadoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"></param>
		///<param name="useAnd"></param>
		public HijosEmpleadoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion
	}
	#endregion
	
	#region HijosEmpleadoParameterBuilder
	
	/// <summary>
	/// Builds parameterized filters over HijosEmpleado columns for use with Find. The constructor
	/// flags are passed straight to the base builder.
	/// </summary>
	[System.CLSCompliant(true)]
	public class HijosEmpleadoParameterBuilder : ParameterizedSqlFilterBuilder<HijosEmpleadoColumn>
	{		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoParameterBuilder"/> class.
		///</summary>
		public HijosEmpleadoParameterBuilder() : base()
		{
		}
		///<summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"></param>
		public HijosEmpleadoParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		///<summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"></param>
		///<param name="useAnd"></param>
		public HijosEmpleadoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
		
	}
	#endregion
}
