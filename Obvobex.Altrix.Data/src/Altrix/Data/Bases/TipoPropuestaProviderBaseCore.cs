using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases; 

namespace Obvobex.Altrix.Data.Bases
{
#region TipoPropuestaProviderBaseCore
///<summary>
///This class is the base class for any <see cref="TipoPropuestaProviderBase"/> implementation.
///</summary>
///<remarks>
///</remarks>
public class TipoPropuestaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoPropuesta, Obvobex.Altrix.Model.TipoPropuestaKey>
{       

	#region Constructors
	public TipoPropuestaProviderBaseCore(string connectionString)
	{
		_connectionString = connectionString;
	}
	#endregion

	#region Properties
		private string _connectionString = null;

		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		#endregion

	#region Get from Many To Many Relationship Functions
	#endregion 

	#region Delete Methods
	
	/// <summary>
	/// Returns every row from the list procedure. An empty result gives an empty list, never null.
	/// The reader is closed even if Fill throws.
	/// </summary>
	public override TList<TipoPropuesta> GetAll(TransactionManager transactionManager)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPropuesta_Get_List");
		IDataReader reader = null;
		TList<TipoPropuesta> tmp = new TList<TipoPropuesta>();
		try
		{
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			else
				reader = Utility.ExecuteReader(database, commandWrapper);
			
			Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
		}
		finally
		{
			if (null != reader) reader.Close();
			commandWrapper = null;
		}
		return tmp;
		
	}

	/// <summary>
	/// Delegates to the id overload. A null key throws before any database call.
	/// </summary>
	public override bool Delete(TransactionManager transactionManager, TipoPropuestaKey key)
	{
		return Delete(transactionManager, key.IdTipoPropuesta);
	}
	
	/// <summary>
	///	Deletes a row from the DataSource. 
	/// </summary>
	/// <remarks>
	///	Deletes based on the primary key(s) of the <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object specified.
	/// </remarks>
	/// <param name="_idTipoPropuesta"></param>
	/// <returns>Returns true if operation successful otherwise, false.</returns>
	/// <exception cref="System.Configuration.Provider.ProviderException">When a provider specific exception occurs.</exception>
	public bool Delete(int _idTipoPropuesta)
	{
		return Delete(null, _idTipoPropuesta);
	}

	/// <summary>
	///	Deletes a row from the DataSource
	/// </summary>
	/// <remarks>
	///	Deletes based on the primary key(s) of the <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object specified.
	/// </remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns true if operation successful otherwise, false.</returns>
	/// <param name="_idTipoPropuesta"></param>
	/// <exception cref="System.Configuration.Provider.ProviderException">When a provider specific exception occurs.</exception>
	public bool Delete(TransactionManager transactionManager, int _idTipoPropuesta)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPropuesta_Delete");

		database.AddInParameter(commandWrapper, "@IdTipoPropuesta", DbType.Int32, _idTipoPropuesta);

		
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
		// On zero rows this returns before commandWrapper is cleared; the OnDataRequested event
		// has already fired either way.
		if (results==0)
		{
			return false;
		}
		commandWrapper=null;	
		return Convert.ToBoolean(results);
	}
	
	#endregion "Delete Methods"
	
	#region Get By Foreign Key Functions
	#endregion
	
	#region Get By Index Functions

	public override TipoPropuesta Get(TransactionManager transactionManager, TipoPropuestaKey key)
	{
		return GetByIdTipoPropuesta(transactionManager, key.IdTipoPropuesta);
	}	
	
	#endregion
	
#region "GetByIdTipoPropuesta Methods"

	
	
	/// <summary>
	/// 	Gets TipoPropuesta record from TipoPropuesta_ view using the stored procedure. Records are selected by IdTipoPropuesta index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idTipoPropuesta"></param>
	/// <remarks>Custom procedure Select based on the TipoPropuesta unique index or primary key</remarks>
	/// <returns>an instance of <see cref="TipoPropuesta"/> class.</returns>
	public TipoPropuesta GetByIdTipoPropuesta(TransactionManager transactionManager, int _idTipoPropuesta)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPropuesta_GetByIdTipoPropuesta");
		TList<TipoPropuesta> tmp = new TList<TipoPropuesta>();

database.AddInParameter(commandWrapper, "@IdTipoPropuesta", DbType.Int32, _idTipoPropuesta);

		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoPropuesta", tmp));
		IDataReader reader=null;
		try
		{
			if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			else
				reader = Utility.ExecuteReader(database, commandWrapper);

			Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoPropuesta", tmp));
		}
		finally
		{
			if (null != reader) reader.Close();
			commandWrapper = null;
		}
		
		if(tmp.Count == 1)
		{
			return tmp[0];	
		}
		
		if(tmp.Count == 0)
			return null;
			
		throw new DataException("Cannot find the unique instance of the class.");
	}
	
#endregion
	
#region Fill Helper Method

	/// <summary>
	/// Fills a <see cref="TList&lt;TipoPropuesta&gt;"/> with the records from a SqlDataReader.
	/// </summary>
	/// <param name="reader">An open <see cref="IDataReader"/>.</param>
	/// <param name="rows">The collection to fill.</param>
	/// <returns><see cref="TList&lt;TipoPropuesta&gt;"/>.</returns>
	public static TList<TipoPropuesta> Fill(IDataReader reader, TList<TipoPropuesta> rows)
	{
		// The user-defined fields are read by column name, so every configured field must be
		// present in the result set or GetOrdinal throws.
		TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoPropuesta));
		
		// List change notifications stay off while rows are added and are only turned back on
		// after the loop. An exception part way through leaves them off.
		rows.RaiseListChangedEvents = false;
		while (reader.Read())
		{
            TipoPropuesta c = new TipoPropuesta();
            // Entity events are muted while loading so the assignments below do not mark the
            // entity as changed. AcceptChanges then leaves it in an unchanged state before it is
            // added.
            c.SuppressEntityEvents = true;
        		c.IdTipoPropuesta = (System.Int32)reader[0];
			// The original id records the key as loaded, so Update can find the row even after
			// IdTipoPropuesta is edited.
			c.OriginalIdTipoPropuesta = c.IdTipoPropuesta;
			c.TipoPropuesta = (System.String)reader[1];
			c.Bloqueado = (System.Boolean)reader[2];
			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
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
	/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object from the <see cref="IDataReader"/>.
	/// </summary>
	/// <param name="reader">An open <see cref="IDataReader"/>.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object to refresh.</param>
	public static void RefreshEntity(IDataReader reader, TipoPropuesta entity)
	{
		if (!reader.Read()) return;
		
		entity.IdTipoPropuesta = (System.Int32)reader[0];
		entity.OriginalIdTipoPropuesta = (System.Int32)reader["IdTipoPropuesta"];
		entity.TipoPropuesta = (System.String)reader[1];
		entity.Bloqueado = (System.Boolean)reader[2];
		
		entity.AcceptChanges();
		
	}
	
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object from the <see cref="DataSet"/>.
	/// </summary>
	/// <param name="dataSet"><see cref="DataSet"/> containing the data to refresh the entity with.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object to refresh.</param>
	public static void RefreshEntity(DataSet dataSet, TipoPropuesta entity)
	{
		// Uses only the first row of the first table. An empty table throws.
		DataRow dataRow = dataSet.Tables[0].Rows[0];
		
		entity.IdTipoPropuesta = (System.Int32)dataRow["IdTipoPropuesta"];
		entity.OriginalIdTipoPropuesta = (System.Int32)dataRow["IdTipoPropuesta"];
		entity.TipoPropuesta = (System.String)dataRow["TipoPropuesta"];
		entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
		
		entity.AcceptChanges();
	}
		
	#endregion
		
	#region DeepLoad Methods
	
		
	/// <summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
	/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
	/// </summary>
	/// <remarks>
	/// Use this method to load the child property collections in this <see cref="IEntity"/>, that are of the types specified.
	/// </remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
	/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object.</param>
	/// <param name="deep">Boolean. True to deep load child objects of the specified childTypes.</param>
	/// <param name="deepLoadType">Type of deep load method we will be using to deep load the item.</param>
	/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
	/// <param name="childTypes">System.Type[]. Array of types that are allowed during a deep load.</param>
	public override void DeepLoad(TransactionManager transactionManager, TipoPropuesta entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
	{
		if (entity == null)
		{
			return;
		}
		
		// No child relations exist for this type, so the handle dictionary stays empty and the
		// loop never runs.
		Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			pair.Key.DynamicInvoke((object[])pair.Value);	
		}
		
		deepHandles = null;
	}
	
	#endregion
	
	#region Find Methods
	
	/// <summary>
	/// Gets a TList of rows from the DataSource based on the WHERE clause.
	/// </summary>
	/// <remarks>Operators must be capitalized (OR, AND)</remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
	/// <param name="parameters"><see cref="IFilterParameterCollection"/>.</param>
	/// <param name="orderBy">Accepts an Order By clause, without including the 'ORDER BY'. Example: "Adress, PostCode".</param>
	/// <returns>Returns a <see cref="TList&lt;TipoPropuesta&gt;"/> class.</returns>
	/// <exception cref="System.Configuration.Provider.ProviderException">When a provider specific exception occurs.</exception>
	public override TList<TipoPropuesta> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
	{	
		// A null filter becomes an empty collection, so the dynamic procedure runs with no filter
		// parameters.
		SqlFilterParameterCollection sqlParams = null;
		if(parameters == null)
			sqlParams = new SqlFilterParameterCollection();
		else
			sqlParams = parameters.GetParameters();
			
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPropuesta_Find_Dynamic", typeof(TipoPropuestaColumn), sqlParams, orderBy);
		
		// Every filter parameter built into the command text must also be added as a command
		// parameter here, or the procedure call fails.
		foreach(SqlFilterParameter param in sqlParams)
		{
			database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
		}
		
		TList<TipoPropuesta> tmp = new TList<TipoPropuesta>();
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
		IDataReader reader = null;
				
		try
		{ 
			if (transactionManager != null)
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			else
				reader = Utility.ExecuteReader(database, commandWrapper);

			Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
		}
		finally
		{
			if (null != reader) reader.Close();
			commandWrapper = null;
		}
		return tmp;
	}
	
	#endregion
	
	#region BulkInsert

	/// <summary>
	/// Bulk Inserts all <see cref="TipoPropuesta"/> objects into the database.
	/// </summary>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
	/// <param name="entities">A list of all <see cref="TipoPropuesta"/>.</param>
	/// <remarks>All <see cref="TipoPropuesta"/> need to be set into a new
	/// <see cref="EntityState"/> state.</remarks>
	public override void BulkInsert(TransactionManager transactionManager, TList<TipoPropuesta> entities)
	{
		// Bulk insert writes only entities in the Added state and skips all others. Custom fields
		// are not copied.
		SqlBulkCopy bulkCopy = null;
		
		// Reuses the transaction's connection only when it is open. Otherwise a separate
		// connection is used, and those rows are not part of the caller's transaction.
		if (transactionManager != null && transactionManager.IsOpen)
		{	
			SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
			SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
			bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
		}
		else
		{
			bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		}		
		// Timeout in seconds, so 360 allows six minutes for the copy.
		bulkCopy.BulkCopyTimeout = 360;
		bulkCopy.DestinationTableName = "TipoPropuesta";
		
		DataTable databaseSchema = new DataTable();
		#pragma warning disable
		DataColumn sqlParam;						
		sqlParam = databaseSchema.Columns.Add("IdTipoPropuesta", typeof(System.Int32));
		sqlParam.AllowDBNull = false;
		sqlParam = databaseSchema.Columns.Add("TipoPropuesta", typeof(System.String));
		sqlParam.AllowDBNull = false;
		sqlParam = databaseSchema.Columns.Add("Bloqueado", typeof(System.Boolean));
		sqlParam.AllowDBNull = false;
		#pragma warning restore
		
		// Mappings are by name, so the DataTable column names must match the destination table's
		// columns.
		bulkCopy.ColumnMappings.Add("IdTipoPropuesta", "IdTipoPropuesta");
		bulkCopy.ColumnMappings.Add("TipoPropuesta", "TipoPropuesta");
		bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
		
		// loop through all objects and add them to the DataTable
		foreach (TipoPropuesta entity in entities)
		{
			if (entity.EntityState == EntityState.Added)
			{
				DataRow newRow = databaseSchema.NewRow();
				newRow["IdTipoPropuesta"] = entity.IdTipoPropuesta;
				newRow["TipoPropuesta"] = entity.TipoPropuesta;
				newRow["Bloqueado"] = entity.Bloqueado;
				databaseSchema.Rows.Add(newRow);
			}
		}
		try
		{
			bulkCopy.WriteToServer(databaseSchema);
		}
		finally
		{
			bulkCopy.Close();
		}
		
		// Entities are marked unchanged only after WriteToServer succeeds. If the copy throws,
		// they stay Added and can be retried.
		foreach (TipoPropuesta entity in entities)
		{
			if (entity.EntityState == EntityState.Added)
			{
				entity.OriginalIdTipoPropuesta = entity.IdTipoPropuesta;
				entity.AcceptChanges();
			}
		}
	}

	#endregion
	
	#region Insert Methods
	
	/// <summary>
	/// Inserts a <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object into the datasource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object.</param>
	/// <returns>Returns true if operation successful otherwise, false.</returns>
	/// <exception cref="System.Configuration.Provider.ProviderException">When a provider specific exception occurs.</exception>
	public override bool Insert(TransactionManager transactionManager, TipoPropuesta entity)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPropuesta_Insert");

		// The Requesting event fires before the parameters are added, so handlers see a command
		// with no parameters yet.
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
		database.AddInParameter(commandWrapper, "@IdTipoPropuesta", DbType.Int32, entity.IdTipoPropuesta);
		database.AddInParameter(commandWrapper, "@TipoPropuesta", DbType.String, entity.TipoPropuesta);
		database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
		// Each user-defined field is passed as "@" plus its field name. The insert procedure must
		// declare a parameter with each of these names.
		TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoPropuesta));
			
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
		
		// The current id becomes the new baseline key, so a later Update targets this row.
		entity.OriginalIdTipoPropuesta = entity.IdTipoPropuesta;
		entity.AcceptChanges();
		OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
	
		// The affected-row count converts to true for any non-zero value.
		return Convert.ToBoolean(results);
	}
	#endregion
	
	#region Update Methods
	
	/// <summary>
	/// 	Updates the <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object into the datasource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoPropuesta"/> object.</param>
	/// <returns>Returns true if operation successful otherwise, false.</returns>
	/// <exception cref="System.Configuration.Provider.ProviderException">When a provider specific exception occurs.</exception>
	public override bool Update(TransactionManager transactionManager, TipoPropuesta entity)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPropuesta_Update");
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));	
		
		database.AddInParameter(commandWrapper, "@IdTipoPropuesta", DbType.Int32, entity.IdTipoPropuesta);
		// The key as originally loaded goes to the procedure next to the new id, so the primary
		// key itself can be changed.
		database.AddInParameter(commandWrapper, "@OriginalIdTipoPropuesta", DbType.Int32, entity.OriginalIdTipoPropuesta);
		database.AddInParameter(commandWrapper, "@TipoPropuesta", DbType.String, entity.TipoPropuesta);
		database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
		TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoPropuesta));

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
		
		// After a successful update, the new id becomes the key for the next update.
		entity.OriginalIdTipoPropuesta = entity.IdTipoPropuesta;
		
		OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));	
		entity.AcceptChanges();
		
		return Convert.ToBoolean(results);
	}

	#endregion

	#region Save Methods
	

	/// <summary>
	/// <c>Save</c> an instance of <c>TipoPropuesta</c> immediately to the underlying datasource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">TipoPropuesta instance.</param>
	public override bool DeepSave(TransactionManager transactionManager, TipoPropuesta entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{
		if(entity == null)
		{
			return false;
		}
		if (!entity.IsDeleted) Save(transactionManager, entity);
		
		Dictionary<string, KeyValuePair<Delegate, object>> deepSaveHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepSaveHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

		if (entity.IsDeleted) Save(transactionManager, entity);
			
		deepSaveHandles = null;
		
		return true;
	}

	#endregion 
	

}
	
	#endregion
	
	#region TipoPropuestaFilterBuilder

	/// <summary>
	/// Represents a collection of <see cref="SqlFilter"/> objects.
	/// </summary>
	#region TipoPropuestaFilterBuilder class
	[CLSCompliant(true)]
	public class TipoPropuestaFilterBuilder : SqlFilterBuilder<TipoPropuestaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>WhereParameterCollection</c> class.
		/// </summary>
		public TipoPropuestaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <c>WhereParameterCollection</c> class.
		/// </summary>
		public TipoPropuestaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <c>WhereParameterCollection</c> class.
		/// </summary>
		public TipoPropuestaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion
	
	#endregion TipoPropuestaFilterBuilder
	
	#region TipoPropuestaParameterBuilder
	
	/// <summary>
	/// Represents a collection of <see cref="SqlFilter"/> objects.
	/// </summary>
	#region TipoPropuestaParameterBuilder class
	[CLSCompliant(true)]
	public class TipoPropuestaParameterBuilder : ParameterizedSqlFilterBuilder<TipoPropuestaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>WhereParameterCollection</c> class.
		/// </summary>
		public TipoPropuestaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <c>WhereParameterCollection</c> class.
		/// </summary>
		public TipoPropuestaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <c>WhereParameterCollection</c> class.
		/// </summary>
		public TipoPropuestaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion
	
	#endregion TipoPropuestaParameterBuilder

} // end namespace
