using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
/// <summary>
///		This class is the base class for any "FamiliaDepartamentoProviderBase" implementation.
///		It exposes two methods for each query on your stored procedures, one for returning a 
///		TList of Entities and one for returning the DataSet.
///		This way you can choose if you want to work with an Entity based list.
/// </summary>
public class FamiliaDepartamentoProviderBase : FamiliaDepartamentoProviderBaseCore
{
    public FamiliaDepartamentoProviderBase(string connectionString): base(connectionString)
    { }
} // end class
#region FamiliaDepartamentoProviderBaseCore
/// <summary>
/// Data access for the FamiliaDepartamento link table, keyed by the pair IdFamilia and
/// IdDepartamento. Each call builds a fresh SqlDatabase from the current connection string, so a
/// change to ConnectionString applies to the next call.
/// </summary>
public class FamiliaDepartamentoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FamiliaDepartamento, Obvobex.Altrix.Model.FamiliaDepartamentoKey>
{	
	#region Private Members

	private string _connectionString;

	#endregion
	
	public FamiliaDepartamentoProviderBaseCore(string connectionString)
	{
		_connectionString = connectionString;
	}
	
	public string ConnectionString
	{
		get
		{
			return _connectionString;
		}
		set
		{
			_connectionString = value;
		}
	}
    public override TList<FamiliaDepartamento> GetAll(TransactionManager transactionManager)
    {
        SqlDatabase database = new SqlDatabase(_connectionString);
        DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaDepartamento_Get_List");

        IDataReader reader = null;
        TList<FamiliaDepartamento> rows = new TList<FamiliaDepartamento>();

        try
        {
            //Get collection in a DataReader
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
		// With a transaction manager the reader runs on that transaction's connection. Without one
		// it runs on a connection made from the connection string.
		if(transactionManager != null)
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
            // The reader is closed even when Fill or an event handler throws, so the connection
            // behind it is not left holding an open result set.
            if (reader!=null)
                reader.Close();
            commandWrapper=null;
        }

        return rows;
    } // end GetAll
	
	#region Delete Methods

    public override bool Delete(TransactionManager transactionManager, FamiliaDepartamentoKey key)
    {
		return Delete(transactionManager, key.IdFamilia, key.IdDepartamento);
    }

    /// <summary>
    /// 	Deletes a row from the DataSource.
    /// </summary>
	/// <remarks>
	/// 	Based on the primary key(s) of this object, all records in the underlying database are deleted.
	/// </remarks>
	/// <returns>Returns true if operation suceeded otherwise false.</returns>
	/// <param name="_idFamilia"></param>
	/// <param name="_idDepartamento"></param>
    public bool Delete(string _idFamilia, string _idDepartamento)
    {
		return Delete(null, _idFamilia, _idDepartamento);
    }

    /// <summary>
    /// 	Deletes a row from the DataSource.
    /// </summary>
	/// <remarks>
	/// 	Based on the primary key(s) of this object, all records in the underlying database are deleted.
	/// </remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns true if operation suceeded otherwise false.</returns>
	/// <param name="_idFamilia"></param>
	/// <param name="_idDepartamento"></param>
    public bool Delete(TransactionManager transactionManager, string _idFamilia, string _idDepartamento)
    {
		int results = 0;
        SqlDatabase database = new SqlDatabase(_connectionString);
        DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaDepartamento_Delete");

		database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);
		database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
					
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

		if(transactionManager != null)
		{
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}
		else
		{
			results = Utility.ExecuteNonQuery(database, commandWrapper);
		}
		OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
		
		// A count of zero means no row matched the pair, so false is returned without raising an
		// error. Any nonzero count, even more than one row, becomes true.
		if (results ==0)
		{
			return false;
		}
		else
		{
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

    }
		
	#endregion
	
	#region Get By Index Functions
	
		
	/// <summary>
	///   Gets a row from the DataSource based on its index.
	///   Search by foreing key IdDepartamento
	/// </summary>
	/// <returns>Returns an uninstanced <see cref=" FamiliaDepartamento"/> class.</returns>
	/// <param name="_idDepartamento"></param>
	public TList<FamiliaDepartamento> GetByIdDepartamento(string _idDepartamento)
	{
		return GetByIdDepartamento(null, _idDepartamento);
	}
	
	/// <summary>
	///   Gets a row from the DataSource based on its index.
	///   Search by foreing key IdDepartamento
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns an uninstanced <see cref=" FamiliaDepartamento"/> class.</returns>
	/// <param name="_idDepartamento"></param>
	public TList<FamiliaDepartamento> GetByIdDepartamento(TransactionManager transactionManager, string _idDepartamento)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaDepartamento_GetByIdDepartamento");
		TList<FamiliaDepartamento> rows = new TList<FamiliaDepartamento>();

		database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);

		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));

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
        
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
		}
		finally
		{
			if (reader!=null)
				reader.Close();
			commandWrapper=null;
		}
	
		return rows;
	} // end GetByIdDepartamento
	
	/// <summary>
	///   Gets a row from the DataSource based on its index.
	///   Search by foreing key IdFamilia
	/// </summary>
	/// <returns>Returns an uninstanced <see cref=" FamiliaDepartamento"/> class.</returns>
	/// <param name="_idFamilia"></param>
	public TList<FamiliaDepartamento> GetByIdFamilia(string _idFamilia)
	{
		return GetByIdFamilia(null, _idFamilia);
	}
	
	/// <summary>
	///   Gets a row from the DataSource based on its index.
	///   Search by foreing key IdFamilia
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns an uninstanced <see cref=" FamiliaDepartamento"/> class.</returns>
	/// <param name="_idFamilia"></param>
	public TList<FamiliaDepartamento> GetByIdFamilia(TransactionManager transactionManager, string _idFamilia)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaDepartamento_GetByIdFamilia");
		TList<FamiliaDepartamento> rows = new TList<FamiliaDepartamento>();

		database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);

		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));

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
        
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));
		}
		finally
		{
			if (reader!=null)
				reader.Close();
			commandWrapper=null;
		}
	
		return rows;
	} // end GetByIdFamilia
	#endregion
	
	#region Custom Get Functions
	
    public override FamiliaDepartamento Get(TransactionManager transactionManager, FamiliaDepartamentoKey key)
    {
		return GetByIdFamiliaIdDepartamento(transactionManager, key.IdFamilia, key.IdDepartamento);
    }	
	/// <summary>
	/// 	Gets rows from the datasource based on the Unique constraint(s) that is(are) defined on the table.
	/// 	Table "FamiliaDepartamento" has defined Unique constraint "FamiliaDepartamento_IdxUnico".
	/// 	It contains method "GetByIdFamiliaIdDepartamento" as well as method "Find" that filter on that constraint.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idFamilia"></param>
	/// <param name="_idDepartamento"></param>
	/// <returns>Returns an instance of the Entity class.</returns>
	public FamiliaDepartamento GetByIdFamiliaIdDepartamento(TransactionManager transactionManager, string _idFamilia, string _idDepartamento)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaDepartamento_GetByIdFamiliaIdDepartamento");

		TList<FamiliaDepartamento> rows = new TList<FamiliaDepartamento>();

		database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);
		database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);

		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamiliaIdDepartamento", rows));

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
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamiliaIdDepartamento", rows));
		}
		finally
		{
			if (reader!=null)
				reader.Close();
			commandWrapper=null;
		}
		
		#region Paging logic
		// The pair is covered by a unique constraint. So two or more rows mean the data breaks
		// that rule, and this is reported as an error rather than by picking one. No match returns
		// null.
		if (rows.Count == 1)
		{
			return rows[0];
		}
		else if (rows.Count == 0)
		{
			return null;
		}
		else
		{
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
	} // end GetByIdFamiliaIdDepartamento
	
	#endregion "Custom Get"
	
	#region Fill Methods
	
    /// <summary>
    /// Reads columns by position. Each FamiliaDepartamentoColumn value is one-based, so IdFamilia =
    /// 1 reads ordinal 0. The procedures must return the key columns first and in enum order.
    /// Custom fields are read by name instead.
    /// </summary>
    public static TList<FamiliaDepartamento> Fill(IDataReader reader, TList<FamiliaDepartamento> rows)
   	{
        TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FamiliaDepartamento));
        
        // List change events are off during the load so that bound listeners get no event per row.
        // They are turned back on only when the loop ends normally.
        rows.RaiseListChangedEvents = false;
        while (reader.Read())
        {
 			FamiliaDepartamento c = new FamiliaDepartamento();
            // Entity events are off while the fields are set. AcceptChanges then marks the entity
            // unchanged, so loaded rows do not look dirty. The Original keys record the stored key
            // that Update and Delete match on.
            c.SuppressEntityEvents = true;
			c.IdFamilia = (string)reader[(int)((int)FamiliaDepartamentoColumn.IdFamilia-1)];
			c.OriginalIdFamilia = c.IdFamilia;
			c.IdDepartamento = (string)reader[(int)((int)FamiliaDepartamentoColumn.IdDepartamento-1)];
			c.OriginalIdDepartamento = c.IdDepartamento;
            if (customFields != null)
            {
                foreach (LineaTabla field in customFields)
                {
	                // Every custom field must exist as a named column in the result. GetOrdinal
	                // throws if the procedure does not return it.
	                c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
                }
            }
            c.AcceptChanges();
            c.SuppressEntityEvents = false;
            
			rows.Add(c);
        } // while

        rows.RaiseListChangedEvents = true;
        return rows;
    }
	
    /// <summary>
    /// Refreshes the <see cref="FamiliaDepartamento"/> object.
    /// </summary>
    /// <param name="reader">IDataReader to load data from.</param>
    /// <param name="entity"><see cref="FamiliaDepartamento"/> object to refresh.</param>
    public static void RefreshEntity(IDataReader reader, FamiliaDepartamento entity)
    {
        // An empty reader leaves the entity as it was, with no error.
        if (!reader.Read())
            return;
            
        entity.IdFamilia = (string)reader[((int)FamiliaDepartamentoColumn.IdFamilia - 1)];
        entity.OriginalIdFamilia = (string)reader["IdFamilia"];
        entity.IdDepartamento = (string)reader[((int)FamiliaDepartamentoColumn.IdDepartamento - 1)];
        entity.OriginalIdDepartamento = (string)reader["IdDepartamento"];
        entity.AcceptChanges();
    } // end
    
    /// <summary>
    /// Refreshes the <see cref="FamiliaDepartamento"/> object.
    /// </summary>
    /// <param name="dataSet">DataSet to pull data from.</param>
    /// <param name="entity"><see cref="FamiliaDepartamento"/> object to refresh.</param>
    public static void RefreshEntity(DataSet dataSet, FamiliaDepartamento entity)
    {
        // Takes only the first row of the first table. An empty DataSet throws here.
        DataRow dataRow = dataSet.Tables[0].Rows[0];

        entity.IdFamilia = (System.String)dataRow["IdFamilia"];
        entity.OriginalIdFamilia = (System.String)dataRow["IdFamilia"];
        entity.IdDepartamento = (System.String)dataRow["IdDepartamento"];
        entity.OriginalIdDepartamento = (System.String)dataRow["IdDepartamento"];
        entity.AcceptChanges();
    }
	#endregion 
	
	#region DeepLoad Methods

	///<summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
	///</summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity"><see cref="FamiliaDepartamento"/> instance.</param>
	/// <param name="deep">
	/// 	Boolean. True to deep load the child property objects least one level. 
	/// 	False not to load.
	/// </param>
	public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FamiliaDepartamento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
	{
	
		if (entity == null)
			return;
			
		
		#region Departamentos
		// A related record is loaded only when none is attached yet. An already-set source is
		// never reloaded or replaced.
		if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
                    && entity.IdDepartamentoSource == null)
		{
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento);
				if (deep && entity.IdDepartamentoSource != null)
				{
					// This will prevent an infinite recursion and memory overflow if collection
					// consists of self references. This means that it will load all but those 
					// that already exist in the Deep Session (so we can have control)
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
		} 


		#endregion IdDepartamentoSource
		
		#region Familias
		if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) 
                    && entity.IdFamiliaSource == null)
		{
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				if (deep && entity.IdFamiliaSource != null)
				{
					// This will prevent an infinite recursion and memory overflow if collection
					// consists of self references. This means that it will load all but those 
					// that already exist in the Deep Session (so we can have control)
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
		} 


		#endregion IdFamiliaSource
		
		// The dictionary is never filled, so the loop below runs no delegates.
		System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
		
		// Fire all DeepLoad Items
		foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			pair.Key.DynamicInvoke((object[])pair.Value);
		}
		deepHandles = null;
	}
		
	#endregion


	#region Find
	
	/// <summary>
	///		Returns rows meeting the whereclause condition from the DataSource.
	/// </summary>
    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="parameters">Dynamically built where parameters.</param>
	/// <param name="orderBy">Dynamically formatted Order By statement.</param>
	/// <returns>An <see cref="TList"/> instance.</returns>
    public override TList<FamiliaDepartamento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
    {
		// Get the parameters
		SqlFilterParameterCollection sqlParams = null;
		// A null parameter set searches with an empty filter collection and adds no parameters.
		if (parameters == null)
			sqlParams = new SqlFilterParameterCollection();
		else
			sqlParams = parameters.GetParameters();
			
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaDepartamento_Find_Dynamic", typeof(FamiliaDepartamentoColumn), sqlParams, orderBy);

		for (int iParams=0; iParams<sqlParams.Count; iParams++)
		{
			SqlFilterParameter filterParam = sqlParams[iParams];
			// The parameters are added in collection order, with the names and types of the filter
			// parameters. They must match the placeholders in the generated dynamic command.
			database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
		}
		
		TList<FamiliaDepartamento> rows = new TList<FamiliaDepartamento>();
		IDataReader reader = null;
		
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
		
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
 
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
		}
		finally
		{
			if (reader!=null)
				reader.Close();
			commandWrapper=null;
		}

		return rows;
	}
	
	#endregion

	#region Bulk Insert
	
	/// <summary>
	///		Inserts a collection of FamiliaDepartamento objects into the database.
	///		using the Microsoft SQL Server SqlBulkCopy class.
	/// </summary>
	/// <param name="transactionManager">A TransactionManager object.</param>
	/// <param name="entities">List of <c>FamiliaDepartamento</c> objects</param>
	public override void BulkInsert(TransactionManager transactionManager, TList<FamiliaDepartamento> entities)
	{
		SqlBulkCopy bulkCopy = null;
		
		// A manager that exists but is not open is treated as no transaction. The copy then opens
		// its own connection, outside any work the manager later does.
		if (transactionManager!=null && transactionManager.IsOpen)
		{
			// In transaction - so need to pass the current transaction on to SqlBulkCopy.
			bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
		}
		else
		{
			// CheckConstraints makes the server enforce table constraints during the copy. A
			// duplicate key pair fails the write.
			bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		}	
		
		bulkCopy.BulkCopyTimeout = 360;
		bulkCopy.DestinationTableName = "FamiliaDepartamento";
		
		DataTable dataTable = new DataTable();
		DataColumn dataColumn = null;
		
		// Temp DataCell to use during iteration
		DataRow dataRow = null;
		
		// IdFamilia - PK
		dataColumn = new DataColumn("IdFamilia", typeof(System.String));
		dataColumn.AllowDBNull = false;
		dataTable.Columns.Add(dataColumn);
		
		// IdDepartamento - PK
		dataColumn = new DataColumn("IdDepartamento", typeof(System.String));
		dataColumn.AllowDBNull = false;
		dataTable.Columns.Add(dataColumn);
		
		
		// Create column mappings
		bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia");
		bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
		
		
		foreach ( FamiliaDepartamento entity in entities)
		{
			// Rows in any state other than Added are skipped entirely. Rows that were changed or
			// deleted are not updated by this method.
			if ((entity as IEntity).EntityState != EntityState.Added)
			{
				// Only new records should be inserted.
				continue;
			}
				
			dataRow = dataTable.NewRow();
			
			dataRow["IdFamilia"] = entity.IdFamilia;
			dataRow["IdDepartamento"] = entity.IdDepartamento;
			
			dataTable.Rows.Add(dataRow);
		}
		
		// Entities are marked accepted only after the whole table has been written. If the write
		// fails, every Added entity stays Added.
		try
		{
			bulkCopy.WriteToServer(dataTable);
		}
		finally
		{
			bulkCopy.Close();
		}
		
		foreach (FamiliaDepartamento entity in entities)
		{
			if (entity.EntityState == EntityState.Added)
			{
				entity.OriginalIdDepartamento = entity.IdDepartamento;
				entity.OriginalIdFamilia = entity.IdFamilia;
				entity.AcceptChanges();
			}
		}
	} // end BulkInsert
	
	#endregion

	#region Insert Methods
	
	/// <summary>
	///		Inserts a <see cref="FamiliaDepartamento"/> object into the database using a stored procedure.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
	/// <param name="entity">The <see cref="FamiliaDepartamento"/> object to insert.</param>
    /// <returns>Returns a true or false depending on the success of the operation.</returns>
    public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FamiliaDepartamento entity)
    {
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaDepartamento_Insert");

        OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
        
		database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
		database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
		TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FamiliaDepartamento));
        if (customFields != null)
        {
            foreach (LineaTabla field in customFields)
            {
	                // Each custom field becomes a parameter named "@" plus the field name. The
	                // stored procedure must declare a parameter with that same name.
	                database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

				
		// Refresh the entity;
		
		
		entity.OriginalIdFamilia = entity.IdFamilia;	
		entity.OriginalIdDepartamento = entity.IdDepartamento;	
		entity.AcceptChanges();			
        OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
		return Convert.ToBoolean(results);
    }//end Insert
		
    #endregion
    
    #region Update Methods
	
    /// <summary>
    ///		Updates an existing row in the datasource using a stored procedure.
    /// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
    /// <param name="entity">The <see cref="FamiliaDepartamento"/> object to update.</param>
	/// <returns>Returns a true or false depending on the success of the operation.</returns>
	public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FamiliaDepartamento entity)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaDepartamento_Update");

        OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
        
		database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
		// The Original values find the row and the current values replace it. This allows the key
		// itself to change.
		database.AddInParameter(commandWrapper, "@OriginalIdFamilia", DbType.String, entity.OriginalIdFamilia);
		database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
		database.AddInParameter(commandWrapper, "@OriginalIdDepartamento", DbType.String, entity.OriginalIdDepartamento);
		TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FamiliaDepartamento));
        if (customFields != null)
        {
            foreach (LineaTabla field in customFields)
            {
	            database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
		
		// Refresh the entity;
		
		entity.OriginalIdFamilia = entity.IdFamilia;	
		entity.OriginalIdDepartamento = entity.IdDepartamento;	
        OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		// Unlike Insert, this marks the entity accepted only after the Requested event. Handlers
		// of that event still see it as changed.
		entity.AcceptChanges();				
		return Convert.ToBoolean(results);
    }
    #endregion
    
	#region Custom Methods To Save From Deep Level

	///<summary>
	/// Save an <see cref="IEntity"/> object with one call to the datasource including any child
	/// properties only N Levels Deep based on the <see cref="DeepSaveType"/> provided.
	/// This means using the <see><cref>Save()</cref></see> method of the child property objects
	/// to save them to the datasource.
	///</summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity"><see cref="FamiliaDepartamento"/> instance.</param>
	/// <param name="deepSaveType">
	/// 	<see cref="DeepSaveType"/> to determine which types of objects to save to.
	/// </param>
	/// <param name="childTypes">
	/// 	Child types to take into account when saving.
	/// </param>
	public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FamiliaDepartamento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{
		if (entity == null)
			return false;
		

		#region  Departamentos
		// Parents are saved first and their keys copied back. The link row then points to the
		// saved family and department keys.
		if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
			&& entity.IdDepartamentoSource != null)
		{
			DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
			entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
		}
		#endregion 
		
		#region  Familias
		if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) 
			&& entity.IdFamiliaSource != null)
		{
			DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
			entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;
		}
		#endregion 
		
		
		//Save Root Entity through Provider, if not deleted
		if (!entity.IsDeleted)
			this.Save(transactionManager, entity);

		System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
		
		// Fire all DeepSave Items
		foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			pair.Key.DynamicInvoke((object[])pair.Value);
		}
		
		// Save root entity through provider
		if (entity.IsDeleted)
			this.Save(transactionManager, entity);
		
		deepHandles = null;
		
		// Returns true whatever the individual saves returned. Only a null entity gives false.
		return true;
	}
	#endregion 
} // end class
#endregion

#region FamiliaDepartamentoFilterBuilder

[System.CLSCompliant(true)]
public class FamiliaDepartamentoFilterBuilder : SqlFilterBuilder<FamiliaDepartamentoColumn>
{
	/// <summary>
	///	Initializes a new instance of the <see cref="FamiliaDepartamentoFilterBuilder"/> class.
	/// </summary>
	public FamiliaDepartamentoFilterBuilder() : base() { }
	public FamiliaDepartamentoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
	public FamiliaDepartamentoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

} // end class

#endregion FamiliaDepartamentoFilterBuilder

#region FamiliaDepartamentoParameterBuilder
[System.CLSCompliant(true)]
public class FamiliaDepartamentoParameterBuilder : ParameterizedSqlFilterBuilder<FamiliaDepartamentoColumn>
{
	/// <summary>
	///	Initializes a new instance of the <see cref="FamiliaDepartamentoParameterBuilder"/> class.
	/// </summary>
	public FamiliaDepartamentoParameterBuilder() : base() { }
	public FamiliaDepartamentoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	public FamiliaDepartamentoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

} // end class

#endregion FamiliaDepartamentoParameterBuilder
} // end namespace
