using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		This class is the base class for any <see cref="CommandLinkProviderBase"/> implementation.
	///		It exposes predefined Data Access Methods that can be used without knowing which data source you are using.
	/// </summary>
	public class CommandLinkProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CommandLink, Obvobex.Altrix.Model.CommandLinkKey>
	{	
		#region Variables
		
		private string _connectionString = null;



		#endregion
		
		#region Constructors
		
		///<summary>
		///		Creates a new <see cref="CommandLinkProviderBaseCore"/> instance.
		///</summary>
		public CommandLinkProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion

		#region Properties
		
		/// <summary> 
		///		Gets the ConnectionString.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
		
		#region Methods

		#region GetAll
		
		/// <summary>
		///		Gets all records from the CommandLink table
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CommandLink objects.</returns>
		public override TList<Obvobex.Altrix.Model.CommandLink> GetAll(TransactionManager transactionManager)
		{	
		
			// Each call builds its own database object from the connection string; with no
			// transaction manager the command runs outside any transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CommandLink_Get_List");
					
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.CommandLink> rows = new TList<Obvobex.Altrix.Model.CommandLink>();
			try
			{
				// Set DataRequestEventArgs...
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// Use retrieved DbCommand
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				
				// Set DataRequestEventArgs...
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, which releases
				// the connection it holds.
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		
		
		#region Delete Methods

		/// <summary>
		///		Deletes a row from the CommandLink table using a composite key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The Composite Key - PK__CommandL__20B361F37F60ED59</param>
		/// <remarks>Deleting this row should cause cascading deletes in the "AlmacenCommand" table.</remarks>
		/// <returns>Returns a flag indication success.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CommandLinkKey key)
		{
			// The composite key has only IdCommandLink, so deleting by key is the same as deleting
			// by that id.
			return Delete(transactionManager, key.IdCommandLink);
		}

		/// <summary>
		/// 	Deletes a row from the CommandLink table using the 'PK__CommandL__20B361F37F60ED59' composite key.
		/// </summary>
		/// <remarks>Deleting this row should cause cascading deletes in the "AlmacenCommand" table.</remarks>
		/// <param name="_idCommandLink"></param>
		/// <returns>Returns a flag indicating success.</returns>
		public bool Delete(int _idCommandLink)
		{
			return Delete(null, _idCommandLink);
		}
		
		/// <summary>
		/// 	Deletes a row from the CommandLink table using the 'PK__CommandL__20B361F37F60ED59' composite key.
		/// 	Deleting this row should cause cascading deletes in the "AlmacenCommand" table.
		/// 	Use the overloaded method to specify the database to work with.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deleting this row should cause cascading deletes in the "AlmacenCommand" table.</remarks>
		/// <returns>Returns a flag indicating success.</returns>
		public bool Delete(TransactionManager transactionManager, int _idCommandLink)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CommandLink_Delete");
			
			// Only the integer key is sent; the procedure decides what else is removed with the
			// row.
			database.AddInParameter(commandWrapper, "@IdCommandLink", DbType.Int32, _idCommandLink);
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
			// Zero rows affected, such as an already missing key, returns false instead of
			// throwing.
			if (results == 0)
				return false;
			else
				commandWrapper = null;
			return Convert.ToBoolean(results);
				
		}
		
		#endregion	
		
		#region Get By Index Functions


		/// <summary>
		///		Gets a row from the CommandLink table using the 'PK__CommandL__20B361F37F60ED59' primary key.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The 'PK__CommandL__20B361F37F60ED59' primary key.</param>
		/// <returns>An instance of the <see cref="CommandLink"/> class.</returns>
		public override Obvobex.Altrix.Model.CommandLink Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CommandLinkKey key)
		{
			return GetByIdCommandLink(transactionManager, key.IdCommandLink );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource using the 'PK__CommandL__20B361F37F60ED59' composite key.
		/// 	Use the overloaded method to specify the database to work with.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCommandLink"></param>
        /// <returns>An instance of the <see cref="Obvobex.Altrix.Model.CommandLink"/> class.</returns>
		public Obvobex.Altrix.Model.CommandLink GetByIdCommandLink(TransactionManager transactionManager, int _idCommandLink)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CommandLink_GetByIdCommandLink");
			
			TList<Obvobex.Altrix.Model.CommandLink> rows = new TList<Obvobex.Altrix.Model.CommandLink>();
			database.AddInParameter(commandWrapper, "@IdCommandLink", DbType.Int32, _idCommandLink);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCommandLink", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCommandLink", rows));
				
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// The primary-key lookup expects at most one row; none gives null and more than one
			// throws.
			if (rows.Count == 1)
			{
				return rows[0];
			}
 			else if (rows.Count == 0)
			{
				//  no rows found. return null.
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion

		#region chksp_QueryFill

		/// <summary>
		/// 	Fill a TList&lt;CommandLink&gt; From the CommandLink table
		/// </summary>
        /// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
        /// <param name="rows">A <see cref="TList&lt;CommandLink&gt;"/> object.</param>
        /// <returns>A new modified <see cref="TList&lt;CommandLink&gt;"/> object.</returns>
		public static TList<Obvobex.Altrix.Model.CommandLink> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.CommandLink> rows)
		{
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CommandLink));
            // Bulk list-change notifications are off while filling so bound listeners are not
            // raised once per row; they are switched back on after the loop.
            rows.RaiseListChangedEvents = false;
            while (reader.Read())
			{
				Obvobex.Altrix.Model.CommandLink c = new Obvobex.Altrix.Model.CommandLink();
				// Entity events stay suppressed while fields are assigned, so loading does not
				// count as a user edit.
				c.SuppressEntityEvents = true;
                // Ordinals 0 to 11 must match the column order returned by the stored procedures;
                // a reordered result set breaks these casts.
                c.IdCommandLink = (System.Int32)reader[0];
				// The original key is kept so a later Update can find the row even if
				// IdCommandLink is changed in memory.
				c.OriginalIdCommandLink = c.IdCommandLink;
                c.CommandLink = (System.String)reader[1];
                c.IdResource = reader.IsDBNull(2) ? null : (System.String)reader[2];
                c.ImageName = reader.IsDBNull(3) ? null : (System.String)reader[3];
                c.Shortcut = reader.IsDBNull(4) ? null : (System.String)reader[4];
                // CommandLinkState and the flag at ordinal 7 are cast without a null check, so
                // these columns must never be NULL in the result.
                c.CommandLinkState = (System.Int32)reader[5];
                c.CommandName = reader.IsDBNull(6) ? null : (System.String)reader[6];
                c.SafeNameInternal = (System.Boolean)reader[7];
                c.Modulo = reader.IsDBNull(8) ? null : (System.String)reader[8];
                c.IdModulo = reader.IsDBNull(9) ? null : (System.Int32?)reader[9];
                c.Version = reader.IsDBNull(10) ? null : (System.String)reader[10];
                c.CodeData = reader.IsDBNull(11) ? null : (System.String)reader[11];
                // Custom fields are read by column name rather than ordinal, so they may appear
                // anywhere after the fixed columns, but each must be present in the result or
                // GetOrdinal throws.
                if (customFields != null)
                {
                    foreach (LineaTabla lt in customFields)
                    {
                        c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
                    }
                }
				// AcceptChanges marks the freshly loaded entity as unchanged, so a Save right
				// after loading does not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
            rows.RaiseListChangedEvents = true;
			return rows;
		}

		#endregion

		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="CommandLink"/> object.
		/// </summary>
        /// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
        /// <param name="entity">A <see cref="CommandLink"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CommandLink entity)
		{
			// If the reader has no row the entity is left as it was, without any error.
			if (!reader.Read()) return;
            entity.IdCommandLink = (System.Int32)reader[0];
			// The original key is read by column name here, so the result must contain an
			// "IdCommandLink" column as well as the ordinal layout.
			entity.OriginalIdCommandLink = (System.Int32)reader["IdCommandLink"];
            entity.CommandLink = (System.String)reader[1];
            entity.IdResource = reader.IsDBNull(2) ? null : (System.String)reader[2];
            entity.ImageName = reader.IsDBNull(3) ? null : (System.String)reader[3];
            entity.Shortcut = reader.IsDBNull(4) ? null : (System.String)reader[4];
            entity.CommandLinkState = (System.Int32)reader[5];
            entity.CommandName = reader.IsDBNull(6) ? null : (System.String)reader[6];
            entity.SafeNameInternal = (System.Boolean)reader[7];
            entity.Modulo = reader.IsDBNull(8) ? null : (System.String)reader[8];
            entity.IdModulo = reader.IsDBNull(9) ? null : (System.Int32?)reader[9];
            entity.Version = reader.IsDBNull(10) ? null : (System.String)reader[10];
            entity.CodeData = reader.IsDBNull(11) ? null : (System.String)reader[11];
            entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="CommandLink"/> object.
		/// </summary>
        /// <param name="dataSet">A <see cref="System.Data.DataSet"/> object.</param>
        /// <param name="entity">A <see cref="CommandLink"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CommandLink entity)
		{
            // Only the first row of the first table is used; an empty DataSet throws rather than
            // returning.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

            entity.IdCommandLink = (System.Int32)dataRow["IdCommandLink"];
			entity.OriginalIdCommandLink = (System.Int32)dataRow["IdCommandLink"];
            entity.CommandLink = (System.String)dataRow["CommandLink"];
            entity.IdResource = Convert.IsDBNull(dataRow["IdResource"]) ? null : (System.String)dataRow["IdResource"];
            entity.ImageName = Convert.IsDBNull(dataRow["ImageName"]) ? null : (System.String)dataRow["ImageName"];
            entity.Shortcut = Convert.IsDBNull(dataRow["Shortcut"]) ? null : (System.String)dataRow["Shortcut"];
            entity.CommandLinkState = (System.Int32)dataRow["CommandLinkState"];
            entity.CommandName = Convert.IsDBNull(dataRow["CommandName"]) ? null : (System.String)dataRow["CommandName"];
            // The database column is "Internal" while the entity property is SafeNameInternal; the
            // same mapping is used in BulkInsert.
            entity.SafeNameInternal = (System.Boolean)dataRow["Internal"];
            entity.Modulo = Convert.IsDBNull(dataRow["Modulo"]) ? null : (System.String)dataRow["Modulo"];
            entity.IdModulo = Convert.IsDBNull(dataRow["IdModulo"]) ? null : (System.Int32?)dataRow["IdModulo"];
            entity.Version = Convert.IsDBNull(dataRow["Version"]) ? null : (System.String)dataRow["Version"];
            entity.CodeData = Convert.IsDBNull(dataRow["CodeData"]) ? null : (System.String)dataRow["CodeData"];
            entity.AcceptChanges();
        }
		#endregion
		
		#region DeepLoad Methods
			
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.CommandLink"/> object.
		/// </summary>
        /// <param name="transactionManager">Obvobex.Altrix.Data.TransactionManager</param>
        /// <param name="entity">Obvobex.Altrix.Model.CommandLink</param>
        /// <param name="deep">Boolean</param>
        /// <param name="deepLoadType">Obvobex.Altrix.Data.DeepLoadType</param>
        /// <param name="childTypes">Obvobex.Altrix.Model.CommandLink</param>
        /// <param name="innerList">A DeepSession instance</param>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CommandLink entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// Child loads are collected first and run after both collections are assigned, so
			// nested loads see the complete entity.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// CanDeepLoad decides from deepLoadType, childTypes and the session whether this
			// collection is loaded; the session is passed down to nested loads.
			if (CanDeepLoad(entity, "List<UIElement>|UIElementCollection", deepLoadType, innerList))
			{
				entity.UIElementCollection = DataRepository.UIElementProvider.GetByIdCommandLink(transactionManager, entity.IdCommandLink);
				// Nested deep loading is only queued when deep is true and the collection has
				// items.
				if (deep && entity.UIElementCollection.Count > 0)
				{
					deepHandles.Add("UIElementCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< UIElement >) DataRepository.UIElementProvider.DeepLoad,
						new object[] { transactionManager, entity.UIElementCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			if (CanDeepLoad(entity, "List<AlmacenCommand>|AlmacenCommandCollection", deepLoadType, innerList))
			{
				entity.AlmacenCommandCollection = DataRepository.AlmacenCommandProvider.GetByIdCommandLink(transactionManager, entity.IdCommandLink);
				if (deep && entity.AlmacenCommandCollection.Count > 0)
				{
					deepHandles.Add("AlmacenCommandCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< AlmacenCommand >) DataRepository.AlmacenCommandProvider.DeepLoad,
						new object[] { transactionManager, entity.AlmacenCommandCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}


			// Call deep loading one after another.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The handles run one after another on the caller's thread and share the same
				// transaction manager.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}			

			deepHandles = null;
		}
		#endregion 
		
		#region Find By Methods
		
		/// <summary>
		///     Gets rows from the datasource based on the specified filter parameters and Order By clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Specifies the filter parameters for the rows returned by a query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Bracket table and field names with brackets when they are also reserved words</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CommandLink objects.</returns>
		public override TList<Obvobex.Altrix.Model.CommandLink> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilters = null;
			// A null filter collection becomes an empty one, so Find without parameters returns
			// every row in the requested order.
			if (parameters == null)
			{
				sqlFilters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilters = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filters and orderBy are handed to the command builder together with the column
			// enum; the values themselves are then bound as parameters below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CommandLink_Find_Dynamic", typeof(CommandLinkColumn), sqlFilters, orderBy );
					
			for (int i = 0; i < sqlFilters.Count; i++)
			{
				SqlFilterParameter sqlFilter = sqlFilters[i];
				database.AddInParameter(commandWrapper, sqlFilter.Name, sqlFilter.DbType, sqlFilter.GetValue());
			}

			TList<Obvobex.Altrix.Model.CommandLink> rows = new TList<Obvobex.Altrix.Model.CommandLink>();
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
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk Inserts a list of <see cref="Obvobex.Altrix.Model.CommandLink"/> objects in a SqlBulkCopy operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of Obvobex.Altrix.Model.CommandLink.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.CommandLink> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An existing transaction is joined only when it is open; otherwise the copy runs on
			// its own connection, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy may run for up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			
			
			bulkCopy.DestinationTableName = "CommandLink";
			DataTable dataTable = new DataTable();

			// Every column is mapped by name, so the DataTable column names must match the
			// destination table exactly.
			DataColumn IdCommandLink = dataTable.Columns.Add("IdCommandLink", typeof(System.Int32));
			IdCommandLink.AllowDBNull = false;

			DataColumn CommandLink = dataTable.Columns.Add("CommandLink", typeof(System.String));
			CommandLink.AllowDBNull = false;

			DataColumn IdResource = dataTable.Columns.Add("IdResource", typeof(System.String));
			IdResource.AllowDBNull = true;

			DataColumn ImageName = dataTable.Columns.Add("ImageName", typeof(System.String));
			ImageName.AllowDBNull = true;

			DataColumn Shortcut = dataTable.Columns.Add("Shortcut", typeof(System.String));
			Shortcut.AllowDBNull = true;

			DataColumn CommandLinkState = dataTable.Columns.Add("CommandLinkState", typeof(System.Int32));
			CommandLinkState.AllowDBNull = false;

			DataColumn CommandName = dataTable.Columns.Add("CommandName", typeof(System.String));
			CommandName.AllowDBNull = true;

			DataColumn Internal = dataTable.Columns.Add("Internal", typeof(System.Boolean));
			Internal.AllowDBNull = false;

			DataColumn Modulo = dataTable.Columns.Add("Modulo", typeof(System.String));
			Modulo.AllowDBNull = true;

			DataColumn IdModulo = dataTable.Columns.Add("IdModulo", typeof(System.Int32));
			IdModulo.AllowDBNull = true;

			DataColumn Version = dataTable.Columns.Add("Version", typeof(System.String));
			Version.AllowDBNull = true;

			DataColumn CodeData = dataTable.Columns.Add("CodeData", typeof(System.String));
			CodeData.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdCommandLink", "IdCommandLink" );
			bulkCopy.ColumnMappings.Add("CommandLink", "CommandLink" );
			bulkCopy.ColumnMappings.Add("IdResource", "IdResource" );
			bulkCopy.ColumnMappings.Add("ImageName", "ImageName" );
			bulkCopy.ColumnMappings.Add("Shortcut", "Shortcut" );
			bulkCopy.ColumnMappings.Add("CommandLinkState", "CommandLinkState" );
			bulkCopy.ColumnMappings.Add("CommandName", "CommandName" );
			bulkCopy.ColumnMappings.Add("Internal", "Internal" );
			bulkCopy.ColumnMappings.Add("Modulo", "Modulo" );
			bulkCopy.ColumnMappings.Add("IdModulo", "IdModulo" );
			bulkCopy.ColumnMappings.Add("Version", "Version" );
			bulkCopy.ColumnMappings.Add("CodeData", "CodeData" );

			foreach (Obvobex.Altrix.Model.CommandLink entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();

					// IdCommandLink is written as supplied, so callers must set unique key values
					// before the copy.
					row["IdCommandLink"] = entity.IdCommandLink;
					row["CommandLink"] = entity.CommandLink;
					row["IdResource"] = entity.IdResource;
					row["ImageName"] = entity.ImageName;
					row["Shortcut"] = entity.Shortcut;
					row["CommandLinkState"] = entity.CommandLinkState;
					row["CommandName"] = entity.CommandName;
					row["Internal"] = entity.SafeNameInternal;
					row["Modulo"] = entity.Modulo;
					// The nullable IdModulo needs an explicit DBNull because a DataRow does not
					// accept a null Nullable value.
					row["IdModulo"] = entity.IdModulo.HasValue ? (object) entity.IdModulo : System.DBNull.Value;
					row["Version"] = entity.Version;
					row["CodeData"] = entity.CodeData;
					dataTable.Rows.Add(row);
				}
			}

			// If WriteToServer throws, no entity is accepted, so the list still shows the rows as
			// Added.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closing releases the copy and any connection it opened from the connection
				// string; a connection supplied by the transaction manager stays open.
				((IDisposable)bulkCopy).Dispose();
			}

			foreach (Obvobex.Altrix.Model.CommandLink entity in entities)
			{
				// States are accepted only after the whole copy succeeds, so a later Save does not
				// insert the same rows again.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdCommandLink = entity.IdCommandLink;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion		
		#region Insert Methods

		/// <summary>
		///     Inserts a Obvobex.Altrix.Model.CommandLink object into the database using a stored procedure.
		///		
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CommandLink object to insert.</param>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.CommandLink object will be updated with any auto-generated values, such as Identity, Guid(uniqueidentifier), Sequential Guid and computed columns.</remarks>
		/// <returns>Returns a flag indication the object was successfully inserted into the datasource.</returns>	
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CommandLink entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CommandLink_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// IdCommandLink is passed in rather than returned, so the key must be set by the
			// caller before Insert.
			database.AddInParameter(commandWrapper, "@IdCommandLink", DbType.Int32, entity.IdCommandLink);
			database.AddInParameter(commandWrapper, "@CommandLink", DbType.String, entity.CommandLink);
			database.AddInParameter(commandWrapper, "@IdResource", DbType.String, entity.IdResource);
			database.AddInParameter(commandWrapper, "@ImageName", DbType.String, entity.ImageName);
			database.AddInParameter(commandWrapper, "@Shortcut", DbType.String, entity.Shortcut);
			database.AddInParameter(commandWrapper, "@CommandLinkState", DbType.Int32, entity.CommandLinkState);
			database.AddInParameter(commandWrapper, "@CommandName", DbType.String, entity.CommandName);
			database.AddInParameter(commandWrapper, "@SafeNameInternal", DbType.Boolean, entity.SafeNameInternal);
			database.AddInParameter(commandWrapper, "@Modulo", DbType.String, entity.Modulo);
			// Null IdModulo is sent as DBNull so the parameter is bound with a value rather than
			// being left out.
			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, (entity.IdModulo == null) ? System.DBNull.Value : (object) entity.IdModulo);
			database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			database.AddInParameter(commandWrapper, "@CodeData", DbType.String, entity.CodeData);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CommandLink));
            if (customFields != null)
            {
                foreach (LineaTabla lt in customFields)
                {
                    // Each custom field becomes a parameter named "@" plus the field name, so the
                    // stored procedure must declare a matching parameter for every configured
                    // custom field.
                    database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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

			// After insert the stored key becomes the original key, and AcceptChanges clears the
			// Added state.
			entity.OriginalIdCommandLink = entity.IdCommandLink;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero row count is returned as true; zero rows affected gives false.
			return Convert.ToBoolean(results);
		}


		#endregion
		
		#region Update Methods
		
		/// <summary>
		///     Updates an existing row in the CommandLink table.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CommandLink object to update.</param>
		/// <remarks>After updating the datasource, the Obvobex.Altrix.Model.CommandLink object will be updated with any generated values, such as Identity, Guid(uniqueidentifier), Sequential Guid and computed columns.</remarks>
		/// <returns>Returns a flag indicating whether the object was successfully updated in the datasource.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CommandLink entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CommandLink_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdCommandLink", DbType.Int32, entity.IdCommandLink);
			// The original key lets the procedure locate the row even when IdCommandLink was
			// changed, so a key change is an update rather than a new row.
			database.AddInParameter(commandWrapper, "@OriginalIdCommandLink", DbType.Int32, entity.OriginalIdCommandLink);
			database.AddInParameter(commandWrapper, "@CommandLink", DbType.String, entity.CommandLink);
			database.AddInParameter(commandWrapper, "@IdResource", DbType.String, entity.IdResource);
			database.AddInParameter(commandWrapper, "@ImageName", DbType.String, entity.ImageName);
			database.AddInParameter(commandWrapper, "@Shortcut", DbType.String, entity.Shortcut);
			database.AddInParameter(commandWrapper, "@CommandLinkState", DbType.Int32, entity.CommandLinkState);
			database.AddInParameter(commandWrapper, "@CommandName", DbType.String, entity.CommandName);
			database.AddInParameter(commandWrapper, "@SafeNameInternal", DbType.Boolean, entity.SafeNameInternal);
			database.AddInParameter(commandWrapper, "@Modulo", DbType.String, entity.Modulo);
			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, (entity.IdModulo == null) ? System.DBNull.Value : (object) entity.IdModulo);
			database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			database.AddInParameter(commandWrapper, "@CodeData", DbType.String, entity.CodeData);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CommandLink));
            if (customFields != null)
            {
                foreach (LineaTabla lt in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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

			// Once updated, the new key becomes the original for later updates.
			entity.OriginalIdCommandLink = entity.IdCommandLink;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// AcceptChanges runs after the Requested event, so handlers of that event still see
			// the entity as modified.
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}		
		
		#endregion
		
		#region Custom Update Methods

			
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.CommandLink object with criteria based of a list of 
		/// child property name strings which indicate the direction of the load. (ie. "Parent.GrandParent.Child.GrandChild")
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">Obvobex.Altrix.Model.CommandLink instance</param>
        /// <param name="deepSaveType">Obvobex.Altrix.Data.DeepSaveType enumeration</param>
        /// <param name="childTypes">Obvobex.Altrix.Data.AbstractEntity Type Array</param>
        /// <param name="innerList">A DeepSession instance</param>
        /// <returns>Returns a flag indicating if the operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CommandLink entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A parent that is not being deleted is saved first so the children below can take its
			// key.
			if (!entity.IsDeleted) // if not marked to delete, save it
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			if (CanDeepSave(entity.UIElementCollection, "List<UIElement>|UIElementCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.UIElement child in entity.UIElementCollection)
				{
					// A child linked to a source entity takes that source's key; otherwise it
					// takes this entity's key, which after the save above is the stored one.
					if(child.IdCommandLinkSource != null)
					{
						child.IdCommandLink = child.IdCommandLinkSource.IdCommandLink;
					}
					else
					{
						child.IdCommandLink = entity.IdCommandLink;
					}

				}
				// The collection is saved even when empty if it has deleted items, so removals
				// still reach the database.
				if (entity.UIElementCollection.Count > 0 || entity.UIElementCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("UIElementCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<UIElement>) DataRepository.UIElementProvider.DeepSave,
						new object[] { transactionManager, entity.UIElementCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.AlmacenCommandCollection, "List<AlmacenCommand>|AlmacenCommandCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.AlmacenCommand child in entity.AlmacenCommandCollection)
				{
					if(child.IdCommandLinkSource != null)
					{
						child.IdCommandLink = child.IdCommandLinkSource.IdCommandLink;
					}
					else
					{
						child.IdCommandLink = entity.IdCommandLink;
					}

				}
				if (entity.AlmacenCommandCollection.Count > 0 || entity.AlmacenCommandCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlmacenCommandCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<AlmacenCommand>) DataRepository.AlmacenCommandProvider.DeepSave,
						new object[] { transactionManager, entity.AlmacenCommandCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// Call deep saving one after another.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}			

			// A deleted parent is removed only after its children are saved or deleted, so child
			// rows referencing it are handled first.
			if (entity.IsDeleted) // if marked to delete, save it after the children are saved
				Save(transactionManager, entity);
	
			deepHandles = null;
			return true;
		}
		#endregion
		#endregion
	}
}
