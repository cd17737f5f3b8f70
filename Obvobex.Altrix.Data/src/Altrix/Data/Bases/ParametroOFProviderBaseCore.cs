using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroOFProviderBase"/> implementation.
	/// It exposes predefined data access methods that works with a Microsoft SQL Server database.
	///</summary>
	///<remarks>
	/// Use the <see cref="ParametroOFProviderBase"/> instance instead, accessible by the DataRepository.ParametroOFProvider singleton.
	///</remarks>	
	public class ParametroOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroOF, Obvobex.Altrix.Model.ParametroOFKey>
	{
		#region Private Members
		
		private string _connectionString;
		
		#endregion
		
		#region Const Methods

		#region ParametroOFProviderBaseCore Constructor
		public ParametroOFProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#region GetAll
			
		///<summary>
		/// Gets All rows from the DataSource.
		///</summary>
		///<param name="transactionManager">
		///<see cref="TransactionManager"/> object.
		///</param>
		///<returns>Returns a typed collection of <see cref="ParametroOF"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> GetAll(TransactionManager transactionManager)
		{
			// Every call opens its own SqlDatabase from the current connection string, so a change
			// to ConnectionString applies to the next call and never to one already running.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_Get_List");
			IDataReader reader = null;
			TList<ParametroOF> rows = new TList<ParametroOF>();
			
			try
			{
				// OnDataRequesting gets the empty list before the query runs, and OnDataRequested
				// gets the same list after Fill, so handlers can tell the two stages apart by the
				// list's contents.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With no transaction manager the reader runs on the database's own connection;
				// with one, it runs on the manager's connection and transaction, so it sees rows
				// the caller has not yet committed.
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing the reader in the finally block frees the connection even when Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
						
			return rows;
		}
		#endregion
		
		#region DeleteMethods

	#region Delete
	
	///<summary>
	/// Deletes a row from the DataSource.
	///</summary>
	///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	///<param name="key">The unique identifier of the row to delete.</param>
	///<returns>Returns true if operation suceeded.</returns>
	public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOFKey key)
	{
		return Delete(transactionManager, key.IdParametroOF);
	}

	/// <summary>
	/// 	Deletes a row from the DataSource.
	/// </summary>
	/// <param name="_idParametroOF">. Primary Key.</param>
	/// <remarks>Deletes based on primary key(s).</remarks>
	/// <returns>Returns true if operation suceeded.</returns>
	public bool Delete(long _idParametroOF)
	{
		return Delete(null, _idParametroOF);
	}
	
	/// <summary>
	/// 	Deletes a row from the DataSource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idParametroOF">. Primary Key.</param>
	/// <remarks>Deletes based on primary key(s).</remarks>
	/// <returns>Returns true if operation suceeded.</returns>	
	public bool Delete(TransactionManager transactionManager, long _idParametroOF)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_Delete");
		
		// The key goes in as Int64 to match the long primary key; sending a narrower type would
		// cut off larger ids.
		database.AddInParameter(commandWrapper, "@IdParametroOF", DbType.Int64, _idParametroOF);
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
		
		int results = 0;
		if (null == transactionManager)
		{
			results = Utility.ExecuteNonQuery(database, commandWrapper);
		}
		else
		{
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}
		OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));			
		
		// A delete that touches no row returns false, not an exception, so deleting an id that is
		// not there is not an error.
		if (results == 0)
			return false;
		
		
		commandWrapper = null;
		// Any positive row count converts to true.
		return System.Convert.ToBoolean(results);
	}

	#endregion
	

#endregion "DeleteMethods"

#region Get By Index Methods

	#region GetByIdOF
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDX_ParametroOF_ParametroEnOF index.
	/// </summary>
	/// <param name="_idOF"> Local column pasted based on configuration. </param>
	/// <returns>Returns a typed collection of ParametroOF objects.</returns>
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> GetByIdOF(long _idOF)
	{
		return GetByIdOF(null, _idOF);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDX_ParametroOF_ParametroEnOF index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idOF"> Local column pasted based on configuration. </param>
	/// <returns>Returns a typed collection of ParametroOF objects.</returns>
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> GetByIdOF(TransactionManager transactionManager, long _idOF)
	{
		
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_GetByIdOF");
		
		TList<ParametroOF> rows = new TList<ParametroOF>();		
		// Every row with this IdOF is returned, so the list can hold many parameters for one order
		// or none at all.
		database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);			
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", rows));
		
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			commandWrapper = null;
		}

		return rows;
	}
	#endregion
	
	#region GetByIdNode
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDX_ParametroOF_Nodo index.
	/// </summary>
	/// <param name="_idNode"> Local column pasted based on configuration. </param>
	/// <returns>Returns a typed collection of ParametroOF objects.</returns>
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> GetByIdNode(System.Nullable<System.Int32> _idNode)
	{
		return GetByIdNode(null, _idNode);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDX_ParametroOF_Nodo index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idNode"> Local column pasted based on configuration. </param>
	/// <returns>Returns a typed collection of ParametroOF objects.</returns>
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
	{
		
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_GetByIdNode");
		
		TList<ParametroOF> rows = new TList<ParametroOF>();		
		// IdNode is nullable, so a null id is passed to the procedure as is; which rows match it
		// is up to ParametroOF_GetByIdNode.
		database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);			
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
		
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			commandWrapper = null;
		}

		return rows;
	}
	#endregion
	
	#region GetByIdParametroProduccion
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDX_ParametroOF_ParametroAsociadoProduccion index.
	/// </summary>
	/// <param name="_idParametroProduccion"> Local column pasted based on configuration. </param>
	/// <returns>Returns a typed collection of ParametroOF objects.</returns>
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> GetByIdParametroProduccion(int _idParametroProduccion)
	{
		return GetByIdParametroProduccion(null, _idParametroProduccion);
	}
	
	/// <summary>
	/// 	Gets rows from the datasource based on the IDX_ParametroOF_ParametroAsociadoProduccion index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idParametroProduccion"> Local column pasted based on configuration. </param>
	/// <returns>Returns a typed collection of ParametroOF objects.</returns>
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> GetByIdParametroProduccion(TransactionManager transactionManager, int _idParametroProduccion)
	{
		
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_GetByIdParametroProduccion");
		
		TList<ParametroOF> rows = new TList<ParametroOF>();		
		database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);			
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
		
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			commandWrapper = null;
		}

		return rows;
	}
	#endregion
	
#endregion	

#region GetByPrimaryKey Methods

	/// <summary>
	/// 	Gets a row from the DataSource based on its primary key.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="key">The unique identifier of the row to retrieve.</param>			
	/// <returns>Returns an instance of the Entity class.</returns>
	public override Obvobex.Altrix.Model.ParametroOF Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOFKey key)
	{
		return GetByIdParametroOF(transactionManager, key.IdParametroOF);
	} 
	
	/// <summary>
	/// 	Gets rows from the datasource based on the PK_ParametroOF index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idParametroOF"> Primary Key. </param>
	/// <returns>Returns an instance of the Entity class.</returns>
	public Obvobex.Altrix.Model.ParametroOF GetByIdParametroOF(TransactionManager transactionManager, long _idParametroOF)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_GetByIdParametroOF");
		
		TList<ParametroOF> rows = new TList<ParametroOF>();
		
		database.AddInParameter(commandWrapper, "@IdParametroOF", DbType.Int64, _idParametroOF);			
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroOF", rows));
		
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroOF", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			commandWrapper = null;
		}
		
		// The lookup is by primary key: no row gives null, one row gives that entity, and more
		// than one throws a DataException rather than picking one.
		if (rows.Count == 1)
			return rows[0];
		else if (rows.Count == 0)
			return null;
		else
			throw new DataException("Cannot find the unique instance of the class.");
	}
		
#endregion

#region GetByMethods

	
	/// <summary>
	/// 	Gets rows from the datasource based on the Key Index, or Indexes.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_idOF">Non changeable.</param>
	/// <param name="_idParametroProduccion">Non changeable.</param>
	/// <param name="_nombreParametro">Non changeable.</param>
	/// <param name="_idNode">Non changeable.</param>
	/// <returns>Returns a typed collection of ParametroOF objects.</returns>
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> GetByIdOFIdParametroProduccionNombreParametroIdNode(TransactionManager transactionManager, long _idOF, int _idParametroProduccion, string _nombreParametro, System.Nullable<System.Int32> _idNode)
	{
		
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_GetByIdOFIdParametroProduccionNombreParametroIdNode");
		
		TList<ParametroOF> rows = new TList<ParametroOF>();
		
		// The parameter names must match
		// ParametroOF_GetByIdOFIdParametroProduccionNombreParametroIdNode; a list comes back
		// because that procedure may match more than one row.
		database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);			
		database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);			
		database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);			
		database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);			
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOFIdParametroProduccionNombreParametroIdNode", rows));
		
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOFIdParametroProduccionNombreParametroIdNode", rows));
		}
		finally
		{
			if (reader != null) reader.Close();
			commandWrapper = null;
		}	
		
		return rows;
	}
	
#endregion

#region Fill Methods
	
	/// <summary>
	/// Fill a TList&lt;ParametroOF&gt; From a DataReader.
	/// </summary>
	/// <param name="reader">a DataReader object.</param>
	/// <param name="rows">TList&lt;ParametroOF&gt;.</param>
	public static TList<ParametroOF> Fill(IDataReader reader, TList<ParametroOF> rows)
	{
		// Custom fields are fetched once per Fill, not per row; each one is then read by column
		// name, so the procedure must return a column with the same name as LineaTabla.Campo.
		TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroOF));
	
		// List-change notifications are turned off while rows are added, so bound controls are not
		// refreshed once per row.
		rows.RaiseListChangedEvents = false;
		
		while (reader.Read())
		{
			ParametroOF c = new ParametroOF();
			// Entity events are off while the columns are set, so loading a row does not count as
			// an edit.
			c.SuppressEntityEvents = true;

			// Columns are read by position, 0 to 6, so every procedure passed to Fill must return
			// IdParametroOF, IdParametroProduccion, NombreParametro, IdOF, ValorParametro,
			// ObservacionesProduccion and IdNode in that order. Columns 0, 1 and 3 are cast with
			// no null check, so they must never be DBNull.
			c.IdParametroOF = (System.Int64)reader[0];
			c.IdParametroProduccion = (System.Int32)reader[1];
			c.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
			c.IdOF = (System.Int64)reader[3];
			c.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
			c.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
			c.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
				}
			}
		
			// AcceptChanges marks the freshly read entity as unchanged, so a later Save does not
			// write it back unless it is edited.
			c.AcceptChanges();
			
			c.SuppressEntityEvents = false;
		
			rows.Add(c);
		}
		
		rows.RaiseListChangedEvents = true;
		
		return rows;
	}
	
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroOF"/> object from the <see cref="IDataReader"/>.
	/// </summary>
	/// <param name="reader">a IDataReader object that is ready to be read.</param>
	public static void RefreshEntity(IDataReader reader, ParametroOF entity)
	{
		// Only the first row of the reader is used; an empty reader leaves the entity untouched
		// and does not reset its state.
		if (!reader.Read()) 
			return;
		
		// The column order here must match Fill: positions 0 to 6.
		entity.IdParametroOF = (System.Int64)reader[0];
		entity.IdParametroProduccion = (System.Int32)reader[1];
		entity.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
		entity.IdOF = (System.Int64)reader[3];
		entity.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
		entity.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
		entity.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.AcceptChanges();
	}
	
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroOF"/> object from the DataSet.
	/// </summary>
	/// <param name="dataSet">a <see cref="DataSet"/> object having data.</param>
	public static void RefreshEntity(DataSet dataSet, ParametroOF entity)
	{
		// Only the first row of the first table is read, so the DataSet must hold at least one
		// table with at least one row. Columns are read by name here, not by position.
		DataRow dataRow = dataSet.Tables[0].Rows[0];
		
							entity.IdParametroOF = (System.Int64)dataRow["IdParametroOF"];
								entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
					entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (System.String)dataRow["NombreParametro"];
								entity.IdOF = (System.Int64)dataRow["IdOF"];
					entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
					entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
					entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.AcceptChanges();
	}
	#endregion 
	
	#region DeepLoad Methods

	#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep, and loads all the embedded child collections in those objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroOF"/> object to load.</param>
		/// <param name="deep">A flag to indicate whether to deep load the child property collections, or just the immediate child objects.</param>
		/// <param name="deepLoadType">The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> method of loading, Exclude or Include child types in the property collections.</param>
		/// <param name="childTypes">Types of child objects to Exclude or Include when DeepLoadType is Include or DeepLoadType is Exclude. Pass 'null' when the DeepLoadType is 'IncludeAll'.</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent circular references</param>
		/// <remarks>Use the DeepLoadType method and Type[] parameter to exclude the loading of child property collections of specified Types.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;


			#region OF
			// A link is loaded only when it is still null, so an OF that was already set is never
			// overwritten or fetched again.
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) && entity.IdOFSource == null)
			{
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);
				if (deep && entity.IdOFSource != null)
				{
					// SkipChildren is set only while the parent provider deep loads, and cleared
					// afterward, so the parent's own child collections are not pulled in through
					// this entity.
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OrganizacionActivoSource	
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				// A null IdNode is looked up as 0, so the result for an entity with no node
				// depends on whether a node with id 0 exists.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? 0);
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ParametroProduccion
			if (CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) && entity.IdParametroProduccionSource == null)
			{
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
				if (deep && entity.IdParametroProduccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Load each property collections base on criteria.
			Dictionary<string, KeyValuePair<Delegate, object>> deferredLoads = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// Execute all the deferred async loaders.
			foreach (KeyValuePair<Delegate, object> asyncLoad in deferredLoads.Values)
			{
				asyncLoad.Key.DynamicInvoke((object[])asyncLoad.Value);
			}
			deferredLoads = null;
		}
		
	#endregion
	
	#endregion
	
	#region Find By DynamicSQL
	
	/// <summary>
	/// Retrieves a collection of ParametroOF objects from the Data Source By Dynamic SQL.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="parameters">Dynamic SQL Parameters.</param>
	/// <param name="orderBy">An expression formatted as ORDER BY clause (without "ORDER BY").</param>
	/// <returns>Returns a typed collection of ParametroOF objects.</returns>
	public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
	{		
		SqlFilterParameterCollection sqlFilter = null;
		// A null filter becomes an empty collection, so Find with no parameters still runs the
		// dynamic procedure with only the orderBy.
		if (parameters == null)
		{
			sqlFilter = new SqlFilterParameterCollection();
		}
		else
		{
			sqlFilter = parameters.GetParameters();
		}
			
			
		SqlDatabase database = new SqlDatabase(_connectionString);
		// The filter and orderBy are handed to the command builder together with the column enum,
		// and every filter value is then added as a typed parameter, not written into the text.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametroOFColumn), sqlFilter, orderBy);
		
		
		foreach (SqlFilterParameter filter in sqlFilter)
		{
			database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
		}
		
		TList<ParametroOF> rows = new TList<ParametroOF>();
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
			if (reader != null) reader.Close();
			commandWrapper = null;
		}
		
		return rows;
	}
	#endregion
	
	#region BulkInsert
	/// <summary>
	/// Bulk inserts the provided list with the <see cref="System.Data.SqlClient.SqlBulkCopy"/> object.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entities">The list to insert.</param>
	public override void BulkInsert(TransactionManager transactionManager, TList<ParametroOF> entities)
	{
		SqlBulkCopy bulkCopy = null;

		// A transaction manager that is given but not open is treated as no transaction, and the
		// copy then runs on its own connection.
		if (transactionManager != null && transactionManager.IsOpen)
		{
			SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
			SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
			// CheckConstraints makes the server check constraints during the copy; the copy uses
			// the manager's transaction, so a rollback undoes it.
			bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
		}
		else
		{
			bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		}
		
		// The timeout is in seconds: 360 gives six minutes for the whole copy.
		bulkCopy.BulkCopyTimeout = 360;
		bulkCopy.DestinationTableName = "ParametroOF";
		DataTable bulkData = new DataTable();
							// The DataTable columns, their types and their null rules mirror the
							// entity; the three key columns reject nulls before anything is sent.
							DataColumn dataColumnIdParametroOF = bulkData.Columns.Add("IdParametroOF", typeof(System.Int64));
								dataColumnIdParametroOF.AllowDBNull = false;
									DataColumn dataColumnIdParametroProduccion = bulkData.Columns.Add("IdParametroProduccion", typeof(System.Int32));
								dataColumnIdParametroProduccion.AllowDBNull = false;
									DataColumn dataColumnNombreParametro = bulkData.Columns.Add("NombreParametro", typeof(System.String));
								dataColumnNombreParametro.AllowDBNull = true;
									DataColumn dataColumnIdOF = bulkData.Columns.Add("IdOF", typeof(System.Int64));
								dataColumnIdOF.AllowDBNull = false;
									DataColumn dataColumnValorParametro = bulkData.Columns.Add("ValorParametro", typeof(System.String));
								dataColumnValorParametro.AllowDBNull = true;
									DataColumn dataColumnObservacionesProduccion = bulkData.Columns.Add("ObservacionesProduccion", typeof(System.String));
								dataColumnObservacionesProduccion.AllowDBNull = true;
									DataColumn dataColumnIdNode = bulkData.Columns.Add("IdNode", typeof(System.Int32));
								dataColumnIdNode.AllowDBNull = true;
					
		
		
		#region Append rows to the end of the DataTable
		// Columns are mapped by name, so the order of the DataTable columns does not have to match
		// the table.
		bulkCopy.ColumnMappings.Add("IdParametroOF", "IdParametroOF");
		bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
		bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro");
		bulkCopy.ColumnMappings.Add("IdOF", "IdOF");
		bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
		bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
		bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
		foreach (ParametroOF entity in entities)
		{
			// Only entities in the Added state are copied; unchanged, modified or deleted ones in
			// the list are skipped without an error.
			if (entity.EntityState == EntityState.Added)
			{
				DataRow dataRow = bulkData.NewRow();
				
												// The entity's own IdParametroOF is sent. Without
												// SqlBulkCopyOptions.KeepIdentity, an identity
												// column on the server would get new values instead,
												// and those are not read back into the entities.
												dataRow["IdParametroOF"] = entity.IdParametroOF;
													dataRow["IdParametroProduccion"] = entity.IdParametroProduccion;
											dataRow["NombreParametro"] = entity.NombreParametro;
													dataRow["IdOF"] = entity.IdOF;
											dataRow["ValorParametro"] = entity.ValorParametro;
											dataRow["ObservacionesProduccion"] = entity.ObservacionesProduccion;
											// A nullable IdNode with no value becomes DBNull so
											// the column accepts it.
											dataRow["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value;
									
				bulkData.Rows.Add(dataRow);
			}
		}
		#endregion
		
		
		// All rows go in one WriteToServer call; if it throws, the loop below does not run and the
		// entities stay Added.
		try
		{
			bulkCopy.WriteToServer(bulkData);
		}
		finally
		{
			bulkCopy.Close();
		}

		foreach (ParametroOF entity in entities)
		{
			if (entity.EntityState == EntityState.Added)
			{
				// Only after a successful copy are the entities marked unchanged, so a later Save
				// will not insert them again.
				entity.AcceptChanges();
			}
		}
	}
	#endregion
	
	#region  Custom Methods

		///<summary>
		/// Inserts a Obvobex.Altrix.Model.ParametroOF object using a SqlCommand object.
		///</summary>
		///<remarks>
		///After inserting the row, the Obvobex.Altrix.Model.ParametroOF object is updated with any Identity values.
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.ParametroOF object to Insert.</param>
		///<returns>Returns true if operation suceeded.</returns>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				// IdParametroOF is an 8-byte output parameter: the procedure makes the new key,
				// and the entity's own value is not sent.
				database.AddOutParameter(commandWrapper, "@IdParametroOF", DbType.Int64, 8);
					database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
					database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
					database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
					database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
					database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
					database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroOF));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field is passed as a parameter named "@" plus its Campo, typed
					// from IdCampoSource, so ParametroOF_Insert must declare a matching parameter.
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
			
							
			// The new key is read only after the command has run; the procedure must set it,
			// because a DBNull here fails the cast to long.
			object _IdParametroOF = database.GetParameterValue(commandWrapper, "@IdParametroOF");
			// The entity gets its database key before AcceptChanges, so handlers of
			// OnDataRequested see the saved id.
			entity.IdParametroOF = (long)_IdParametroOF;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}
		
		///<summary>
		/// Updates an existing row in the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroOF object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOF_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
						// The row is found by IdParametroOF, so the entity must already hold its
						// database key.
						database.AddInParameter(commandWrapper, "@IdParametroOF", DbType.Int64, entity.IdParametroOF);
					database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
					database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
					database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
					database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
					database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
					database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroOF));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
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
			
			
			// OnDataRequested runs before AcceptChanges here, unlike Insert, so handlers still see
			// the entity's changed state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The entity is marked unchanged even when no row was updated; the false return value
			// is the only sign of that.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
			
		}	
	#endregion
	
	#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroOF object with criteria based of the child 
		/// Type property array
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> instance with an active connection</param>
		/// <param name="entity">Instance of Obvobex.Altrix.Model.ParametroOF to Save.</param>
		/// <param name="deepSaveType">
		/// The <see cref="T:DeepSaveType"/> method to use.
		/// <br>Exclude - Save all property collections <b>except</b> the specified types in the <c>childTypes</c> argument.</br>
		/// <br>Include - Save only the specifed property collection types in the <c>childTypes</c> argument. All the child collections will be saved 'N' level deep</br>
		/// </param>
		/// <param name="childTypes">
		/// An array of <see cref="System.Type"/> containing the types of the child property collections to exclude or include.
		/// </param>
		/// <param name="innerList">A session of already saved instances to prevent circular references</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;


			#region OFSource
			// Linked records are saved before this entity, and their keys are copied into it, so a
			// newly inserted OF, node or production parameter gives its id to the foreign key
			// before the root row is written.
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) && entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			#endregion 
			
			#region IdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region ParametroProduccionSource	
			if (CanDeepSave(entity, "ParametroProduccion|IdParametroProduccionSource", deepSaveType, innerList) && entity.IdParametroProduccionSource != null)
			{
				DataRepository.ParametroProduccionProvider.Save(transactionManager, entity.IdParametroProduccionSource);
				entity.IdParametroProduccion = entity.IdParametroProduccionSource.IdParametroProduccion;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Save each property collections base on criteria.
			
			Dictionary<string, KeyValuePair<Delegate, object>> deferredLoads = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Execute all the deferred async loaders.
			foreach (KeyValuePair<Delegate, object> asyncLoad in deferredLoads.Values)
			{
				asyncLoad.Key.DynamicInvoke((object[])asyncLoad.Value);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deferredLoads = null;
			// True is returned whenever the entity is not null; the results of the single saves
			// are not checked.
			return true;
		}
		
	#endregion
	#endregion
	} // end class
	
} // end namespace
