using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region Custom Using

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AuditSchemaProviderBaseCore"/> implementation.
	/// It inherits from the EntityProviderBase class, and
	/// implements all of the abstracts methods in the class
	/// using a call to the <see cref="DataRepository"/> object.
	/// </summary>
	public class AuditSchemaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AuditSchema, Obvobex.Altrix.Model.AuditSchemaKey>
	{		
		#region Private Members
		
		// Hold's Connectionstring.
		private string _connectionString;		

		#endregion
		
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditSchemaProviderBaseCore"/> class.
        /// </summary>
        public AuditSchemaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Every method builds a new SqlDatabase from this value on each call, so a change here
		/// applies to the next call and not to one already running.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		#endregion
		
		#region Methods

		#region GetAll
		
		/// <summary>
		/// 	Gets All AuditSchema objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of AuditSchema objects.</returns>
		public override TList<AuditSchema> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditSchema_Get_List");
						
			IDataReader reader = null;

			TList<AuditSchema> entityList = new TList<AuditSchema>();

			try
			{
				// The requesting event is raised before the command runs and the requested event
				// only after the list is filled, so the second event is not raised if the query
				// throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));

				// With no transaction manager the command runs on its own connection from the
				// connection string, outside any caller transaction.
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
				// The reader is closed even when filling fails, because it holds the connection
				// open until then.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region Delete
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditSchemaKey key)
		{
			// The key must not be null, because its IdAuditSchema is read before any call to the
			// database.
			return Delete(transactionManager, key.IdAuditSchema);
		}
		
			/// <summary>
			/// 	Deletes a row from the DataSource.
			/// </summary>
		/// <param name="_idAuditSchema">. Primary Key.</param>
		public bool Delete(long _idAuditSchema)
		{
			return Delete(null, _idAuditSchema);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAuditSchema">. Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, long _idAuditSchema)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditSchema_Delete");
			database.AddInParameter(commandWrapper, "@IdAuditSchema", DbType.Int64, _idAuditSchema);			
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
			// Zero rows affected means no row with this key existed, and the method reports that
			// as false.
			if (results == 0)
				return false;
			
			commandWrapper = null;
					
			// Any nonzero count is true, including a negative count such as -1 returned when row
			// counting is turned off in the procedure.
			return Convert.ToBoolean(results);
			
		}
		
		#endregion

       #region GetByIdTabla
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AuditSchema_Tabla02 index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AuditSchema objects.</returns>
		public  Obvobex.Altrix.Model.TList<AuditSchema> GetByIdTabla(System.Nullable<System.Int32> _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AuditSchema_Tabla02 index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AuditSchema objects.</returns>
		public  Obvobex.Altrix.Model.TList<AuditSchema> GetByIdTabla(TransactionManager transactionManager, System.Nullable<System.Int32> _idTabla)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditSchema_GetByIdTabla");
			
			TList<Obvobex.Altrix.Model.AuditSchema> entityList = new TList<Obvobex.Altrix.Model.AuditSchema>();
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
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

				// Fill the DataSource.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion
		
		#region GetByIdUsuario
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AuditSchema_Usuario03 index.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AuditSchema objects.</returns>
		public  Obvobex.Altrix.Model.TList<AuditSchema> GetByIdUsuario(System.String _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AuditSchema_Usuario03 index.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AuditSchema objects.</returns>
		public  Obvobex.Altrix.Model.TList<AuditSchema> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditSchema_GetByIdUsuario");
			
			TList<Obvobex.Altrix.Model.AuditSchema> entityList = new TList<Obvobex.Altrix.Model.AuditSchema>();
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", entityList));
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

				// Fill the DataSource.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion		

		#region Get By Index Functions
		
		#region Get
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.AuditSchema Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditSchemaKey key)
		{
			return GetByIdAuditSchema(transactionManager, key.IdAuditSchema);
		}
		#endregion
		
		#region GetByIdAuditSchema
		
		/// <summary>
		///	This method wrap the 'AuditSchema_GetByIdAuditSchema' stored procedure. 
		/// </summary>
		/// <param name="_idAuditSchema"> A <c>System.Int64</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. </param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.AuditSchema"/> instance.</returns>
		public Obvobex.Altrix.Model.AuditSchema GetByIdAuditSchema(TransactionManager transactionManager, System.Int64 _idAuditSchema)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditSchema_GetByIdAuditSchema");
			
			TList<Obvobex.Altrix.Model.AuditSchema> entityList = new TList<Obvobex.Altrix.Model.AuditSchema>();
			database.AddInParameter(commandWrapper, "@IdAuditSchema", DbType.Int64, _idAuditSchema);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAuditSchema", entityList));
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

				// Fill Collection
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAuditSchema", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Exactly one row gives the entity, and no row gives null, so callers must check for
			// null rather than catch an exception when the key is absent.
			if ( entityList.Count == 1 )
			{				
				return entityList[0];
			}
			else if ( entityList.Count == 0 )
			{
				return null;
			}
			
			// More than one row for a primary key value means the procedure or data no longer
			// match the key, so this throws instead of picking one.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		#endregion

		#region Fill By Function
		/// <summary>
		/// Fill a TList&lt;AuditSchema&gt; From a pre-opened DataReader.
		/// </summary>
		/// <remarks>This Function should only be called internally by other functions in this class</remarks>
		/// <param name="reader">A pre-opened <see cref="IDataReader"/> object.</param>
		/// <param name="rows"><see cref="TList"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AuditSchema objects.</returns>
		public static TList<AuditSchema> Fill(IDataReader reader, TList<AuditSchema> rows)
		{
			// get the custom fields for this entity
			TList<LineaTabla> tempList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditSchema));

			// List change events are held back while rows are added one by one and raised again
			// after the reader is exhausted, so listeners see one finished load instead of one
			// event per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				AuditSchema c = new AuditSchema();
				// Entity events are held back while the fields are set from the reader, then
				// turned back on once the entity is marked unchanged.
				c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 6, so the procedures feeding this method must
				// return IdAuditSchema, Fecha, IdUsuario, IdTabla, QuerySql, Descripcion and
				// Version in that order.
				c.IdAuditSchema = (System.Int64)reader[0];
				// The loaded key is kept as the original key so that Update can locate the row
				// through @OriginalIdAuditSchema even if IdAuditSchema is changed later.
				c.OriginalIdAuditSchema = c.IdAuditSchema;
				c.Fecha = (System.DateTime)reader[1];
				c.IdUsuario = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdTabla = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.QuerySql = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.Descripcion = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.Version = (reader.IsDBNull(6))?null:(System.String)reader[6];
				// With no custom fields configured the list is null and only the seven fixed
				// columns are read.
				if (tempList != null)
				{				
					foreach (LineaTabla lt in tempList)
					{
						// Custom fields are read by column name, so every configured custom field
						// must come back as a column from the procedure, or GetOrdinal throws.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later save does
				// not treat values read from the database as edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
		
			return rows;
		}
		#endregion

		#region Refresh

		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AuditSchema"/> object from 
		/// the database using its identifier fields.
		///</summary>
		public static void RefreshEntity(IDataReader reader, AuditSchema entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read())
				return;

			entity.IdAuditSchema = (System.Int64)reader[0];
			// The original key is read by column name here while the key itself is read by
			// position, so both must refer to the same column.
			entity.OriginalIdAuditSchema = (System.Int64)reader["IdAuditSchema"];
			entity.Fecha = (System.DateTime)reader[1];
			entity.IdUsuario = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdTabla = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.QuerySql = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Descripcion = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Version = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AuditSchema"/> object from 
		/// the database using its identifier fields.
		///</summary>
		public static void RefreshEntity(DataSet dataSet, AuditSchema entity)
		{
			// This assumes the first table has at least one row and throws otherwise, and only
			// that first row is used.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdAuditSchema = (System.Int64)dataRow["IdAuditSchema"];
			entity.OriginalIdAuditSchema = (System.Int64)dataRow["IdAuditSchema"];
			entity.Fecha = (System.DateTime)dataRow["Fecha"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Int32?)dataRow["IdTabla"];
			entity.QuerySql = Convert.IsDBNull(dataRow["QuerySql"]) ? null : (System.String)dataRow["QuerySql"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.Version = Convert.IsDBNull(dataRow["Version"]) ? null : (System.String)dataRow["Version"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AuditSchema"/> object</param>
		/// <param name="deep">Boolean. True if the Deep Recursive property (in nettiers or model.xsd configuration) is true.</param>
		/// <param name="deepLoadType">DeepLoad type you're asking for. Possibility to remove entities of an EntityCollection, and make the DeepLoad less painfull. Use a custom DeepLoadType or the generated one in the specific base class.</param>
		/// <param name="childTypes">It is better (but not mandatory) to define it before the DeepLoad, if you want to remove EntityCollection with DeepLoadKey.DeepLoadItemRemoveType set to DeleteDeepLoadItem define your filter by DynamicName Property.</param>
		///<remarks></remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditSchema entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region Tabla

			// Load Parent Key
			if ((CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList)) && entity.IdTablaSource == null)
			{
				// A null IdTabla is looked up as 0, so an entity with no table still triggers one
				// lookup.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla ??  0);
				
				if (deep && entity.IdTablaSource != null)
				{
					// Children are skipped while the parent table record is deep loaded and
					// allowed again afterwards, so the load does not walk back down from the
					// parent.
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren= false;
				}
				
			}
			#endregion 
			
			#region Usuarios
			// Load Parent Key
			if ((CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList)) && entity.IdUsuarioSource == null)
			{
				// A null IdUsuario is looked up as an empty string, so an entity with no user
				// still triggers one lookup.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ??  string.Empty);
				
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren= false;
				}
				
			}
			#endregion 
			Dictionary<string, KeyValuePair<Delegate, object>> databaseRelationInformationList = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			foreach(KeyValuePair<Delegate, object> element in databaseRelationInformationList.Values)
			{
				element.Key.DynamicInvoke((object[])element.Value);
			}
		}
		#endregion
		
		#region Find

		#region Find
		
		/// <summary>
		/// 	Finds rows from the DataSource using dynamic parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">A <see cref="string"/> value that we want to sort.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AuditSchema objects.</returns>
		public override TList<AuditSchema> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameter = null;
			// A null parameter collection is treated as no filter, which returns every row.
			if (parameters == null)
			{
				sqlFilterParameter = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameter = parameters.GetParameters();
			}

			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			// The filter and sort order are built into the command from the AuditSchemaColumn
			// names, and the values are added as parameters in the loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditSchema_Find_Dynamic", typeof(Obvobex.Altrix.Model.AuditSchemaColumn), sqlFilterParameter, orderBy);
			
			for (int i = 0; i < sqlFilterParameter.Count; i++)
			{
				SqlFilterParameter param = sqlFilterParameter[i];
				// Each filter value goes in as a typed parameter under the name the filter builder
				// gave it, so those names must match the ones placed in the command text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
						

			TList<Obvobex.Altrix.Model.AuditSchema> entityList = new TList<Obvobex.Altrix.Model.AuditSchema>();
		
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

				// Fill collection
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion

		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// 	Inserts a collection of <see cref="Obvobex.Altrix.Model.AuditSchema"/> objects into the database in a single transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="Obvobex.Altrix.Model.AuditSchema"/> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.AuditSchema> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// present and open; otherwise it opens its own connection and its rows are not part of
			// that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is 360 seconds, that is six minutes, for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "AuditSchema";

			DataTable dataTable = new DataTable();
			DataColumn column;
			DataRow row;			
			//Add the columns.
			
			// Column IdAuditSchema
			column = dataTable.Columns.Add("IdAuditSchema", typeof ( System.Int64 ));
			column.AllowDBNull = false;
			
			// Column Fecha
			column = dataTable.Columns.Add("Fecha", typeof ( System.DateTime ));
			column.AllowDBNull = false;
			
			// Column IdUsuario
			column = dataTable.Columns.Add("IdUsuario", typeof ( System.String ));
			column.AllowDBNull = true;
			
			// Column IdTabla
			column = dataTable.Columns.Add("IdTabla", typeof ( System.Int32 ));
			column.AllowDBNull = true;
			
			// Column QuerySql
			column = dataTable.Columns.Add("QuerySql", typeof ( System.String ));
			column.AllowDBNull = true;
			
			// Column Descripcion
			column = dataTable.Columns.Add("Descripcion", typeof ( System.String ));
			column.AllowDBNull = true;
			
			// Column Version
			column = dataTable.Columns.Add("Version", typeof ( System.String ));
			column.AllowDBNull = true;
			
				// Columns are mapped by name, so each DataTable column name must match a column of
				// the AuditSchema table.
				bulkCopy.ColumnMappings.Add("IdAuditSchema", "IdAuditSchema" );
				bulkCopy.ColumnMappings.Add("Fecha", "Fecha" );
				bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario" );
				bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
				bulkCopy.ColumnMappings.Add("QuerySql", "QuerySql" );
				bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
				bulkCopy.ColumnMappings.Add("Version", "Version" );
				foreach (Obvobex.Altrix.Model.AuditSchema entity in entities)
				{
					// Only entities in the Added state are copied; changed, deleted or unchanged
					// entities in the same list are ignored by this method.
					if (entity.EntityState == EntityState.Added)
					{
				row = dataTable.NewRow();
				row["IdAuditSchema"] = entity.IdAuditSchema;
				row["Fecha"] = entity.Fecha;
				row["IdUsuario"] = entity.IdUsuario;
				// The nullable IdTabla is turned into DBNull when it has no value, because a
				// DataRow column cannot take a null Nullable directly.
				row["IdTabla"] = entity.IdTabla.HasValue ? (object) entity.IdTabla : System.DBNull.Value;
				row["QuerySql"] = entity.QuerySql;
				row["Descripcion"] = entity.Descripcion;
				row["Version"] = entity.Version;
					dataTable.Rows.Add(row);
					}
				}


			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Entities are marked unchanged only after WriteToServer returns, so if the copy
			// throws they stay in the Added state and can be sent again.
			foreach (Obvobex.Altrix.Model.AuditSchema entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdAuditSchema = entity.IdAuditSchema;
					entity.AcceptChanges();
				}
			}		
		}
		#endregion
		
		#region Custom Methods

		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Saves a record into the AuditSchema table.
		/// </summary>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditSchema entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditSchema_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
				// IdAuditSchema is passed in by the caller, so the key must already be set on the
				// entity before Insert.
				database.AddInParameter(commandWrapper, "@IdAuditSchema", DbType.Int64, entity.IdAuditSchema);
				database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
				database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
				// A missing IdTabla is sent as DBNull rather than as a null object.
				database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla.HasValue ? (object) entity.IdTabla : System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@QuerySql", DbType.String, entity.QuerySql);
				database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
				database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			// add custom fields to parameters list. Any new custom fields added will also need to be added here.
			// get the custom fields for this entity
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditSchema));
			if (customFields != null)
			{				
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its field name, so the
					// insert procedure must declare a parameter of that name for every configured
					// custom field.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);				
				}
			};
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			// After the insert the stored key becomes the original key, so a following Update on
			// the same entity finds this row.
			entity.OriginalIdAuditSchema = entity.IdAuditSchema;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true for any nonzero row count, so a procedure that runs with row
			// counting off and returns -1 still reports success.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates an existing row in the AuditSchema table.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditSchema entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditSchema_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
				database.AddInParameter(commandWrapper, "@IdAuditSchema", DbType.Int64, entity.IdAuditSchema);
				// The original key identifies the row to change, while @IdAuditSchema carries the
				// possibly new key value.
				database.AddInParameter(commandWrapper, "@OriginalIdAuditSchema", DbType.Int64, entity.OriginalIdAuditSchema);
				database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
				database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
				database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla.HasValue ? (object) entity.IdTabla : System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@QuerySql", DbType.String, entity.QuerySql);
				database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
				database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			// add custom fields to parameters list. Any new custom fields added will also need to be added here.
			// get the custom fields for this entity
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditSchema));
			if (customFields != null)
			{				
				foreach (LineaTabla customField in customFields)
				{
					// As with Insert, the update procedure must accept one parameter per
					// configured custom field, named after the field.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);				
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

			// Once the row is updated, the current key becomes the original key for any later
			// update.
			entity.OriginalIdAuditSchema = entity.IdAuditSchema;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged only after the requested event, so listeners of that
			// event still see it in its changed state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
			
		}
		#endregion
	
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.AuditSchema object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// 	Deep Save method is a powerfull tools for the data developper, but one of the most dangerous. 
		/// 	It can save an entire object hierarchy. But it can launch a lots of INSERT, UPDATE or DELETE operation.
		/// 	We advice to avoid this method on EntityCollection with a huge probability to grow. This method allows
		/// 	you to see all the queries in debug mode with .NET.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AuditSchema"/> instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method we want to use.</param>
		/// <param name="childTypes">It is better (but not mandatory) to define it before the DeepSave, if you want to define filter by DynamicName Property.</param>
		///<returns>Returns true if save succeed.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditSchema entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			bool retval = true;
			#region Tabla

			// The parent table record is saved first and its key copied into IdTabla, so the audit
			// row is written with the key the parent was saved under.
			if ( CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) && entity.IdTablaSource != null)
			{			
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region Usuarios

			// The parent user record is saved first and its IdUsuario copied over, for the same
			// reason as the table record.
			if ( CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{			
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
		
			#region Save Parent Properties

			// Save current entity
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<Delegate, object>> databaseRelationInformationList = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			foreach(KeyValuePair<Delegate, object> element in databaseRelationInformationList.Values)
			{
				element.Key.DynamicInvoke((object[])element.Value);
			}

			if (entity.IsDeleted)
			{
				// A deleted entity is saved last so that it is removed after the parent records
				// have been handled.
				Save(transactionManager, entity);
				
				databaseRelationInformationList = null;
			}
			#endregion
			
			// Success here only reflects that the method reached its end; the results of the
			// individual Save calls are not examined.
			return retval;
		}
		#endregion
	
		#endregion
	}
	
	#region AuditSchemaFilterBuilder

	/// <summary>
	/// Used to create a filter for the AuditSchema type of objects when querying data from the data source.
	/// </summary>
	/// <remarks>
	/// The constructor takes an argument that is the <see cref="AuditSchemaColumn"/> enumeration. When you call the <see cref="FilterBuilder.GetParameters()"/>
	/// method once you have completed building your criteria, an <see cref="IFilterParameterCollection"/> is returned containing all the parameters needed to issue a
	/// filtered command against your datasource
	/// </remarks>
	[CLSCompliant(true)]
	public class AuditSchemaFilterBuilder : SqlFilterBuilder<AuditSchemaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaFilterBuilder"/> class.
		/// </summary>
		public AuditSchemaFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">A Boolean value specified whether or not to generate case insensitive queries</param>
		public AuditSchemaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">A Boolean value specified whether or not to generate case insensitive queries</param>
		/// <param name="useAnd">Specify whether the filter uses a logical AND</param>
		public AuditSchemaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
	#endregion
}
