using Obvobex.Altrix.Data.SqlClient;
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
 
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ArticuloEPIProviderBase"/> implementation.
	/// It exposes methodologies allowing for management of <see cref="ArticuloEPI"/> objects.
	/// </summary>
	public class ArticuloEPIProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ArticuloEPI, Obvobex.Altrix.Model.ArticuloEPIKey>
	{
		private string _connectionString;

		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="ArticuloEPIProviderBaseCore"/> instance.
		/// </summary>
		public ArticuloEPIProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
        /// <summary>
		///	Gets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			// Every operation builds a new SqlDatabase from this field, so a change affects later
			// calls only.
			set {_connectionString = value;}
		}

        #endregion
		
		#region Get past this point
		
		/// <summary>
		///	Gets the rows from the database.
		/// </summary>
		/// <returns>A <see cref="TList&lt;ArticuloEPI&gt;"/> instance.</returns>
		public override TList<ArticuloEPI> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEPI_Get_List");
			
			IDataReader reader = null;
			TList<ArticuloEPI> tmp = new TList<ArticuloEPI>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			
				// With a transaction manager the command joins its connection and transaction;
				// otherwise it runs on its own connection.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, ArticuloEPIKey key)
		{
			// The key must not be null; its two parts are passed on unchanged.
			return Delete(transactionManager, key.IdArticulo, key.IdEPI);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <param name="_idEPI">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idArticulo, System.Int32 _idEPI)
		{
			return Delete(null, _idArticulo, _idEPI);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <param name="_idEPI">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idArticulo, System.Int32 _idEPI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEPI_Delete");
			
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, _idEPI);
			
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
			
			// Zero affected rows means no row had this key and returns false.
			if (results == 0) return false;
			else
			{
				commandWrapper = null;
				// Any nonzero affected count converts to true.
				return Convert.ToBoolean(results);
			}			
		}
		
		#region GetByIdArticulo

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>A <see cref="ArticuloEPI"/> instance.</returns>
		public TList<ArticuloEPI> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>A <see cref="ArticuloEPI"/> instance.</returns>
		public TList<ArticuloEPI> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEPI_GetByIdArticulo");
			
			TList<ArticuloEPI> tmp = new TList<ArticuloEPI>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));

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
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region GetByIdEPI

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idEPI">. Primary Key.</param>
		/// <returns>A <see cref="ArticuloEPI"/> instance.</returns>
		public TList<ArticuloEPI> GetByIdEPI(System.Int32 _idEPI)
		{
			return GetByIdEPI(null, _idEPI);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEPI">. Primary Key.</param>
		/// <returns>A <see cref="ArticuloEPI"/> instance.</returns>
		public TList<ArticuloEPI> GetByIdEPI(TransactionManager transactionManager, System.Int32 _idEPI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEPI_GetByIdEPI");
			
			TList<ArticuloEPI> tmp = new TList<ArticuloEPI>();
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, _idEPI);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEPI", tmp));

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
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEPI", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="ArticuloEPI"/> instance.</returns>
		public override ArticuloEPI Get(TransactionManager transactionManager, ArticuloEPIKey key)
		{
			return GetByIdArticuloIdEPI(transactionManager, key.IdArticulo, key.IdEPI);
		}
								
		#region GetByIdArticuloIdEPI

		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <param name="_idEPI">. Primary Key.</param>
		/// <returns>A <see cref="ArticuloEPI"/> class.</returns>
        public ArticuloEPI GetByIdArticuloIdEPI(TransactionManager transactionManager, System.String _idArticulo, System.Int32 _idEPI)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEPI_GetByIdArticuloIdEPI");

			TList<ArticuloEPI> tmp = new TList<ArticuloEPI>();
            database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo); 
            database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, _idEPI); 

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdEPI", tmp));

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

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdEPI", tmp));
            }
            finally
            {
                if (reader != null) reader.Close();

                commandWrapper = null;
            }

			// The procedure is filtered by both key parts, so a single row is the expected result.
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
				// More than one row for a full composite key throws a DataException; no row
				// returns null, so callers must handle null as not found.
				throw new DataException("Cannot find the unique instance of the class.");
			}
        }
		
		#endregion
		
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Fills a <see cref="TList"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The datareader to read from.</param>
		/// <param name="rows">The <see cref="TList&lt;ArticuloEPI&gt;"/> to fill.</param>
		/// <remarks>Use this method to fill your object list from the Datasource.</remarks>
		public static TList<ArticuloEPI> Fill(IDataReader reader, TList<ArticuloEPI> rows)
		{
			// Custom field definitions are looked up once per fill, not once per row; null means
			// the type has no custom fields.
			TList<LineaTabla> lineasTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArticuloEPI));
			
			// List change notifications are turned off while rows are appended, so listeners are
			// not notified once per row; line 492 turns them back on after the loop.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				ArticuloEPI c = new ArticuloEPI();
				// Entity events are suppressed while the properties are assigned, so loading from
				// the database does not look like a user edit.
				c.SuppressEntityEvents = true;
				// These are positional reads: column 0 must be IdArticulo and column 1 IdEPI. A
				// DBNull value in either column fails the cast.
				c.IdArticulo = (string)reader[0];
				// The Original key values record the key as stored. Update sends them as the WHERE
				// values, so the key parts themselves can be changed.
				c.OriginalIdArticulo = c.IdArticulo;
				c.IdEPI = (int)reader[1];
				c.OriginalIdEPI = c.IdEPI;
				
				if(lineasTabla != null)
				{
					// Initialize custom properties
					foreach(LineaTabla lineaTabla in lineasTabla)
					{
						// Each custom field is read by the column name in Campo; GetOrdinal throws
						// if the result set lacks that column, so the procedure must return every
						// configured custom field.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				
				// AcceptChanges leaves the loaded entity in an unchanged state, so a later Save
				// does not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="ArticuloEPI"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="ArticuloEPI"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, ArticuloEPI entity)
		{
			// An empty reader leaves the entity untouched, without raising an error.
			if (!reader.Read()) return;
			
			entity.IdArticulo = (string)reader[0];
			// The key is read by position and its original by name, so both must refer to the same
			// column.
			entity.OriginalIdArticulo = (string)reader["IdArticulo"];
			entity.IdEPI = (int)reader[1];
			entity.OriginalIdEPI = (int)reader["IdEPI"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ArticuloEPI"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="ArticuloEPI"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, ArticuloEPI entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdArticulo = (string)dataRow["IdArticulo"];
			entity.OriginalIdArticulo = (string)dataRow["IdArticulo"];
			entity.IdEPI = (int)dataRow["IdEPI"];
			entity.OriginalIdEPI = (int)dataRow["IdEPI"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object based on the values from the database. It will defer load
		/// all the properties that are of type <see cref="TList&lt;T&gt;"/>, based on the primary keys.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ArticuloEPI"/> object to load.</param>
		/// <param name="deep">Boolean. Inidcating whether to to load all property collections one level Deep</param>
		/// <param name="deepLoadType">DeepLoad Type:Shallow, Exclude or Include.</param> 
		/// <param name="childTypes">Array of Types that are child types of the ArticuloEPI Type that need to be loaded.</param>
		/// <param name="innerList">A Dictionary of TKey property names and collection values with Type.TypeName as key representing child 
		/// types already loaded into the parent entity's child property collection that should be excluded from the load.</param>
		/// <seealso cref="IEntity"/>
		/// <seealso cref="DeepSession"/>
		/// <seealso cref="TList"/>
		public override void DeepLoad(TransactionManager transactionManager, ArticuloEPI entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Articulos|IdArticuloSource
			// The parent is fetched only if the caller allows it and the source property is still
			// empty, so an already loaded parent is never reloaded.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// The lookup uses this entity's IdArticulo; a missing parent leaves the source
				// null and skips the deep load.
				Articulos tmpEntity = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				entity.IdArticuloSource = tmpEntity;
			
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set only for the nested load of the parent and reset right
					// after, so the rest of this entity's load is unaffected.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region EPI|IdEPISource
			if (CanDeepLoad(entity, "EPI|IdEPISource", deepLoadType, innerList) 
				&& entity.IdEPISource == null)
			{
				EPI tmpEntity = DataRepository.EPIProvider.GetByIdEPI(transactionManager, entity.IdEPI);
				entity.IdEPISource = tmpEntity;
			
				if (deep && entity.IdEPISource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EPIProvider.DeepLoad(transactionManager, entity.IdEPISource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Query parameters using SQL syntax.</param>
		/// <param name="orderBy">ORDER BY clause using SQL syntax.</param>
		/// <remarks>
		/// Examples of WHERE clause:<br/><br/>
		/// "Name = 'O''Neil'"<br/>
		/// "Id = 10 and Name = 'Zidane'"<br/>
		/// "Id > 10 and Id < 20"<br/>
		/// "Name like 'Luis%'"<br/><br/>
		/// CommonSql.com<br/>
		/// <a href="http://www.commonsql.com/Tutorial.aspx?Tutorial=Where">http://www.commonsql.com/Tutorial.aspx?Tutorial=Where</a>
		/// </remarks>
		/// <returns>A <see cref="TList&lt;ArticuloEPI&gt;"/> instance.</returns>
		public override TList<ArticuloEPI> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
			
			// A null parameter collection means no filter, so all rows are returned in orderBy
			// order.
			if(parameters == null) 
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filters and orderBy. The parameters added below
			// must use the same names as the placeholders it creates.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEPI_Find_Dynamic", typeof(ArticuloEPIColumn), filters, orderBy);

			// Create Parameters
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i] as SqlFilterParameter;				
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<ArticuloEPI> tmp = new TList<ArticuloEPI>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

			IDataReader reader = null;

			try
			{
				// execute command
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
		}		
		#endregion
		
		#region BulkInsert
		///<summary>
		/// Bulk insert of entities using a <see cref="SqlBulkCopy"/> object.
		///</summary>
		///<remarks>
		/// In case of an error, an unmanaged SqlException will be thrown. Care should taken to catch the SqlException attempt a safe recovery.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<ArticuloEPI> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager makes the bulk copy use its connection and transaction,
			// so the rows commit or roll back with the rest of the work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy
				// instead of skipping them.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else 
			{
				// Without one, the bulk copy opens its own connection, and each write commits on
				// its own.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// set the destination table name
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ArticuloEPI";
			
			// create a table schema for our bulk insert
			DataTable schema = new DataTable();

			DataColumn col1 = schema.Columns.Add("IdArticulo", typeof(System.String));
			col1.AllowDBNull = false;
			
			DataColumn col2 = schema.Columns.Add("IdEPI", typeof(System.Int32));
			col2.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdEPI", "IdEPI");

			foreach (ArticuloEPI entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones are
				// ignored here.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = schema.NewRow();

				row["IdArticulo"] = entity.IdArticulo;
				row["IdEPI"] = entity.IdEPI;
				
				schema.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(schema);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Added entities are marked unchanged only after WriteToServer returns. If it throws,
			// they stay Added and can be sent again.
			foreach (ArticuloEPI entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
			    	entity.OriginalIdArticulo = entity.IdArticulo;
			    	entity.OriginalIdEPI = entity.IdEPI;
			    	entity.AcceptChanges();
				}
			}
		}		
		#endregion
	  
		#region Insert

		/// <summary>
		/// Inserts a <see cref="ArticuloEPI"/> object into the datasource using a <see cref="TransactionManager"/>.
		/// </summary>
		/// <remarks>After inserting into the datasource, the <see cref="ArticuloEPI"/> object.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ArticuloEPI"/> object to insert.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		/// <exception cref="SqlException">If a database error occurred while attempting to save.</exception>
		public override bool Insert(TransactionManager transactionManager, ArticuloEPI entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEPI_Insert");
			
			// Handlers of this event see the command before any parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			
			
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			
			
			TList<LineaTabla> lineasTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArticuloEPI));
			if(lineasTabla != null)
			{
				foreach(LineaTabla lineaTabla in lineasTabla)
				{
					// Each custom field becomes a parameter named "@" plus Campo, typed from
					// IdCampoSource. The stored procedure must declare a matching parameter for
					// each one.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// After the insert, the current key becomes the original key, so a later Update finds
			// this row.
			entity.OriginalIdArticulo = entity.IdArticulo;
			entity.OriginalIdEPI = entity.IdEPI;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The affected row count converts to true for any nonzero value.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update

		/// <summary>
		/// Updates the <see cref="ArticuloEPI"/> object in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ArticuloEPI"/> object to update.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		/// <exception cref="SqlException">If a database error occurred while attempting to save.</exception>
		/// <remarks>The entity is passed to a stored procedure in the datasource to perform the update.
		/// After writing the database, the <see cref="ArticuloEPI"/> object.</remarks>
		public override bool Update(TransactionManager transactionManager, ArticuloEPI entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEPI_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			
			
			// Both current and original values of each key part are sent, so the procedure can
			// find the row by its old key and write the new one.
			database.AddInParameter(commandWrapper, "@OriginalIdArticulo", DbType.String, entity.OriginalIdArticulo);
			
			
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			
			
			database.AddInParameter(commandWrapper, "@OriginalIdEPI", DbType.Int32, entity.OriginalIdEPI);
			
			
			TList<LineaTabla> lineasTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArticuloEPI));
			if(lineasTabla != null)
			{
				foreach(LineaTabla lineaTabla in lineasTabla)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// The originals move to the new key only after the command ran, so the next Update
			// addresses the row under its new key.
			entity.OriginalIdArticulo = entity.IdArticulo;
			entity.OriginalIdEPI = entity.IdEPI;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the DataRequested event, so handlers still see the entity
			// as modified.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave
		
		/// <summary>
		/// Save an entire object graph to the database using a user supplied transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ArticuloEPI"/> instance.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">The child types.</param>
		/// <param name="innerList">The inner list.</param>
		/// <returns></returns>
		public override bool DeepSave(TransactionManager transactionManager, ArticuloEPI entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}		
					
	#region Articulos|IdArticuloSource
			// The parent record is saved first and its key is copied into this entity, so the
			// foreign key is valid before the root is written.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
			    DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
			    entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
	#endregion 
			
	#region EPI|IdEPISource
			// Same rule for the EPI parent: save it, then copy its IdEPI into this entity.
			if (CanDeepSave(entity, "EPI|IdEPISource", deepSaveType, innerList) && entity.IdEPISource != null)
			{
			    DataRepository.EPIProvider.Save(transactionManager, entity.IdEPISource);
			    entity.IdEPI = entity.IdEPISource.IdEPI;
			}
	#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
			{
				// An entity that is not deleted is saved before any dependent handlers run.
				this.Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Save Root Entity through Provider, if it was deleted 
			if (entity.IsDeleted)
			{
				// A deleted entity is saved, and so removed, only after dependent handlers have
				// run.
				this.Save(transactionManager, entity);
			}

			deepHandles = null;

			return true;
		}
		#endregion	
	} // end class
		
} // end namespace
