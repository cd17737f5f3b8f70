/*
 * Reads, writes and deletes TipoSeguimientoComercial rows in SQL Server through named stored
 * procedures, and bulk copies new rows into the table. Each operation builds a fresh SqlDatabase
 * from the stored connection string, then runs the command on the caller's transaction if one is
 * given, or directly otherwise. OnDataRequesting and OnDataRequested are raised around each
 * command. The static Fill and RefreshEntity methods map result columns onto entities and call
 * AcceptChanges, so loaded data starts unmodified. DeepLoad and DeepSave reach the
 * SeguimientoComercial children through DataRepository, and DeepSave writes a deleted parent only
 * after its children.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoSeguimientoComercialProviderBase
	/// <summary>
	///	This class is the base class for any <see cref="TipoSeguimientoComercialProviderBase"/> implementation.
	///	It exposes methods to query the data store for OFF line data.
	/// <remarks>This is a base class wrapper on top of the TipoSeguimientoComercialProviderBaseCore class.</remarks> 
	/// </summary>
	public class TipoSeguimientoComercialProviderBase : TipoSeguimientoComercialProviderBaseCore
	{
		/// <summary>
		/// Adds nothing of its own; all data access is inherited from
		/// TipoSeguimientoComercialProviderBaseCore.
		/// </summary>
		public TipoSeguimientoComercialProviderBase(string connectionString) : base (connectionString)
		{
		}
	}
	#endregion
}	

namespace Obvobex.Altrix.Data.Bases
{	
	#region TipoSeguimientoComercialProviderBaseCore
	///<summary>
	///	This class is the base class for any <see cref="TipoSeguimientoComercialProviderBase"/> implementation.
	///	It exposes methods to query the data store for OFF line data.
	///	<remarks>This is the base implementation class.</remarks> 
	///</summary>
	public class TipoSeguimientoComercialProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoSeguimientoComercial, Obvobex.Altrix.Model.TipoSeguimientoComercialKey>
	{
		#region Constructors
		
		/// <summary>
		/// Only stores the string; no connection is opened until a method runs.
		/// </summary>
		public TipoSeguimientoComercialProviderBaseCore(string connectionString) 
		{
			_connectionString = connectionString;
		}

		#endregion
		
		#region Properties
		/// <summary>
		/// Read at the start of every operation, so a new value set through ConnectionString
		/// affects only later calls.
		/// </summary>
		string _connectionString;
		/// <summary>
		/// Database connection.
		/// </summary>
		public string ConnectionString 
		{
			set {_connectionString = value;}
			get
			{
				return _connectionString;
			}
		}
		#endregion
	
		#region Get Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList"/> of <see cref="TipoSeguimientoComercial"/> objects.</returns>
		public override TList<TipoSeguimientoComercial> GetAll(TransactionManager transactionManager)
		{
			
			// Create Instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The procedure takes no parameters and returns every row, which Fill maps by column
			// position.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoSeguimientoComercial_Get_List");

			IDataReader reader = null;
			
			TList<TipoSeguimientoComercial> rows = new TList<TipoSeguimientoComercial>();
			
			try
			{
				// Raised inside the try block, so the reader cleanup in finally also runs if a
				// handler throws.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// A non-null manager makes the read join its open transaction; otherwise the
				// command runs on its own against the database.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper);
				}

				// Appends to the same list that was passed to the requesting event, so handlers on
				// both events see one collection.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing the reader releases the connection or the transaction's command, even
				// when Fill throws on a bad column cast.
				if (reader!= null){ reader.Close(); }
				commandWrapper = null;
			}
				
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TipoSeguimientoComercialKey key)
		{
			// Unpacks the composite key object into its single Int32 column so that all delete
			// paths share one implementation.
			return Delete(transactionManager, key.IdTipoSeguimiento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoSeguimiento">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded else false</returns>
		public bool Delete(Int32 _idTipoSeguimiento)
		{
			// A null transaction manager makes the overload below run the delete outside any
			// transaction.
			return Delete(null, _idTipoSeguimiento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoSeguimiento">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded else false</returns>
		public bool Delete(TransactionManager transactionManager, Int32 _idTipoSeguimiento)
		{
			// Create Instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoSeguimientoComercial_Delete");
			
			// The key is the only input; the stored procedure decides which rows match it.
			database.AddInParameter( commandWrapper, "@IdTipoSeguimiento", DbType.Int32, _idTipoSeguimiento );
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means nothing matched the key, so the result is false.
			if (results == 0) return false;
			commandWrapper = null;
		 
			// Any non-zero count converts to true; for example, 1 affected row gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods	

		#region GetByPrimaryKey

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TipoSeguimientoComercial Get(TransactionManager transactionManager, TipoSeguimientoComercialKey key)
		{
			// Lookup by key uses the same procedure as a direct GetByIdTipoSeguimiento call.
			return GetByIdTipoSeguimiento(transactionManager, key.IdTipoSeguimiento );
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoSeguimiento">. Primary Key.</param>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.TipoSeguimientoComercial GetByIdTipoSeguimiento(TransactionManager transactionManager, Int32 _idTipoSeguimiento)
		{
			// Create Instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoSeguimientoComercial_GetByIdTipoSeguimiento");
			
			TList<TipoSeguimientoComercial> tipoSeguimientoComercialCollection = new TList<TipoSeguimientoComercial>();
			
			// The parameter is added before the requesting event is raised, so handlers can
			// inspect or change it.
			database.AddInParameter( commandWrapper, "@IdTipoSeguimiento", DbType.Int32, _idTipoSeguimiento );
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoSeguimiento", tipoSeguimientoComercialCollection));
			
			IDataReader reader=null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper);
				}

				Fill(reader, tipoSeguimientoComercialCollection);
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoSeguimiento", tipoSeguimientoComercialCollection));
			}
			finally
			{
				if (reader!= null){ reader.Close(); }
				commandWrapper = null;
			}
			// A key should match at most one row: 1 row returns that entity, and 0 rows returns
			// null.
			if (tipoSeguimientoComercialCollection.Count == 1)
			{
				return tipoSeguimientoComercialCollection[0];
			}
			else if (tipoSeguimientoComercialCollection.Count == 0)
			{
				return null;
			}
			else
			{
				// Two or more rows for one key break the uniqueness the method relies on, so it
				// throws rather than choosing one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion GetByPrimaryKey
		
		#region Fill Methods
		
		/// <summary>
		/// Fill the list of rows.
		/// </summary>
		/// <param name="reader">The IDataReader object to get data from.</param>
		/// <param name="rows">The list of rows.</param>
		public static TList<TipoSeguimientoComercial> Fill(IDataReader reader, TList<TipoSeguimientoComercial> rows)
		{
			// Extra columns configured for this entity type are looked up once per fill, not once
			// per row.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoSeguimientoComercial));
			// Turning off list notifications stops each Add from raising a change event; they are
			// turned back on after the last row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.TipoSeguimientoComercial c = new Obvobex.Altrix.Model.TipoSeguimientoComercial();
				// Entity events stay off while properties are assigned, so loading a row is not
				// reported as an edit.
				c.SuppressEntityEvents = true;
				// Fixed columns are read by position: 0 is IdTipoSeguimiento, 1 is TipoSeguimiento
				// and 2 is IdSysInternal. The procedures must keep this order.
				c.IdTipoSeguimiento = (System.Int32)reader[0];
				// Keeping the loaded key as the original lets a later Update find the row even
				// after IdTipoSeguimiento is changed.
				c.OriginalIdTipoSeguimiento = c.IdTipoSeguimiento;
				// TipoSeguimiento is the only nullable fixed column; IdSysInternal is cast
				// directly, so a NULL there would fail the cast.
				c.TipoSeguimiento = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.IdSysInternal = (System.Boolean)reader[2];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla cust in customFields)
					{
						// Custom columns are found by name, so the result set must contain a
						// column named after each configured Campo, or GetOrdinal throws.
						c.CustomFields[cust.Campo] = reader.GetValue(reader.GetOrdinal(cust.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged before events are
				// enabled again.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
	
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoSeguimientoComercial"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to get data from.</param>
		/// <param name="entity">The <see cref="TipoSeguimientoComercial"/> object to fill.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoSeguimientoComercial entity)
		{
			// Advances to the next row; if there is none, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdTipoSeguimiento = (System.Int32)reader[0];
			// The original key is read by column name, while the current key uses position 0; both
			// are expected to be the same column.
			entity.OriginalIdTipoSeguimiento = (System.Int32)reader["IdTipoSeguimiento"];
			entity.TipoSeguimiento = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.IdSysInternal = (System.Boolean)reader[2];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="TipoSeguimientoComercial"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to get data from.</param>
		/// <param name="entity">The <see cref="TipoSeguimientoComercial"/> object to fill.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoSeguimientoComercial entity)
		{
			// Only the first row of the first table is used, and any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoSeguimiento = (System.Int32)dataRow["IdTipoSeguimiento"];
			entity.OriginalIdTipoSeguimiento = (System.Int32)dataRow["IdTipoSeguimiento"];
			entity.TipoSeguimiento = (Convert.IsDBNull(dataRow["TipoSeguimiento"])) ? null : (System.String)dataRow["TipoSeguimiento"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collection in this <see cref="IEntity"/> that is of a 
		/// different Type than this <see cref="IEntity"/>.
		/// <br/> The <see cref="DeepLoadType"/> enum provides two methods for deciding what 
		/// Properties to Load or Exclude.
		/// <br/><br/>The Horizontal DeepLoad method uses a <see cref="Type"/> array to Include or Exclude 
		/// Specific child property Types.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Load all child property N Levels Deep based on the <see cref="DeepLoadType"/> if <see langword="true"/>.  
		///		No child property will be loaded if <see langword="false"/>.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">
		///		Array of <see cref="Type"/> objects.
		/// 	<br/> For the Exclude <see cref="DeepLoadType"/> only child properties with these Object Types will be loaded.
		///		<br/> For the Include <see cref="DeepLoadType"/> only child properties that DO NOT match these Object Types will be loaded.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoSeguimientoComercial entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is skipped without error, so callers can pass an unloaded reference.
			if (entity == null)
			{
				return;
			}
			
			// Child loads are collected first and run only after every relation has been checked.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region SeguimientoComercialCollection
			// Deep load child collections  - Methods: List<Obvobex.Altrix.Model.TipoSeguimientoComercial>|SeguimientoComercialCollection
			if (CanDeepLoad(entity, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepLoadType, innerList))
			{
				// The children are fetched only when a deep load is requested and the collection
				// has not been loaded yet, so an existing collection is never replaced.
				if (deep && entity.SeguimientoComercialCollection == null)
				{
					entity.SeguimientoComercialCollection = DataRepository.SeguimientoComercialProvider.GetByIdTipoSeguimiento(transactionManager, entity.IdTipoSeguimiento);
					
					// Children are loaded recursively only when at least one was found. For
					// example, 0 children means no nested DeepLoad call is queued.
					if (deep && entity.SeguimientoComercialCollection.Count > 0)
					{
						// The same transaction, load type, child types and DeepSession are passed
						// on, so the nested load follows the same rules as this one.
						deepHandles.Add("SeguimientoComercialCollection",
						 new KeyValuePair<Delegate, object>((DeepLoadHandle< SeguimientoComercial >) DataRepository.SeguimientoComercialProvider.DeepLoad,
							new object[] { transactionManager, entity.SeguimientoComercialCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
			}
			#endregion 
			
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke spreads the stored object array over the parameters of the child
				// provider's DeepLoad.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // foreach
			deepHandles = null;
		}
		#endregion 
		
		#region Find

		/// <summary>
		/// Retrieves the rows from the DataSource that match the specified filter parameters.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort order.</param>
		/// <returns>A <see cref="TList"/> of <see cref="TipoSeguimientoComercial"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoSeguimientoComercial> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereClauseCollection = null;
						
			// A null filter becomes an empty parameter collection, so the dynamic procedure runs
			// with no filter values.
			if(parameters ==null) 
			{
				whereClauseCollection = new SqlFilterParameterCollection();
			}
			else
			{
				whereClauseCollection = parameters.GetParameters();
			}
			
			// Create Instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The column enum type, the filters and orderBy are given to the wrapper to build the
			// dynamic command for the procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoSeguimientoComercial_Find_Dynamic", typeof(TipoSeguimientoComercialColumn), whereClauseCollection, orderBy);
			
			// sets up custom command parameters that can be used in the dynamic sql command
			// Based on the DbType value which has been tagged as a parameter to the filter.
			foreach (SqlFilterParameter parameter in whereClauseCollection)
			{
				// Each filter value becomes a typed command parameter with the name the filter was
				// given, rather than being written into the command text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<TipoSeguimientoComercial> tipoSeguimientoComercialCollection = new TList<TipoSeguimientoComercial>();
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tipoSeguimientoComercialCollection));

			IDataReader reader = null;

			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper);
				}

				Fill(reader, tipoSeguimientoComercialCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tipoSeguimientoComercialCollection));
			}
			finally
			{
				if (reader!= null){ reader.Close(); }
				commandWrapper = null;
			}

			return tipoSeguimientoComercialCollection;
		}
		
		#endregion
		#region BulkInsert

		/// <summary>
		/// Bulk inserts.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list of <see cref="TipoSeguimientoComercial"/> entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoSeguimientoComercial> entities)
		{
			SqlBulkCopy copyObject;

			// The transaction is used only when the manager exists and its transaction is open;
			// otherwise the copy opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection tmps = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tmpst = transactionManager.TransactionObject as SqlTransaction;
		
				// Bulk copy joins the open transaction through its connection and transaction
				// objects, so the copied rows commit or roll back with that transaction.
				copyObject = new SqlBulkCopy(tmps, SqlBulkCopyOptions.CheckConstraints, tmpst);
			}
			else
			{
				// CheckConstraints makes the server enforce table constraints during the copy.
				copyObject = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is 360 seconds for the whole copy.
			copyObject.BulkCopyTimeout = 360; 
			
			copyObject.DestinationTableName = "TipoSeguimientoComercial";
		
			DataTable tmp = new DataTable();
			// The staging table mirrors the three fixed columns by name; the mappings below tie
			// each one to the same-named column in the destination table.
			tmp.Columns.Add(new DataColumn("IdTipoSeguimiento", typeof(Int32)));
			tmp.Columns.Add(new DataColumn("TipoSeguimiento", typeof(String)));
			tmp.Columns.Add(new DataColumn("IdSysInternal", typeof(Boolean)));
			tmp.Columns["IdTipoSeguimiento"].AllowDBNull = false;
			tmp.Columns["TipoSeguimiento"].AllowDBNull = true;
			tmp.Columns["IdSysInternal"].AllowDBNull = false;
			copyObject.ColumnMappings.Add("IdTipoSeguimiento", "IdTipoSeguimiento" );
			copyObject.ColumnMappings.Add("TipoSeguimiento", "TipoSeguimiento" );
			copyObject.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );
			foreach (TipoSeguimientoComercial entity in entities)
			{
				// Only entities in the Added state are copied; modified, unchanged or deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = tmp.NewRow();
					row["IdTipoSeguimiento"] = entity.IdTipoSeguimiento;
					row["TipoSeguimiento"] = entity.TipoSeguimiento;
					row["IdSysInternal"] = entity.IdSysInternal;

					tmp.Rows.Add(row);
				}
			}
			
			try
			{
				// With no Added entities the staging table is empty, and nothing is written.
				copyObject.WriteToServer(tmp);
			}
			finally
			{
				// Close runs even when the copy fails, releasing the connection that bulk copy
				// opened.
				copyObject.Close();
			}

			// Entities are marked saved only after the copy succeeds; if WriteToServer throws,
			// this loop never runs and they stay Added.
			foreach (TipoSeguimientoComercial entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoSeguimiento = entity.IdTipoSeguimiento;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="TipoSeguimientoComercial"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity object to insert.</param>
		/// <remarks>After inserting into the datasource, the <see cref="TipoSeguimientoComercial"/> object will be updated.</remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoSeguimientoComercial entity)
		{
			// Create Instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoSeguimientoComercial_Insert");
			
			// Raised before any parameters are added, so handlers see the command with only its
			// procedure name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter( commandWrapper, "@IdTipoSeguimiento", DbType.Int32, entity.IdTipoSeguimiento );
			database.AddInParameter( commandWrapper, "@TipoSeguimiento", DbType.String, entity.TipoSeguimiento );
			database.AddInParameter( commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal );
			// Each configured custom field is sent as a parameter named with "@" plus the Campo,
			// typed from IdCampoSource, so the procedure must declare it.
			TList<Obvobex.Altrix.Model.LineaTabla> entCustColl = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoSeguimientoComercial));
			if (entCustColl != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla cust in entCustColl)
				{
					database.AddInParameter(commandWrapper, "@" + cust.Campo, Utility.GetDbType(cust.IdCampoSource), entity.CustomFields[cust.Campo]);
				}
			}
				
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
			
			// The inserted key becomes the original key, so a following Update targets the new
			// row.
			entity.OriginalIdTipoSeguimiento = entity.IdTipoSeguimiento;

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// 0 affected rows returns false, and any other count returns true.
			return (results == 0) ? false : Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="TipoSeguimientoComercial"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TipoSeguimientoComercial"/> object to update.</param>
		/// <remarks>After updating the datasource, the <see cref="TipoSeguimientoComercial"/> object will be updated.</remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoSeguimientoComercial entity)
		{
			// Create Instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoSeguimientoComercial_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter( commandWrapper, "@IdTipoSeguimiento", DbType.Int32, entity.IdTipoSeguimiento );
			// Sending both the current and the original key lets the procedure find the row by its
			// old key while writing a new one.
			database.AddInParameter( commandWrapper, "@OriginalIdTipoSeguimiento", DbType.Int32, entity.OriginalIdTipoSeguimiento );
			database.AddInParameter( commandWrapper, "@TipoSeguimiento", DbType.String, entity.TipoSeguimiento );
			database.AddInParameter( commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal );
			TList<Obvobex.Altrix.Model.LineaTabla> entCustColl = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoSeguimientoComercial));
			if (entCustColl != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla cust in entCustColl)
				{
					database.AddInParameter(commandWrapper, "@" + cust.Campo, Utility.GetDbType(cust.IdCampoSource), entity.CustomFields[cust.Campo]);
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

			// After the update the current key becomes the original, so the next Update looks up
			// the row by its new key.
			entity.OriginalIdTipoSeguimiento = entity.IdTipoSeguimiento;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();			
			// The entity is marked unchanged even when no row was affected; only the returned
			// false shows that case.
			return (results == 0) ? false : Convert.ToBoolean(results);
		}
		
		#endregion Update Methods
		
		#region Helper Functions
				
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoSeguimientoComercial object with criteria based of the child 
		/// property collection only N Level Deep
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="TipoSeguimientoComercial"/> instance.</param>
		/// <param name="deepSaveType">Enumeration value indicating what objects to include in the deep save graph,
		///		including or excluding the objects in the type array.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> that Excludes or Includes child object types 
		///		from getting deep saved.</param>
		/// <returns>Returns true if operation was successful.</returns>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoSeguimientoComercial entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
			{
				return false;
			}
			
			#region Save Loop
			// A live entity is saved before its children, so the parent row exists when children
			// that point to it are written.
			if (!entity.IsDeleted)
			{
			
				this.Save(transactionManager, entity);
			}
			#endregion Save Loop
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region SeguimientoComercialCollection>
			// CanDeepSave decides from the save type, child types and DeepSession whether the
			// children are part of this save.
			if (CanDeepSave(entity.SeguimientoComercialCollection, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepSaveType, innerList))
			{
			
				// Management of Foreign Keys that are NULLable
				// If SimpleTypes were assigned then we won't override them
				foreach (Obvobex.Altrix.Model.SeguimientoComercial child in entity.SeguimientoComercialCollection)
				{
					// A child linked to a parent object takes that object's key. For example, a
					// source with IdTipoSeguimiento 7 sets the child to 7; other children get this
					// entity's key.
					if(child.IdTipoSeguimientoSource != null)
					{
						child.IdTipoSeguimiento = child.IdTipoSeguimientoSource.IdTipoSeguimiento;
					}
					else
					{
						child.IdTipoSeguimiento = entity.IdTipoSeguimiento;
					}

				}
				// The nested save is queued even when the list is empty but has deleted items, so
				// pending child deletes are still written.
				if (entity.SeguimientoComercialCollection.Count > 0 || entity.SeguimientoComercialCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoComercialCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SeguimientoComercial >) DataRepository.SeguimientoComercialProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoComercialCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			
			// Child saves run after the parent save and after every child's foreign key has been
			// assigned.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // foreach
			#region Save Loop
			// A deleted entity is written last, after its children are saved or removed, so the
			// parent row is not removed while children still point to it.
			if (entity.IsDeleted)
			{
			
				this.Save(transactionManager, entity);
			}
			#endregion Save Loop
			deepHandles = null;
			
			// The result is true whenever a non-null entity was given; Save outcomes are not
			// checked here.
			return true;
		}
		#endregion
	} // End Class
	#endregion
} // end namespace
