using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	#region AlmacenCommandProviderBaseCore
	
	public class AlmacenCommandProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlmacenCommand, Obvobex.Altrix.Model.AlmacenCommandKey>
	{			
		#region Private members
	
		private string _connectionString;
		
		#endregion
		
		#region Constructors
	
		public AlmacenCommandProviderBaseCore(string connectionString)
		{
            _connectionString = connectionString;
		}

		#endregion

		#region Properties
		
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion

		#region Methods

		///<summary>
		///	Gets all rows from the data source.
		///</summary>
		///<remarks>
		///	Wraps a call to the stored procedure AlmacenCommand_Get_List.
		///	<para>Operation Type: SELECT</para>
		///	<para>Returns: Obvobex.Altrix.Model.TList&lt;AlmacenCommand&gt;</para>
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.TList<AlmacenCommand>"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand> GetAll(TransactionManager transactionManager)
		{
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenCommand_Get_List");
				IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// The command runs inside the caller's transaction when one is given; otherwise it
				// runs on its own connection built from the connection string.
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
				// The reader is closed even when Fill or an event handler throws, so the
				// connection it holds is released.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// <para>
		/// Deletes a row from the DataSource.
		/// </para>
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenCommandKey key)
		{
			// The composite key reduces to its single IdSysAlmacenCommand value.
			return Delete(transactionManager, key.IdSysAlmacenCommand);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAlmacenCommand">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// <para>
		/// Deletes a row from the DataSource.
		/// </para>
		/// </remarks>
		public bool Delete(long _idSysAlmacenCommand)
		{
			return Delete(null, _idSysAlmacenCommand);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacenCommand">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysAlmacenCommand)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenCommand_Delete");
			database.AddInParameter(commandWrapper, "@IdSysAlmacenCommand", DbType.Int64, _idSysAlmacenCommand);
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
				
			// With zero affected rows the method returns false at once, so OnDataRequested has
			// already fired before that check.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			// Any nonzero affected count, including more than one, converts to true.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the foreign key Almacen key FK_AlmacenCommand_Almacen.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <remarks>
		/// Returns a typed collection of Obvobex.Altrix.Model.AlmacenCommand objects.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<AlmacenCommand> GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the foreign key Almacen key FK_AlmacenCommand_Almacen.
		///		Fill a TList&lt;AlmacenCommand&gt; class with the records returned.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.
		/// 	<para>Use the <see cref="SqlFilterBuilder"/> class for a strongly typed object for search criteria.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AlmacenCommand objects.</returns>
		public Obvobex.Altrix.Model.TList<AlmacenCommand> GetByIdSysAlmacen(TransactionManager transactionManager, System.Int32 _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenCommand_GetByIdSysAlmacen");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			} 
			finally 
			{
				if (reader != null) reader.Close();
					
				commandWrapper = null;
			}		
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the foreign key CommandLink key FK_AlmacenCommand_CommandLink.
		/// </summary>
		/// <param name="_idCommandLink"></param>
		/// <remarks>
		/// Returns a typed collection of Obvobex.Altrix.Model.AlmacenCommand objects.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<AlmacenCommand> GetByIdCommandLink(System.Int32 _idCommandLink)
		{
			return GetByIdCommandLink(null, _idCommandLink);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the foreign key CommandLink key FK_AlmacenCommand_CommandLink.
		///		Fill a TList&lt;AlmacenCommand&gt; class with the records returned.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.
		/// 	<para>Use the <see cref="SqlFilterBuilder"/> class for a strongly typed object for search criteria.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCommandLink"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AlmacenCommand objects.</returns>
		public Obvobex.Altrix.Model.TList<AlmacenCommand> GetByIdCommandLink(TransactionManager transactionManager, System.Int32 _idCommandLink)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenCommand_GetByIdCommandLink");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand>();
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
				if (reader != null) reader.Close();
					
				commandWrapper = null;
			}		
			return rows;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.AlmacenCommand class.</returns>
		public override Obvobex.Altrix.Model.AlmacenCommand Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenCommandKey key)
		{
			return GetByIdSysAlmacenCommand(transactionManager, key.IdSysAlmacenCommand);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the primary key key PK_AlmacenCommand. 
		///		All column values are retrieved.
		///		Fill a TList&lt;AlmacenCommand&gt; class with the records returned.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacenCommand"></param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.AlmacenCommand class.</returns>
		public Obvobex.Altrix.Model.AlmacenCommand GetByIdSysAlmacenCommand(TransactionManager transactionManager, System.Int64 _idSysAlmacenCommand)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenCommand_GetByIdSysAlmacenCommand");
			
			TList<Obvobex.Altrix.Model.AlmacenCommand> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacenCommand", DbType.Int64, _idSysAlmacenCommand);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenCommand", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenCommand", rows));
			} 
			finally 
			{
				if (reader != null) reader.Close();
					
				commandWrapper = null;
			}
			
			// A primary key lookup may yield zero rows, which returns null, or exactly one row,
			// which is returned. Any other count throws DataException rather than quietly picking
			// a row.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// 	Fill the IDataReader object into TList&lt;AlmacenCommand&gt;.
		///     This function fill the data into TList&lt;AlmacenCommand&gt; using IDataReader object index number.  
		///     So returned resultset from database can be variable in column name differ from class property member.
		/// </summary>
		/// <param name="reader">An accessor to an instance of a forward-only, read-only <see cref="IDataReader"/>.</param>
		/// <param name="rows"></param>
		/// <returns></returns>
		public static TList<Obvobex.Altrix.Model.AlmacenCommand> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand> rows)
		{
			// Retrieve custom fields of the entity type
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof (AlmacenCommand));
			
			// List change notifications are paused while rows are added and turned back on at the
			// end, so listeners see no per-row events during the load.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{				
				Obvobex.Altrix.Model.AlmacenCommand c = new Obvobex.Altrix.Model.AlmacenCommand();
				// Entity events are suppressed while the fields are set so that loading is not
				// reported as an edit; AcceptChanges then marks the entity as unchanged before
				// events are turned back on.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure must return the key first, then
				// IdSysAlmacen, then IdCommandLink. The casts are direct, so a DBNull or a
				// differently typed column throws InvalidCastException.
				c.IdSysAlmacenCommand = (System.Int64)reader[0];
				// The original key is kept alongside the current one so that a later Update can
				// locate the row even after the key has been changed in memory.
				c.OriginalIdSysAlmacenCommand = c.IdSysAlmacenCommand;
				c.IdSysAlmacen = (System.Int32)reader[1];
				c.IdCommandLink = (System.Int32)reader[2];
				// Additional Columns
				if (customFields != null)
				{
					foreach(LineaTabla item in customFields)
					{
						// Each custom field is looked up by its column name, so the result set
						// must contain a column named after every custom field of the type;
						// GetOrdinal throws when one is absent.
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object using the <see cref="IDataReader"/> object passed as parameter.
		///		The refresh advances the <see cref="IDataReader"/> by one row with <see cref="IDataReader.Read()"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to fetch data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object to refresh.</param>
        /// <remarks>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object using the <see cref="IDataReader"/> object passed as parameter.
		///		Nothing is changed when the <see cref="IDataReader"/> has no further row.
        /// </remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AlmacenCommand entity)
		{	
			// When the reader has no further row, the entity is left exactly as it was, with its
			// change state untouched.
			if (!reader.Read())
				return;
			
			entity.IdSysAlmacenCommand = (System.Int64)reader[0];
			// The key is read by index and then again by column name, so the result set must both
			// put the key first and name it IdSysAlmacenCommand, or one of the two reads fails.
			entity.OriginalIdSysAlmacenCommand = (System.Int64)reader["IdSysAlmacenCommand"];
			entity.IdSysAlmacen = (System.Int32)reader[1];
			entity.IdCommandLink = (System.Int32)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object using the <see cref="DataSet"/> object passed as parameter.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object to fetch data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object to refresh.</param>
        /// <remarks>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object using the <see cref="DataSet"/> object passed as parameter.
        /// </remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AlmacenCommand entity)
		{
			// Only the first row of the first table is read; an empty DataSet throws when it is
			// indexed here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysAlmacenCommand = (System.Int64)dataRow["IdSysAlmacenCommand"];
			entity.OriginalIdSysAlmacenCommand = (System.Int64)dataRow["IdSysAlmacenCommand"];
			entity.IdSysAlmacen = (System.Int32)dataRow["IdSysAlmacen"];
			entity.IdCommandLink = (System.Int32)dataRow["IdCommandLink"];
			entity.AcceptChanges();
		}
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load entity and its hierarchies.
		/// 
		/// <para>
		/// Use <see cref="DeepSession"/> to track current property collection count,
		/// so that it won't keep loading child collections again when there is no
		/// changes. 
		/// </para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> that indicates if we IncludeChildren or ExcludeChildren during the deep load.
		/// </param>
		/// <param name="childTypes"><see cref="System.Type"/> Array that contains Types that we want to include during the deep load.</param>
		/// <param name="innerList"><see cref="DeepSession"/> object for managing hierarchy.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenCommand entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region Almacen
			
			// The linked Almacen is fetched only when it is not already attached, so a source that
			// was set earlier is never overwritten or reloaded.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set around the nested load and cleared afterwards, so the
					// flag does not carry over to the CommandLink branch that follows.
					innerList.SkipChildren = true; 
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}	
			}
			#endregion 
			
			#region CommandLink
			
			if (CanDeepLoad(entity, "CommandLink|IdCommandLinkSource", deepLoadType, innerList) 
				&& entity.IdCommandLinkSource == null)
			{
				entity.IdCommandLinkSource = DataRepository.CommandLinkProvider.GetByIdCommandLink(transactionManager, entity.IdCommandLink);
				
				if (deep && entity.IdCommandLinkSource != null)
				{
					innerList.SkipChildren = true; 
					DataRepository.CommandLinkProvider.DeepLoad(transactionManager, entity.IdCommandLinkSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}	
			}
			#endregion 
			
			// Load all collections
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion 
		
			
        /// <summary>
		/// Find rows in the database that match the parameters passed.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> object</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource</param>
		/// <returns>Returns an intance of the <see cref="Obvobex.Altrix.Model.TList`AlmacenCommand"/> class.</returns>
		/// <remarks>
        /// Use the <see cref="SqlFilterBuilder"/> object to dynamically append WHERE clause parameters.
        /// For simple filter criteria, use <see cref="SqlFilterParameterCollection"/> object.
        /// <para>Example 1:</para>
        /// <code>
        /// SqlFilterBuilder widgetFilter = new SqlFilterBuilder();
        /// WidgetFilter.Add(WidgetColumn.ProductID, MathParameterType.Equal, 1);
        /// WidgetFilter.Add(WidgetColumn.MfgID, MathParameterType.Equal, 345);
        /// WidgetFilter.Conjuction = ConjuctionOperator.AND;
        /// TList&lt;Widget&gt; widgetList = DataRepository.WidgetProvider.Find(WidgetFilter, "");
        /// 
        /// SqlFilterBuilder widgetFilter2 = new SqlFilterBuilder();
        /// WidgetFilter2.Add(WidgetColumn.WidgetName, MathParameterType.Like, "Blue%");
        /// WidgetFilter2.Add(WidgetColumn.UnitType, MathParameterType.Equal, "KG");
        /// WidgetFilter.Conjuction = ConjuctionOperator.AND;
        ///
        /// TList&lt;Widget&gt; widgetList2 = DataRepository.WidgetProvider.Find(WidgetFilter, "");
        /// </code>
        /// <para>Example 2:</para>
        /// <code>
        /// SqlFilterParameterCollection myParameter = new SqlFilterParameterCollection();
        /// myParameter.Add(new SqlFilterParameter(WidgetColumn.ModifiedDate, MathParameterType.LessThan, DateTime.Now));
        /// TList&lt;Widget&gt; widgetList = DataRepository.WidgetProvider.Find(myParameter, "");
        /// </code>
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<AlmacenCommand> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myCollection = null;
			// A null filter is replaced by an empty collection, so every row comes back, sorted by
			// orderBy.
			if (parameters == null)
				myCollection = new SqlFilterParameterCollection();
			else
				myCollection = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);			
			// Filter parameters are passed to the command builder and are also bound one by one
			// below, so the names used in the generated query have to match the parameter names.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenCommand_Find_Dynamic", typeof(Obvobex.Altrix.Model.AlmacenCommandColumn), myCollection, orderBy);
			foreach (SqlFilterParameter parameter in myCollection)
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand>();
			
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

				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// <para>Performs a high-speed and optimized insertion of a large collection of entities into the database.</para>
		/// <para>
		/// Only entities in the Added state are copied with <see cref="SqlBulkCopy"/>;
		/// when an open transaction is given, the copy takes part in it.
		/// Afterwards the changes of the copied entities are accepted.
		/// </para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">An <see cref="Obvobex.Altrix.Model.TList`AlmacenCommand"/> collection of all entities to bulk save.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlmacenCommand> entities)
		{
			SqlBulkCopy bulkCopy;

			// The copy joins the caller's transaction only when one is open. Otherwise it opens
			// its own connection from the connection string and commits independently.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection tranConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tranObject    = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy,
				// including the foreign keys to Almacen and CommandLink.
				bulkCopy = new SqlBulkCopy(tranConnection, SqlBulkCopyOptions.CheckConstraints, tranObject);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is given in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout  = 360;
			bulkCopy.DestinationTableName = "AlmacenCommand";
			

			DataTable dataTable = new DataTable();
			
			DataColumn Column1 = dataTable.Columns.Add("IdSysAlmacenCommand", typeof(System.Int64));
			Column1.AllowDBNull = false;
			
			DataColumn Column2 = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			Column2.AllowDBNull = false;
			
			DataColumn Column3 = dataTable.Columns.Add("IdCommandLink", typeof(System.Int32));
			Column3.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdSysAlmacenCommand", "IdSysAlmacenCommand");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("IdCommandLink", "IdCommandLink");
			
			// Only entities in the Added state are copied; unchanged, modified and deleted
			// entities are skipped here and are not saved at all.
			foreach (AlmacenCommand entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
						
					row["IdSysAlmacenCommand"] = entity.IdSysAlmacenCommand;
					row["IdSysAlmacen"] = entity.IdSysAlmacen;
					row["IdCommandLink"] = entity.IdCommandLink;
					dataTable.Rows.Add(row);
				}
			}

			// If WriteToServer throws, the loop below never runs, so the entities keep their Added
			// state and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Changes are accepted only after the copy succeeds, and only for the same Added
			// entities that were written.
			foreach (AlmacenCommand entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysAlmacenCommand = entity.IdSysAlmacenCommand;
					entity.AcceptChanges();
				}
			}
		}

        /// <summary>
        /// Inserts a <see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object into the database.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">Obvobex.Altrix.Model.AlmacenCommand object to insert.</param>
        /// <returns>A boolean indicating if the insert occurred.</returns>
        /// <remarks>
        /// After inserting into the datasource, the original key of the <see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object
        /// is set to its current key and its changes are accepted.
        /// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenCommand entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenCommand_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdSysAlmacenCommand", DbType.Int64, entity.IdSysAlmacenCommand);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdCommandLink", DbType.Int32, entity.IdCommandLink);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof (AlmacenCommand));
			if (customFields != null)
			{
				foreach(LineaTabla item in customFields)
				{
					// Custom fields become extra parameters named "@" plus the field name, so the
					// stored procedure must declare a parameter for every custom field or the call
					// fails.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
            // The key is supplied by the caller rather than returned by the database, so the
            // original key simply takes the value that was sent.
            entity.OriginalIdSysAlmacenCommand = entity.IdSysAlmacenCommand;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The result is true whenever the affected row count is nonzero. No exception is
			// raised when zero rows are affected; false is returned instead.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates a <see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.AlmacenCommand object to update.</param>
		/// <returns>A boolean indicating if the update occurred.</returns>
		/// <remarks>After updating the datasource, the original key of the <see cref="Obvobex.Altrix.Model.AlmacenCommand"/>
		/// object is set to its current key and its changes are accepted.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenCommand entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlmacenCommand_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdSysAlmacenCommand", DbType.Int64, entity.IdSysAlmacenCommand);
			// Both the current and the original key are sent, so the procedure can find the row
			// under its old key when the key itself has changed.
			database.AddInParameter(commandWrapper, "@OriginalIdSysAlmacenCommand", DbType.Int64, entity.OriginalIdSysAlmacenCommand);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdCommandLink", DbType.Int32, entity.IdCommandLink);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof (AlmacenCommand));
			if (customFields != null)
			{
				foreach(LineaTabla item in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
            // Once the update has run, the original key is moved forward to the current key, so
            // the next update matches on the value just written.
            entity.OriginalIdSysAlmacenCommand = entity.IdSysAlmacenCommand;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}
        
		/// <summary>
		///	Saves a <see cref="Obvobex.Altrix.Model.AlmacenCommand"/> object into the database using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.AlmacenCommand object to save.</param>
		/// <param name="deepSaveType">An object to describe the level of depth to save child objects on.</param>
		/// <param name="childTypes">An array of Type objects for child types to save on.</param>
		/// <param name="innerList">A collection of child types to save on.</param>
		/// <returns>A boolean indicating if the save occurred.</returns>
		/// <remarks>
		/// If the <see cref="Obvobex.Altrix.Model.EntityBaseCore.EntityState"/> is deleted, then a Delete occurs.
		/// Otherwise, if the item is new, then an Insert occurs.
		/// Otherwise an Update occurs.
		/// You can also specify which objects to deep save and the depth to use.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AlmacenCommand entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// save parent Non-Primitive type properties
			
			// Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			
			// CommandLink
			if (CanDeepSave(entity, "CommandLink|IdCommandLinkSource", deepSaveType, innerList) 
				&& entity.IdCommandLinkSource != null)
			{
				DataRepository.CommandLinkProvider.Save(transactionManager, entity.IdCommandLinkSource);
				entity.IdCommandLink = entity.IdCommandLinkSource.IdCommandLink;
			}
		
			// save the entity object
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
		
			// Deep save child collections 
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			
			// save the entity object when it is marked as deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			// The method returns true whenever the entity is not null; the results of the
			// individual saves are not looked at.
			return true;
		}
		#endregion
	} // end class
	#endregion
	
	#region AlmacenCommandFilterBuilder

	///<summary>
	///Represents a Filter class that is used to provide more search options instead of using Hard-Coded values in your dynamic query string
	///</summary>
	[CLSCompliant(true)]
	public class AlmacenCommandFilterBuilder : SqlFilterBuilder<AlmacenCommandColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the AlmacenCommandFilterBuilder class.
		/// </summary>
		public AlmacenCommandFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the AlmacenCommandFilterBuilder class.
		/// </summary>
		public AlmacenCommandFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the AlmacenCommandFilterBuilder class.
		/// </summary>
		public AlmacenCommandFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

    
	#endregion Constructors

	}
	
	#endregion AlmacenCommandFilterBuilder
	
	#region AlmacenCommandParameterBuilder
	
	///<summary>
	///Represents a Parameter class that is used to provide more search options instead of using Hard-Coded values in your dynamic query string.
	///This class contains nested properties with ParameterizedSqlFilterWithTypeInf objects for retrieving schema related information about the columns
	///in the table. Using this class will generate Safe Parameters.
	///</summary>
	[CLSCompliant(true)]
	public class AlmacenCommandParameterBuilder : ParameterizedSqlFilterBuilder<AlmacenCommandColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the AlmacenCommandParameterBuilder class.
		/// </summary>
		public AlmacenCommandParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the AlmacenCommandParameterBuilder class.
		/// </summary>
		public AlmacenCommandParameterBuilder(bool ignoreCase) :base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the AlmacenCommandParameterBuilder class.
		/// </summary>
		public AlmacenCommandParameterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase, useAnd) {}
	#endregion Constructors

	}
	#endregion AlmacenCommandParameterBuilder
} // end namespace
