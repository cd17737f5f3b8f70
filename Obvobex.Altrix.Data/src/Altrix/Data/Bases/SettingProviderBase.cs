using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SettingProviderBase"/> implementation. It exposes methods to query the 
	/// data store and return one or more <see cref="Setting"/> objects.
	///</summary>
	/// <remarks>
	/// The Entity used in the construction of the provider dictates which set of methods will be generated.
	///<br />When the Source Entity is of type <b>DbTableSource</b> 
	///the following methods are generated: Get, GetAll, Save, Update, Delete, Find.
	///<br />When the Source Entity is of type <b>DbViewSource</b> 
	///only Get and Find methods will be generated, regardless of the Entity IsReadOnly property.
	///<br />When the Source Entity is of type <b>DbStoredProcedureSource</b> 
	///only Get and Find methods will be generated, if and only if the Entity IsReadOnly setting is True. Update, 
	///Delete and Save methods will NOT be generated. 
	///<br />When the source Entity is of type <b>UserDefinedSource</b> no methods will be generated. Only constructors and
	///the LoadFromSql methods, if enabled.
	///</remarks>
	public class SettingProviderBase : SettingProviderBaseCore
	{
        /// <summary>
        /// Passes the connection string to the core class unchanged. Each data call opens its
        /// connections from it.
        /// </summary>
        public SettingProviderBase(string connectionString) : base(connectionString)
        {
        }
    }
	
	///<summary>
	/// This class is the base class for any <see cref="SettingProviderBase"/> implementation. It exposes methods to query the 
	/// data store and return one or more <see cref="Setting"/> objects.
	///</summary>
	/// <remarks>
	/// The Entity class used in the construction of the provider dictates which set of methods will be generated.
	///<br />When the Source Entity is of type <b>DbTableSource</b> 
	///the following methods are generated: Get, GetAll, Save, Update, Delete, Find.
	///<br />When the Source Entity is of type <b>DbViewSource</b> 
	///only Get and Find methods will be generated, regardless of the Entity IsReadOnly property.
	///<br />When the Source Entity is of type <b>DbStoredProcedureSource</b> 
	///only Get and Find methods will be generated, if and only if the Entity IsReadOnly setting is True. Update, 
	///Delete and Save methods will NOT be generated. 
	///<br />When the source Entity is of type <b>UserDefinedSource</b> no methods will be generated. Only constructors and
	///the LoadFromSql methods, if enabled.
	///<br /> 
	///</remarks>
	public class SettingProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Setting, Obvobex.Altrix.Model.SettingKey>
	{
        #region Private variables

        /// <summary>
        /// Each call builds a fresh SqlDatabase from this string. There is no connection or command
        /// shared between calls.
        /// </summary>
        private string _connectionString;
        #endregion
        public SettingProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }

        #region Properties

        public string ConnectionString
        {
            get { return _connectionString; }
            // Changing this affects only calls made afterwards. Commands already running keep the
            // database object they were built with.
            set { _connectionString = value; }
        }

        #endregion

        #region Get By Index Functions
        #region GetAll

        ///<summary>
        /// Gets All rows from the datasource.
        ///</summary>
        ///<remarks>
        ///An overload GetAll(<see cref="TransactionManager"/> transactionManager) or a parameterless overload GetAll() does exist, if the table used to create this procedure has less than 150 columns. The SQL Query or the Stored Procedure is executed inside a <see cref="ITransactionManager"/>. Use that method when you have a TransactionManager that has to cover your query and if you want to retrieved large amounts of rows.
        ///</remarks>

        public override TList<Setting> GetAll(TransactionManager transactionManager)
        {

            // GetAll runs the stored procedure with no parameters and takes no filter, so every
            // row in the table is read into memory at once.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Setting_Get_List");
            IDataReader reader = null;
            TList<Setting> entityList = new TList<Setting>();
            try
            {

                // bind source before request
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
                // With a transaction manager, the reader runs on the caller's connection and
                // transaction. It then sees uncommitted changes made in that transaction. Without
                // one, the SqlDatabase path runs the command on its own connection.
                if (transactionManager != null)
                {

                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, entityList);
                // fired after the request
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));

            }
            finally
            {
                // The reader is closed in finally so its connection is released even when Fill
                // throws partway through. In that case OnDataRequested is not raised, and the list
                // holds only the rows read so far.
                if (reader != null) reader.Close();

                commandWrapper = null;
            }

            return entityList;
        }


        #endregion


        #endregion


        #region Delete Functions
        //Delete

        /// <summary>
        ///	Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <param name="key">This Entity Key instance provides the <see cref="T:Obvobex.Altrix.Model.Setting"/> to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SettingKey key)
        {
            // The key must not be null. Its IdSetting is read directly, so a null key throws
            // before any database work.
            return Delete(transactionManager, key.IdSetting);

        }

        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(long _idSetting)
        {
            // A null transaction manager means the delete runs outside any caller transaction.
            return Delete(null, _idSetting);
        }

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(TransactionManager transactionManager, long _idSetting)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Setting_Delete");

            // The key is sent as Int64 to match the long IdSetting column.
            database.AddInParameter(commandWrapper, "@IdSetting", DbType.Int64, _idSetting);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));  // fires the event
            int results = 0;
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));  // fires the event
            // Zero rows affected returns false, which includes an id that does not exist. Any
            // non-zero count returns true below. This includes the -1 that ADO.NET reports when
            // the procedure suppresses row counts.
            if (results == 0)	// No Records Affected
                return false;

            commandWrapper = null;
            return Convert.ToBoolean(results);
        }

        #endregion

        #region GetByIdUsuario

        ///<summary>
        /// Gets rows from the datasource based on the IX_SETTING_IDUSUARIO index.
        ///</summary>
        public TList<Setting> GetByIdUsuario(string _idUsuario)
        {
            // Runs outside any transaction. The result is a list because several settings can
            // share one user id.
            return GetByIdUsuario(null, _idUsuario);
        }

        ///<summary>
        /// Gets rows from the datasource based on the IX_SETTING_IDUSUARIO index.
        ///</summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
        public TList<Setting> GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Setting_GetByIdUsuario");
            TList<Setting> entityList = new TList<Setting>();

            // The user id is bound as a Unicode string parameter. The procedure, not this code,
            // decides how matching and case are handled.
            database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
            // bind source before request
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
                Fill(reader, entityList);
                // fired after the request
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


        #region Get from Many To Many Relationship Functions

        #endregion

        #region Get By Foreign Key Functions

        #endregion

        #region Fetch By Stored Procedure Functions

        /// <summary>
        /// 	Gets rows from the datasource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
        /// <param name="key"> Obvobex.Altrix.Model.SettingKey</param>
        /// <remarks>Based on the PK_Setting index.</remarks>
        /// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Setting"/> class.</returns>
        public override Obvobex.Altrix.Model.Setting Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SettingKey key)
        {
            // Delegates to the primary-key lookup. It returns null when no row matches, so callers
            // must check the result.
            return GetByIdSetting(transactionManager, key.IdSetting);
        }

        /// <summary>
        /// Gets rows from the datasource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
        /// <param name="_nombre"> A <c>string</c> instance.</param>
        /// <param name="_idUsuario"> A <c>string</c> instance.</param>
        /// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.Setting"/> instances.</returns>
        public TList<Setting> GetByNombreIdUsuario(TransactionManager transactionManager, string _nombre, string _idUsuario)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);

            // Name and user together are not treated as unique here. The method returns every
            // matching row, and the list may be empty.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Setting_GetByNombreIdUsuario");

            TList<Setting> entityList = new TList<Setting>();

            database.AddInParameter(commandWrapper, "@Nombre", DbType.String, _nombre);
            database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
            // bind source before request
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNombreIdUsuario", entityList));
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
                // fired after the request
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNombreIdUsuario", entityList));
            }
            finally
            {
                if (reader != null) reader.Close();

                commandWrapper = null;
            }
            return entityList;
        }

        										
		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idSetting"> A <c>long</c> instance.</param>
		/// <remarks>Based on the PK_Setting index.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Setting"/> class.</returns>
		public Obvobex.Altrix.Model.Setting GetByIdSetting(TransactionManager transactionManager, long _idSetting)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Setting_GetByIdSetting");
			
			// Rows are collected into a list even for a key lookup so the count can be checked
			// below.
			TList<Setting> entityList = new TList<Setting>();
			
			database.AddInParameter(commandWrapper, "@IdSetting", DbType.Int64, _idSetting);
							 		
			// bind source before request
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSetting", entityList));
			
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
				Fill(reader, entityList);
				// fired after the request
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSetting", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			// Exactly one row gives the entity and none gives null. More than one row for a
			// primary key means the data or the procedure is inconsistent, so it throws instead of
			// picking one.
			if(entityList.Count == 1)
				return entityList[0];
			if(entityList.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}


		#endregion
		
		#region Helper Functions
		
		/// <summary>
		///		Fill a TList&lt;Setting&gt; From a DataReader.
		///	</summary>
		/// <remarks>
		/// After the rows are Filled into the TList, you can still manipulate the paged results by using the <see cref="TList&lt;Entity&gt;.GetPaged"/> method which returns a sub set.
		/// </remarks>
		/// <param name="reader">The DataReader.</param>
		/// <param name="rows">The Collection.</param>
		public static TList<Setting> Fill(IDataReader reader, TList<Setting> rows)
		{
			// The custom field list is fetched once per Fill, not once per row. Null means the
			// entity has no extra columns to copy.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Setting));
			// List change events are turned off while rows are added, so bound consumers are not
			// notified once per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
			    
				Setting c = new Setting();
				// Entity events are suppressed while the properties are set from the reader, so
				// loading does not count as a user edit.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position. The procedure must return IdSetting, Nombre,
				// Descripcion, IdUsuario, TypeName, SettingsValue in exactly this order. IdSetting
				// is not checked for DBNull, so a null key throws InvalidCastException.
				c.IdSetting = (System.Int64)reader[0];
				
				c.Nombre = (reader.IsDBNull(1))?null:(System.String)reader[1];
				
				c.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
				
				c.IdUsuario = (reader.IsDBNull(3))?null:(System.String)reader[3];
				
				c.TypeName = (reader.IsDBNull(4))?null:(System.String)reader[4];
				
				// SettingsValue is kept as the raw byte array. TypeName is copied alongside it but
				// not used here.
				c.SettingsValue = (reader.IsDBNull(5))?null:(System.Byte[])reader[5];
				
				// fill custom properties
				if (customFields != null)
				{
					foreach(LineaTabla field in customFields)
					{
						// Custom fields are read by column name. A configured field missing from
						// the result set makes GetOrdinal throw, which aborts the whole Fill.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}

				// AcceptChanges marks the loaded entity as unchanged. Without it, a later Save
				// would treat freshly read rows as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				// The entity is added only after events are back on, so its state is final before
				// anyone can see it in the list.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Setting"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object to retrieve data values from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Setting object.</param>
		///<remarks>
		///  This function is useful when you execute name-based queries, or if you want to reload
		///  properties.
		/// <br />
		///  Refresh(IDataReader) should not be used inside the Fill method because it affects performance.
		///</remarks>
		public static void RefreshEntity(IDataReader reader, Setting entity)
		{
			// read next record from the stream
			if (!reader.Read())
				return; 		

			// Only the next row is consumed. If the reader is empty, the entity is left untouched
			// and no error is raised. The column order is the same fixed order that Fill uses.
			entity.IdSetting = (System.Int64)reader[0];
			entity.Nombre = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdUsuario = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.TypeName = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.SettingsValue = (reader.IsDBNull(5))?null:(System.Byte[])reader[5];

			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Setting"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object to retrieve data values from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Setting object.</param>
		///<remarks>
		///  This function is useful when you execute name-based queries.
		/// <br />
		///  Refresh(DataSet) should not be used inside the Fill method because it affects performance.
		///</remarks>
		public static void RefreshEntity(DataSet dataSet, Setting entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException. Unlike the reader overload, columns are matched by name
			// here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSetting = (System.Int64) dataRow["IdSetting"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.TypeName = Convert.IsDBNull(dataRow["TypeName"]) ? null : (System.String)dataRow["TypeName"];
			entity.SettingsValue = Convert.IsDBNull(dataRow["SettingsValue"]) ? null : (System.Byte[])dataRow["SettingsValue"];

            // Accepting changes makes the refreshed values the new baseline for change tracking.
            entity.AcceptChanges();
		}
		#endregion
	
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="entity">The <see cref="Setting"/> object to load.</param>
		/// <param name="deep">Boolean. Indicates whether or not to load hierarchies deeply.</param>
		/// <param name="deepLoadType">Obvobex.Altrix.Data.DeepLoadType Enumeration to Exclude/Include items in DeepLoad.</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.Setting Array of Entity Types to Exclude/Include.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <remarks>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// The hierarchy of properties is as follows:
		/// 	<code>
		///	Setting Object:
		///		public <see cref="Obvobex.Altrix.Model.Usuarios"/> IdUsuarioSource
		///</code>		
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Setting entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass lookup results straight in.
			if (entity == null)
				return;
			
			#region Usuarios
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) && entity.IdUsuarioSource == null)
			{
				// The parent user is fetched only when it is not already attached. A null
				// IdUsuario is looked up as an empty string instead of being passed as null.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, (entity.IdUsuario == null) ? string.Empty : entity.IdUsuario);
				
				if (deep && entity.IdUsuarioSource != null)
				{
					// SkipChildren is set while the user is loaded deeply and reset afterwards.
					// This stops the user's own child collections from being expanded through this
					// path.
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
		
			#region ListDynamicDeepCustom
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			
			#endregion

		}




					
		#endregion
		
		#region Find By DynamicParameterized

		#region Find By DynamicParameterized Functions

		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified criteria alowing for paged data retrieval.
		///     Takes an filter as a parameter.
		/// </summary>
		/// <returns>A <see cref="TList{Entity}"/> instance that contains the results.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
        /// <param name="parameters">A IFilterParameterCollection instance that conatins all informations about the built filter.</param> 
        /// <param name="orderBy">A <see cref="string"/> Sql OrderBy defenition</param> 
        /// <remarks>
		/// </remarks>
        public override TList<Setting> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
            // A null parameter collection becomes an empty one. The search then runs with no
            // filter and can return every row.
            SqlFilterParameterCollection sqlParameters = null;
            if (parameters == null)
            {
                sqlParameters = new SqlFilterParameterCollection();
            }
            else
            {
                sqlParameters = parameters.GetParameters();
            }
            SqlDatabase database = new SqlDatabase(_connectionString);

            // The filter text and orderBy are given to the command builder together with the
            // column enum, which ties valid column names to SettingColumn.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Setting_Find_Dynamic", typeof(SettingColumn), sqlParameters, orderBy);
            SqlFilterParameter paramIterator;
            // dynamically add the parameters
            for (int i = 0; i < sqlParameters.Count; i++)
            {
                paramIterator = sqlParameters[i];
                // Each filter parameter is bound by the name the builder produced. The names must
                // match the placeholders in the built command text.
                database.AddInParameter(commandWrapper, paramIterator.Name, paramIterator.DbType, paramIterator.GetValue());
            }
            TList<Setting> entityList = new TList<Setting>();
            // bind source before request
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
                // fired after the request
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
		///<summary>
		/// Bulk insert a <see cref="Setting"/> into the database
        /// using as many sql batches as necessary based on the bulk copy protocol.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		///<param name="entities">the collection of entities to insert to the database</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Setting> entities)
		{
			SqlBulkCopy sqlbc = null;
			// The caller's transaction is used only if it is open. A closed or null manager makes
			// the bulk copy open its own connection, outside any caller transaction.
			bool useTransaction = (transactionManager != null && transactionManager.IsOpen);
			if (useTransaction)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy. A Setting whose user does not exist is rejected, not silently
				// stored.
				sqlbc = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sqlbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is 360 seconds for the whole copy, which allows large loads longer than
			// the usual command timeout.
			sqlbc.BulkCopyTimeout = 360;
			// The destination table name is fixed. The DataTable below must match this table's
			// columns.
			sqlbc.DestinationTableName = "Setting";
			DataTable dt = new DataTable();
			DataColumn dc;
			DataRow dr;
			// The schema mirrors the table: IdSetting is required and every other column accepts
			// null.
			dc = dt.Columns.Add("IdSetting", typeof(System.Int64));
			dc.AllowDBNull = false; //primary key column
			dc = dt.Columns.Add("Nombre", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Descripcion", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdUsuario", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("TypeName", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("SettingsValue", typeof(System.Byte[]));
			dc.AllowDBNull = true;
			// Mappings pair source and destination by name, so the column order in the DataTable
			// does not have to match the table.
			sqlbc.ColumnMappings.Add("IdSetting", "IdSetting");
			sqlbc.ColumnMappings.Add("Nombre", "Nombre");
			sqlbc.ColumnMappings.Add("Descripcion", "Descripcion");
			sqlbc.ColumnMappings.Add("IdUsuario", "IdUsuario");
			sqlbc.ColumnMappings.Add("TypeName", "TypeName");
			sqlbc.ColumnMappings.Add("SettingsValue", "SettingsValue");
			foreach (Setting entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged
				// entities in the list are skipped without error.
				if (entity.EntityState != EntityState.Added)
				{
				    continue;
				}
				dr = dt.NewRow();
				dr["IdSetting"] = entity.IdSetting;
				dr["Nombre"] = entity.Nombre;
				dr["Descripcion"] = entity.Descripcion;
				dr["IdUsuario"] = entity.IdUsuario;
				dr["TypeName"] = entity.TypeName;
				dr["SettingsValue"] = entity.SettingsValue;
				dt.Rows.Add(dr);
			}
			// All rows are sent in one WriteToServer call. If it throws, none of the entities
			// below are accepted, and they stay in the Added state.
			try
			{
				sqlbc.WriteToServer(dt);
			}
			finally
			{
				sqlbc.Close();
			}
			// The second pass runs only after the copy succeeded. It marks exactly the entities
			// that were sent as unchanged.
			foreach (Setting entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
				    entity.AcceptChanges();
				}
			}
		}
		#endregion
	
        #region Insert Methods

        /// <summary>
        /// 	Inserts a Obvobex.Altrix.Model.Setting object into the datasource.
        /// </summary>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.Setting"/> instance.</param> 
        /// <returns>Returns true if operation suceeded.</returns>
        /// <remarks>After insert the Obvobex.Altrix.Model.Setting Object will be updated with the generated key.</remarks>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Setting entity)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Setting_Insert");
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));             // fires the event

            // Mappings 
            database.AddOutParameter(commandWrapper, "@IdSetting", DbType.Int64, 8);
            database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
            database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
            database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
            database.AddInParameter(commandWrapper, "@TypeName", DbType.String, entity.TypeName);
            database.AddInParameter(commandWrapper, "@SettingsValue", DbType.Binary, entity.SettingsValue);

            // Custom fields are sent as extra parameters named "@" plus the field name. The insert
            // procedure must accept each of them.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Setting));
            if (customFields != null)
            {
                foreach (LineaTabla field in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
            /* get the AutoGenerated Key out of the Command Params */
            object _tmpIdSetting = database.GetParameterValue(commandWrapper, "@IdSetting");
            // The cast assumes the procedure always sets the key. A DBNull result would throw
            // InvalidCastException after the row was already written.
            entity.IdSetting = (System.Int64)_tmpIdSetting;
            // AcceptChanges runs before OnDataRequested, so handlers see the entity with its new
            // key in an unchanged state.
            entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            return Convert.ToBoolean(results);
        }

        #endregion


        #region Update Methods

        /// <summary>
        /// Update an existing Obvobex.Altrix.Model.Setting object in the datasource.
        /// </summary>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.Setting"/> instance.</param> 
        /// <returns>Returns true if operation suceeded.</returns>	
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Setting entity)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Setting_Update");

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));             // fires the event

            /* construct the input parameters */

            // Mappings
            database.AddInParameter(commandWrapper, "@IdSetting", DbType.Int64, entity.IdSetting);
            database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
            database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
            database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
            database.AddInParameter(commandWrapper, "@TypeName", DbType.String, entity.TypeName);
            database.AddInParameter(commandWrapper, "@SettingsValue", DbType.Binary, entity.SettingsValue);


            // Custom fields are sent the same way as on insert. The update procedure must also
            // accept a parameter for each configured field.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Setting));
            if (customFields != null)
            {
                foreach (LineaTabla field in customFields)
                {
                    /* fill custom properties */
                    database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
                }
            }


            // execute command
            int results = 0;
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }

            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));             // fires the event

            // The entity is marked unchanged even when no row matched. Callers must check the
            // return value to detect that case.
            entity.AcceptChanges();
            return Convert.ToBoolean(results);

        }

        #endregion

        #region DeepSave Methods

        /// <summary>
        /// Deep Saves the <see cref="IEntity"/> object.
        /// </summary>
        /// <param name="entity">The <see cref="Setting"/> object to save.</param>
        /// <param name="deepSaveType">Obvobex.Altrix.Data.DeepSaveType Enumeration to Include/Exclude object graphs from Saving.</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Setting entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {
            // A null entity returns false and nothing is saved.
            if (entity == null)	return false;

            #region Usuarios
            // The parent user is saved first, and its key is copied into IdUsuario. This way the
            // Setting points to the saved user before it is written itself.
            if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
            {
                DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
                entity.IdUsuario = entity.IdUsuarioSource.IdUsuario; 
            }
            #endregion
            
			// Settings that are not deleted are saved before any dependent work. Deleted ones are
			// saved after it, so the delete comes last.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			#region ListDynamicDeepCustom
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#region Save Delete Tasks - ManyToMany
			// if marked for deletion, delete after children saves
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			deepHandles = null;
			
			#endregion

            // Returns true once the steps run, whatever the individual Save calls reported.
            return true;
        }

        #endregion		
	
	} // end class
} // end namespace
