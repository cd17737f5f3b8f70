#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;


using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using System.Xml.Serialization;



using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// The base DataAccessLayerCore class of the data access layer.
	///</summary>	
	public class AxTypeMemberProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AxTypeMember, Obvobex.Altrix.Model.AxTypeMemberKey>
	{		
		#region Variable Declarations
		///<summary>
		/// Variable for the database connection string.
		///</summary>
		private string _connectionString;
		#endregion
		
		#region Constructors
		///<summary>
		/// Constructs a new instance of the <see cref="AxTypeMemberProviderBaseCore"/> class.
		///</summary>
		public AxTypeMemberProviderBaseCore(string connectionString)
		{
			// The string is kept as given and is not checked here. A bad value only surfaces when
			// a method first opens a connection.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		///<summary>
		/// Gets the database connection string.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		#endregion
		
		#region Get By Index Methods

		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public override Obvobex.Altrix.Model.TList<AxTypeMember> GetAll(TransactionManager transactionManager)
		{
			// A null transactionManager makes the command run on its own connection, outside any
			// transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_Get_List");
			IDataReader reader = null;
			
			TList<AxTypeMember> rows = new TList<AxTypeMember>();
			
			try
			{
				// Subscribers to OnDataRequesting get the command before it runs, so they can
				// still change it or its parameters.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
				
				// Fill reads columns by position, so the procedure must return them in the order
				// Fill expects.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
			}
			finally
			{
				// The reader is closed even when Fill throws. In that case OnDataRequested is not
				// raised.
				if (reader!= null) reader.Close();			
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeMemberKey key)
		{
			// The key overload passes only IdSysAxTypeMember through, so no other key field takes
			// part in the delete.
			return Delete(transactionManager, key.IdSysAxTypeMember);
		}
        /// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAxTypeMember"> Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idSysAxTypeMember)
		{
			return Delete(null, _idSysAxTypeMember);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAxTypeMember"> Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, int _idSysAxTypeMember)
		{
			// Create an instance of SqlDatabase.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_Delete");
		
			// The procedure finds the row to delete by this id.
			database.AddInParameter(commandWrapper, "@IdSysAxTypeMember", System.Data.DbType.Int32, _idSysAxTypeMember);
			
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
			
			// OnDataRequested is raised whether or not a row was deleted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this id. Any positive count converts to true.
			if (results == 0) { return false; }
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Get By Foreign Key Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AxTypeMember_TypeEnclosing index.
		/// </summary>
		/// <param name="_idSysAxDeclaringType"></param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public Obvobex.Altrix.Model.TList<AxTypeMember> GetByIdSysAxDeclaringType(int _idSysAxDeclaringType)
		{
			return GetByIdSysAxDeclaringType(null, _idSysAxDeclaringType);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the IX_AxTypeMember_TypeEnclosing index
		/// </summary>
		/// <param name="_idSysAxDeclaringType"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public Obvobex.Altrix.Model.TList<AxTypeMember> GetByIdSysAxDeclaringType(TransactionManager transactionManager, int _idSysAxDeclaringType)
		{
			// Create an instance of SqlDatabase.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_GetByIdSysAxDeclaringType");
			TList<AxTypeMember> tmpCollection = new TList<AxTypeMember>();
			// The result can be empty. It is returned as an empty list, never null.
			database.AddInParameter(commandWrapper, "@IdSysAxDeclaringType", System.Data.DbType.Int32, _idSysAxDeclaringType);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxDeclaringType", tmpCollection));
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
			
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxDeclaringType", tmpCollection));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AxTypeMember_TypeCategory index.
		/// </summary>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public Obvobex.Altrix.Model.TList<AxTypeMember> GetByIdSysAxTypeCategory(Nullable<int> _idSysAxTypeCategory)
		{
			return GetByIdSysAxTypeCategory(null, _idSysAxTypeCategory);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the IX_AxTypeMember_TypeCategory index
		/// </summary>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public Obvobex.Altrix.Model.TList<AxTypeMember> GetByIdSysAxTypeCategory(TransactionManager transactionManager, Nullable<int> _idSysAxTypeCategory)
		{
			// Create an instance of SqlDatabase.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_GetByIdSysAxTypeCategory");
			TList<AxTypeMember> tmpCollection = new TList<AxTypeMember>();
			// A null category id is passed to the procedure as a null parameter. Which rows match
			// then depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", System.Data.DbType.Int32, _idSysAxTypeCategory);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeCategory", tmpCollection));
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
			
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeCategory", tmpCollection));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		#endregion
		
		//Get By PK Objects
		#region Get By PK Objects
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.AxTypeMember Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeMemberKey key)
		{
			// The key overload returns null when no row exists and throws when more than one
			// matches.
			return GetByIdSysAxTypeMember(transactionManager, key.IdSysAxTypeMember);
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_AxTypeMember index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAxType"></param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public Obvobex.Altrix.Model.TList<AxTypeMember> GetByIdSysAxType(TransactionManager transactionManager, int _idSysAxType)
		{
			// Create an instance of SqlDatabase.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_GetByIdSysAxType");
			TList<AxTypeMember> tmpCollection = new TList<AxTypeMember>();
			database.AddInParameter(commandWrapper, "@IdSysAxType", System.Data.DbType.Int32, _idSysAxType);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", tmpCollection));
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
			
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", tmpCollection));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource based on the unique index formed from fields idSysAxTypeMember.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAxTypeMember"></param>
		/// <returns>Returns an Instance of AxTypeMember class.</returns>
		public Obvobex.Altrix.Model.AxTypeMember GetByIdSysAxTypeMember(TransactionManager transactionManager, int _idSysAxTypeMember)
		{
		    // Create an instance of SqlDatabase.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_GetByIdSysAxTypeMember");
			TList<AxTypeMember> tmpCollection = new TList<AxTypeMember>();
			
			database.AddInParameter(commandWrapper, "@IdSysAxTypeMember", System.Data.DbType.Int32, _idSysAxTypeMember);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeMember", tmpCollection));
			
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
			
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeMember", tmpCollection));
				
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// The procedure is expected to return at most one row. Zero rows gives null, and two
			// or more throw a DataException instead of picking one.
			if (tmpCollection.Count == 1)
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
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
		/// Fills a AxTypeMember object from the database.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A typed collection of <see cref="AxTypeMember"/> objects.</returns>
		public static Obvobex.Altrix.Model.TList<AxTypeMember> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<AxTypeMember> rows)
		{
			// The custom fields are looked up once per call, not once per row. Each field name
			// must also be a column in the result set, or GetOrdinal throws while reading.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxTypeMember));
			// ListChanged is silenced so adding many rows does not fire one event per row. It is
			// switched back on once the loop ends.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				AxTypeMember c = new AxTypeMember();
				// Entity events are suppressed while the fields are set, so loading does not show
				// up as user edits.
				c.SuppressEntityEvents = true;
				// Ordinals 0 to 9 are fixed. A column added or moved in the procedure shifts every
				// value after it and breaks these casts.
				c.IdSysAxTypeMember = (int)reader[0];
				// The original key is kept so that a later Update can still find the row if
				// IdSysAxTypeMember is changed.
				c.OriginalIdSysAxTypeMember = c.IdSysAxTypeMember;
				c.MemberName = (string)reader[1];
				// Only description, default value and category may be DBNull. A DBNull in any
				// other column makes its cast throw.
				c.MemberDescription = reader.IsDBNull(2) ? null : (string)reader[2];
				c.IdSysAxType = (int)reader[3];
				c.ValorPorDefecto = reader.IsDBNull(4) ? null : (string)reader[4];
				c.IdSysAxDeclaringType = (int)reader[5];
				c.IdSysAxTypeCategory = reader.IsDBNull(6) ? (int?)null : (int?)reader[6];
				c.Orden = (int)reader[7];
				c.EsCalculado = (bool)reader[8];
				c.PuedeSerNulo = (bool)reader[9];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// Custom values are stored exactly as read. A DBNull stays DBNull and is
						// not turned into null.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region Refresh Method

		/// <summary>
		/// Refreshes the <see cref="AxTypeMember"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="AxTypeMember"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AxTypeMember entity)
		{
			// Only the first row is read. If there is none, the entity is left as it was and
			// AcceptChanges is not called.
			if (reader.Read())
			{
				entity.IdSysAxTypeMember = (int)reader[0];
				// The original key is read by column name here, while the current key is read by
				// ordinal 0. Both must refer to the same column.
				entity.OriginalIdSysAxTypeMember = (int)reader["IdSysAxTypeMember"];
				entity.MemberName = (string)reader[1];
				// Custom fields are not refreshed by this overload and keep their previous values.
				entity.MemberDescription = (reader[2] == DBNull.Value) ? null : (string)reader[2];
				entity.IdSysAxType = (int)reader[3];
				entity.ValorPorDefecto = (reader[4] == DBNull.Value) ? null : (string)reader[4];
				entity.IdSysAxDeclaringType = (int)reader[5];
				entity.IdSysAxTypeCategory = (reader[6] == DBNull.Value) ? (int?)null : (int?)reader[6];
				entity.Orden = (int)reader[7];
				entity.EsCalculado = (bool)reader[8];
				entity.PuedeSerNulo = (bool)reader[9];
				
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="AxTypeMember"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="AxTypeMember"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AxTypeMember entity)
		{
			// The first row of the first table is required. An empty table throws before any field
			// is set.
			DataRow dataRow = (DataRow)dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter.
			entity.IdSysAxTypeMember = (int)dataRow["IdSysAxTypeMember"];
			entity.OriginalIdSysAxTypeMember = (int)dataRow["IdSysAxTypeMember"];
			entity.MemberName = (string)dataRow["MemberName"];
			entity.MemberDescription = Convert.IsDBNull(dataRow["MemberDescription"]) ? null : (string)dataRow["MemberDescription"];
			entity.IdSysAxType = (int)dataRow["IdSysAxType"];
			entity.ValorPorDefecto = Convert.IsDBNull(dataRow["ValorPorDefecto"]) ? null : (string)dataRow["ValorPorDefecto"];
			entity.IdSysAxDeclaringType = (int)dataRow["IdSysAxDeclaringType"];
			entity.IdSysAxTypeCategory = Convert.IsDBNull(dataRow["IdSysAxTypeCategory"]) ? (int?)null : (int?)dataRow["IdSysAxTypeCategory"];
			entity.Orden = (int)dataRow["Orden"];
			entity.EsCalculado = (bool)dataRow["EsCalculado"];
			entity.PuedeSerNulo = (bool)dataRow["PuedeSerNulo"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="AxTypeMember"/> object.</param>
		/// <param name="deep">Boolean. True to deep load the object.</param>
		/// <param name="deepLoadType">TYpe of DeepLoad.</param>
		/// <param name="childTypes">A <see cref="System.Type"/> Array. Default is null.</param>
		/// <param name="innerList">a collection of child ypes that need to be loaded. Default is null</param>
		/// <remarks>Deep load using Lazy loading type.</remarks>
		override public void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeMember entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers do not need to check for null first.
			if (entity == null)
				return;
			
			#region AxTypeSource
			// Deep load child property <see cref="AxType"/>
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) 
				&& entity.IdSysAxTypeSource == null)
			{				
				// The lookup runs only when the source is still null, so a source that is already
				// loaded is never fetched again.
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
				
				if (deep && entity.IdSysAxTypeSource != null)
				{
					// SkipChildren is set while the parent type loads, so its child collections
					// are not loaded back through this member. It is reset afterwards so sibling
					// branches still load.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region AxDeclaringTypeSource
			// Deep load child property <see cref="AxType"/>
			if (CanDeepLoad(entity, "AxType|IdSysAxDeclaringTypeSource", deepLoadType, innerList) 
				&& entity.IdSysAxDeclaringTypeSource == null)
			{				
				entity.IdSysAxDeclaringTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxDeclaringType);
				
				if (deep && entity.IdSysAxDeclaringTypeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxDeclaringTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region AxTypeCategorySource
			// Deep load child property <see cref="AxTypeCategory"/>
			if (CanDeepLoad(entity, "AxTypeCategory|IdSysAxTypeCategorySource", deepLoadType, innerList) 
				&& entity.IdSysAxTypeCategorySource == null)
			{		
				// A null category id is looked up as 0. The source is then set to whatever that
				// lookup returns, which is normally null.
				object obj = entity.IdSysAxTypeCategory ?? 0;
						
				// The boxed value is always an int, because the null case became 0 above, so this
				// cast cannot fail.
				entity.IdSysAxTypeCategorySource = DataRepository.AxTypeCategoryProvider.GetByIdSysAxTypeCategory(transactionManager, (int)obj);
				
				if (deep && entity.IdSysAxTypeCategorySource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AxTypeCategoryProvider.DeepLoad(transactionManager, entity.IdSysAxTypeCategorySource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		/// Finds rows in the database that match the parameters.
		/// The resultset is sorted, given by the parameter orderBy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The criteria of the select statement.</param>
		/// <param name="orderBy">The orderBy fields and order direction.</param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public override Obvobex.Altrix.Model.TList<AxTypeMember> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
				SqlFilterParameterCollection whereParameter = null;
			
			// A null filter becomes an empty parameter collection, which makes the search return
			// every row.
			if (parameters == null) 
			{
				whereParameter = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameter = parameters.GetParameters();
			}
			
			// Create instance of new Type SqlDatabase
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column type, filters and orderBy are all given to the command builder. The
			// parameter names it produces must match the filter names added below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_Find_Dynamic", typeof(Obvobex.Altrix.Model.AxTypeMemberColumn), whereParameter, orderBy);
			
			for (int i = 0; i < whereParameter.Count; i++)
			{
				SqlFilterParameter filter = whereParameter[i];
				// Parameters are added in collection order, with each filter's own DbType and
				// value.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
		
			TList<AxTypeMember> tmpCollection = new TList<AxTypeMember>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			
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
			
				Fill(reader, tmpCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		#endregion
		
		#region BulkInsert

		/// <summary>
		///	BulkInsert.
		///	This method inserts large set of data using the SqlBulkCopy class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entities">A <see cref="TList{AxTypeMember}"/> instance</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeMember> entities)
		{	
			SqlBulkCopy sqlBulkCopy;
			
			// An open transaction is reused, so the bulk copy commits or rolls back together with
			// the other work in it. Otherwise the copy opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen == true)
			{
			   SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
			   SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
			   // CheckConstraints makes the server enforce check constraints on the copied rows.
			   sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is 360 seconds. The default is much shorter, and large loads can exceed
			// it.
			sqlBulkCopy.BulkCopyTimeout = 360;
			
			// Custom fields are not part of this table, so bulk-inserted rows get no custom
			// values.
			sqlBulkCopy.DestinationTableName = "AxTypeMember";
			DataTable table = new DataTable();
			DataColumn dataColumn;
			dataColumn = table.Columns.Add("IdSysAxTypeMember", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			dataColumn = table.Columns.Add("MemberName", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = table.Columns.Add("MemberDescription", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("IdSysAxType", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			dataColumn = table.Columns.Add("ValorPorDefecto", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("IdSysAxDeclaringType", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			dataColumn = table.Columns.Add("IdSysAxTypeCategory", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("Orden", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			dataColumn = table.Columns.Add("EsCalculado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			dataColumn = table.Columns.Add("PuedeSerNulo", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			// The mappings are by name, so the DataTable column order does not have to match the
			// database table.
			sqlBulkCopy.ColumnMappings.Add("IdSysAxTypeMember", "IdSysAxTypeMember" );
			sqlBulkCopy.ColumnMappings.Add("MemberName", "MemberName" );
			sqlBulkCopy.ColumnMappings.Add("MemberDescription", "MemberDescription" );
			sqlBulkCopy.ColumnMappings.Add("IdSysAxType", "IdSysAxType" );
			sqlBulkCopy.ColumnMappings.Add("ValorPorDefecto", "ValorPorDefecto" );
			sqlBulkCopy.ColumnMappings.Add("IdSysAxDeclaringType", "IdSysAxDeclaringType" );
			sqlBulkCopy.ColumnMappings.Add("IdSysAxTypeCategory", "IdSysAxTypeCategory" );
			sqlBulkCopy.ColumnMappings.Add("Orden", "Orden" );
			sqlBulkCopy.ColumnMappings.Add("EsCalculado", "EsCalculado" );
			sqlBulkCopy.ColumnMappings.Add("PuedeSerNulo", "PuedeSerNulo" );
			
			foreach (AxTypeMember entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state in the
				// list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdSysAxTypeMember"] = entity.IdSysAxTypeMember;
					row["MemberName"] = entity.MemberName;
					row["MemberDescription"] = entity.MemberDescription;
					row["IdSysAxType"] = entity.IdSysAxType;
					row["ValorPorDefecto"] = entity.ValorPorDefecto;
					row["IdSysAxDeclaringType"] = entity.IdSysAxDeclaringType;
					// A missing category must become DBNull, because a boxed null int? cannot be
					// stored in the row as null.
					row["IdSysAxTypeCategory"] = entity.IdSysAxTypeCategory.HasValue ? (object)entity.IdSysAxTypeCategory : System.DBNull.Value;
					row["Orden"] = entity.Orden;
					row["EsCalculado"] = entity.EsCalculado;
					row["PuedeSerNulo"] = entity.PuedeSerNulo;
					table.Rows.Add(row);				
				}
			}	
			
			// If WriteToServer throws, the loop below never runs and the entities stay in the
			// Added state.
			try
			{
				sqlBulkCopy.WriteToServer(table);	
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			foreach (AxTypeMember entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Only the entities that were copied are marked unchanged. Other states are
					// left alone.
					entity.OriginalIdSysAxTypeMember = entity.IdSysAxTypeMember;
					entity.AcceptChanges();
				}
			}
		}
			
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.AxTypeMember"/> object to the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AxTypeMember"/> object to insert.</param>
		/// <returns>true on success, false on failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeMember entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysAxTypeMember", System.Data.DbType.Int32, entity.IdSysAxTypeMember);
			database.AddInParameter(commandWrapper, "@MemberName", System.Data.DbType.String, entity.MemberName);
			database.AddInParameter(commandWrapper, "@MemberDescription", System.Data.DbType.String, entity.MemberDescription);
			database.AddInParameter(commandWrapper, "@IdSysAxType", System.Data.DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", System.Data.DbType.String, entity.ValorPorDefecto);
			database.AddInParameter(commandWrapper, "@IdSysAxDeclaringType", System.Data.DbType.Int32, entity.IdSysAxDeclaringType);
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", System.Data.DbType.Int32, entity.IdSysAxTypeCategory.HasValue ? (object)entity.IdSysAxTypeCategory : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", System.Data.DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@EsCalculado", System.Data.DbType.Boolean, entity.EsCalculado);
			database.AddInParameter(commandWrapper, "@PuedeSerNulo", System.Data.DbType.Boolean, entity.PuedeSerNulo);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxTypeMember));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Each custom field is sent as a parameter named "@" plus the field name,
					// typed from IdCampoSource. The procedure must declare a parameter of that
					// name.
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
			
						
			
			// After the insert, the original key is set to the key that was written, so the next
			// Update finds this row.
			entity.OriginalIdSysAxTypeMember = entity.IdSysAxTypeMember;
			// AcceptChanges runs only if the command did not throw. An exception leaves the entity
			// in its Added state.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when at least one row was affected and false when none were.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods

		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The instance of <see cref="Obvobex.Altrix.Model.AxTypeMember"/> class to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeMember entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeMember_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));			
			
			database.AddInParameter(commandWrapper, "@IdSysAxTypeMember", System.Data.DbType.Int32, entity.IdSysAxTypeMember);
			// The procedure finds the row by its original key, so IdSysAxTypeMember itself can be
			// changed through this update.
			database.AddInParameter(commandWrapper, "@OriginalIdSysAxTypeMember", System.Data.DbType.Int32, entity.OriginalIdSysAxTypeMember);
			database.AddInParameter(commandWrapper, "@MemberName", System.Data.DbType.String, entity.MemberName);
			database.AddInParameter(commandWrapper, "@MemberDescription", System.Data.DbType.String, entity.MemberDescription);
			database.AddInParameter(commandWrapper, "@IdSysAxType", System.Data.DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", System.Data.DbType.String, entity.ValorPorDefecto);
			database.AddInParameter(commandWrapper, "@IdSysAxDeclaringType", System.Data.DbType.Int32, entity.IdSysAxDeclaringType);
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", System.Data.DbType.Int32, entity.IdSysAxTypeCategory.HasValue ? (object)entity.IdSysAxTypeCategory : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", System.Data.DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@EsCalculado", System.Data.DbType.Boolean, entity.EsCalculado);
			database.AddInParameter(commandWrapper, "@PuedeSerNulo", System.Data.DbType.Boolean, entity.PuedeSerNulo);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxTypeMember));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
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
			
						
			
			// The original key is reset to the new key, so later updates find the row under the
			// key it now has.
			entity.OriginalIdSysAxTypeMember = entity.IdSysAxTypeMember;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The entity is marked unchanged only after OnDataRequested subscribers have run.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Save all <see cref="IEntity"/> Properties property of type <cref="IEntity"/> with a Deep Save
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="AxTypeMember"/> object.</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">A <see cref="System.Type"/> Array. Default is null.</param>
		/// <param name="innerList">a collection of child ypes that need to be saved. Default is null</param>
		/// <remarks>Save using Lazy save type.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		override public bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeMember entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity. Every other path returns true.
			if (entity == null)
				return false;
			
			// Save Source object 'AxType'
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) 
				&& entity.IdSysAxTypeSource != null)
			{
				// Related rows are saved before the root entity so that their keys can be copied
				// into its foreign keys. This matters for related rows that have just been
				// inserted.
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				// The foreign key is taken from the saved source and overwrites any id that was
				// set directly.
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			
			// Save Source object 'AxType'
			if (CanDeepSave(entity, "AxType|IdSysAxDeclaringTypeSource", deepSaveType, innerList) 
				&& entity.IdSysAxDeclaringTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxDeclaringTypeSource);
				// The declaring type comes from the AxType provider, and its IdSysAxType is copied
				// into IdSysAxDeclaringType.
				entity.IdSysAxDeclaringType = entity.IdSysAxDeclaringTypeSource.IdSysAxType;
			}
			
			// Save Source object 'AxTypeCategory'
			if (CanDeepSave(entity, "AxTypeCategory|IdSysAxTypeCategorySource", deepSaveType, innerList) 
				&& entity.IdSysAxTypeCategorySource != null)
			{
				DataRepository.AxTypeCategoryProvider.Save(transactionManager, entity.IdSysAxTypeCategorySource);
				// If the saved category has a null id, it replaces the current
				// IdSysAxTypeCategory.
				entity.IdSysAxTypeCategory = entity.IdSysAxTypeCategorySource.IdSysAxTypeCategory;
			}
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save Root Entity through Provider, if marked as deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Exactly one of the two Save calls runs, chosen by IsDeleted. Both go through Save,
			// which decides by entity state whether to insert, update or delete.
			return true;
		}
				
		#endregion
	}
}
