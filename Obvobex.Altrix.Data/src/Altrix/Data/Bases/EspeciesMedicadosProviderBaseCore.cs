using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EspeciesMedicadosProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods, that work by encapsulating rich business functionality.
	///</summary>
	///<remark>
	/// This functionality is supported by the following methods: 
	///		- GetAll
	///		- GetByIdEspecieIdSysArticulo
	///</remark>
	public class EspeciesMedicadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EspeciesMedicados, Obvobex.Altrix.Model.EspeciesMedicadosKey>
	{
		#region Declarations
		/// <summary>
		/// Each operation builds a new database object from this string, so a change takes effect
		/// on the next call.
		/// </summary>
		string _connectionString;
		#endregion
		
		#region Constructors
		
		
		public EspeciesMedicadosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Setting the connection string affects all later operations on this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
	
		#region Get By Index Functions
		/// <summary>
		///	Retrieves all EspeciesMedicados objects.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="EspeciesMedicados"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> GetAll(TransactionManager transactionManager)
		{
			// Create an instance of the Database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper object
			DbCommand wrapper = StoredProcedureProvider.GetCommandWrapper(database, "EspeciesMedicados_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados>();
			try
			{
				// OnDataRequesting runs before execution and receives the command, so a handler
				// can look at or change it before it is sent.
				OnDataRequesting(new CommandEventArgs(wrapper, "GetAll", rows));
				
				// Execute the stored procedure on the database
				if (transactionManager != null)
				{
					// With a transaction manager the command runs on its connection and
					// transaction; without one, the database object runs it on its own connection.
					reader = Utility.ExecuteReader(transactionManager, wrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, wrapper);
				}
				
				// Fill adds to the list passed in; the same list instance is returned.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(wrapper, "GetAll", rows));
			}
			finally
			{
				// close the reader if it is still open
				if (reader != null) reader.Close();
				wrapper = null;
			}
			return rows; 
		}
		#endregion
		
		#region Delete Methods
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>It is expected that an improper delete operation may throw a database provider specific exception. An example would just
		/// be <see cref="SqlException"/> exception. In such cases, just make sure the construct the InnerException
		/// with your exception while throwing your User Friendly exception.</remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EspeciesMedicadosKey key)
		{
			// The key object is split into its two parts, which together form the primary key.
			return Delete(transactionManager, key.IdEspecie, key.IdSysArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <remarks>This method is generated from the stored procedure named EspeciesMedicados_Delete.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _idEspecie, long _idSysArticulo)
		{
			return Delete(null, _idEspecie, _idSysArticulo);
		}		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <remarks>This method is generated from the stored procedure named EspeciesMedicados_Delete.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _idEspecie, long _idSysArticulo)
		{
			// Create an instance of the Database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand searchDBCommand = StoredProcedureProvider.GetCommandWrapper(database, "EspeciesMedicados_Delete");
			
			database.AddInParameter(searchDBCommand, "@IdEspecie", DbType.Int32, _idEspecie);
			database.AddInParameter(searchDBCommand, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			// The delete passes no collection or entity to the event handlers, only the command.
			OnDataRequesting(new CommandEventArgs(searchDBCommand, "Delete"));
			
			int results = 0;		
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, searchDBCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, searchDBCommand);
			}
			
			OnDataRequested(new CommandEventArgs(searchDBCommand, "Delete"));
			
			// Zero affected rows means no link with that species and article pair existed, and the
			// method reports false.
			if (results == 0)
			{
				return false;
			}			
			
			searchDBCommand = null;
			// A nonzero affected-row count converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_EspeciesMedicados_Especies key.
		/// </summary>
		/// <param name="_idEspecie">. Foreign Key Column.</param>
		/// <returns>Returns a typed collection of EspeciesMedicados objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> GetByIdEspecie(int _idEspecie)
		{
			return GetByIdEspecie(null, _idEspecie);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_EspeciesMedicados_Especies key.
		/// </summary>
		/// <param name="_idEspecie">. Foreign Key Column.</param>
		/// <returns>Returns a typed collection of EspeciesMedicados objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> GetByIdEspecie(TransactionManager transactionManager, int _idEspecie)
		{
			// Create an instance of the Database object
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand selectCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EspeciesMedicados_GetByIdEspecie");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados>();

			// The species id is typed Int32 to match the column, while the article id below is
			// Int64.
			database.AddInParameter(selectCommandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			
			OnDataRequesting(new CommandEventArgs(selectCommandWrapper, "GetByIdEspecie", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure on the database
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, selectCommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, selectCommandWrapper);
				}
			
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(selectCommandWrapper, "GetByIdEspecie", rows));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				selectCommandWrapper = null;
			}
			
			return rows; 	
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_EspeciesMedicados_Medicados key.
		/// </summary>
		/// <param name="_idSysArticulo">. Foreign Key Column.</param>
		/// <returns>Returns a typed collection of EspeciesMedicados objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> GetByIdSysArticulo(long _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_EspeciesMedicados_Medicados key.
		/// </summary>
		/// <param name="_idSysArticulo">. Foreign Key Column.</param>
		/// <returns>Returns a typed collection of EspeciesMedicados objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			// Create an instance of the Database object
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand selectCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EspeciesMedicados_GetByIdSysArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados>();

			// The article id is passed as Int64, matching its long key type.
			database.AddInParameter(selectCommandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			
			OnDataRequesting(new CommandEventArgs(selectCommandWrapper, "GetByIdSysArticulo", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure on the database
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, selectCommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, selectCommandWrapper);
				}
			
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(selectCommandWrapper, "GetByIdSysArticulo", rows));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				selectCommandWrapper = null;
			}
			
			return rows; 	
		}
		
		#endregion
		
		#region Get By Primary Key Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_EspeciesMedicados_IdEspecieIdSysArticulo index.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns the row if found. Null otherwise.</returns>
		public override Obvobex.Altrix.Model.EspeciesMedicados Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EspeciesMedicadosKey key)
		{
			// The composite key is split into species and article ids and looked up through the
			// unique index.
			return GetByIdEspecieIdSysArticulo(transactionManager, key.IdEspecie, key.IdSysArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_EspeciesMedicados_IdEspecieIdSysArticulo index.
		/// </summary>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.EspeciesMedicados"/> object.</returns>
		public Obvobex.Altrix.Model.EspeciesMedicados GetByIdEspecieIdSysArticulo(TransactionManager transactionManager, int _idEspecie, long _idSysArticulo)
		{
			// Create an instance of the Database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand selectCommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EspeciesMedicados_GetByIdEspecieIdSysArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados>();

			database.AddInParameter(selectCommandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			database.AddInParameter(selectCommandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			
			OnDataRequesting(new CommandEventArgs(selectCommandWrapper, "GetByIdEspecieIdSysArticulo", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure on the database
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, selectCommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, selectCommandWrapper);
				}
			
				// The matching rows are collected in a list first, so the count check below can
				// tell no match from a duplicate.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(selectCommandWrapper, "GetByIdEspecieIdSysArticulo", rows));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				selectCommandWrapper = null;
			}
			
			// The lookup is by the full two-part key, so one row is the expected result, zero rows
			// yields null, and more than one row is treated as a data error.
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
				// More than one row for a two-part key means the key did not identify a single
				// record, so no row is chosen at random.
				throw new DataException("Cannot find the unique instance of the class.");
			}	
		}
		
		#endregion

		#region Helper Functions
		/// <summary>
		/// 	Fill a TList&lt;EspeciesMedicados&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> rows)
		{
			// Tenant-defined fields for this entity type are looked up once per fill, not once per
			// row; null means there are none.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EspeciesMedicados));
			
			// List change events stay off while rows are added, so bound consumers see one refresh
			// instead of one per row; they are switched back on only after the loop ends.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.EspeciesMedicados c = new Obvobex.Altrix.Model.EspeciesMedicados();
				// Entity events are suppressed while the row is being filled, so setting each
				// property does not raise change notifications for data that came from the
				// database.
				c.SuppressEntityEvents = true;
				// Column enum values are one-based, so one is subtracted to get the zero-based
				// reader ordinal; IdEspecie with enum value 1 is read from ordinal 0.
				c.IdEspecie = (System.Int32)reader[((int)EspeciesMedicadosColumn.IdEspecie - 1)];
				// Original key values record what the row was loaded with; Update sends them as
				// @OriginalIdEspecie and @OriginalIdSysArticulo so a changed key can still locate
				// the stored row.
				c.OriginalIdEspecie = c.IdEspecie;
				c.IdSysArticulo = (System.Int64)reader[((int)EspeciesMedicadosColumn.IdSysArticulo - 1)];
				c.OriginalIdSysArticulo = c.IdSysArticulo;
				// IdGPArticulo is the only nullable column; a DBNull becomes a null long? instead
				// of failing the cast.
				c.IdGPArticulo = (reader.IsDBNull(((int)EspeciesMedicadosColumn.IdGPArticulo - 1)))?null:(System.Int64?)reader[((int)EspeciesMedicadosColumn.IdGPArticulo - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						// Custom fields are read by column name rather than ordinal, so the result
						// set must contain a column named after each tenant-defined field or
						// GetOrdinal throws.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
			
				
				// AcceptChanges runs after every field, including custom fields, is set, so a
				// freshly read entity starts as unchanged rather than as Added or Changed.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EspeciesMedicados"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.EspeciesMedicados"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.EspeciesMedicados entity)
		{
			// If the reader has no row the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdEspecie = (System.Int32)reader[((int)EspeciesMedicadosColumn.IdEspecie - 1)];
			// The original key is read by column name here, while the current key above is read by
			// ordinal; both must refer to the same column.
			entity.OriginalIdEspecie = (System.Int32)reader["IdEspecie"];
			entity.IdSysArticulo = (System.Int64)reader[((int)EspeciesMedicadosColumn.IdSysArticulo - 1)];
			entity.OriginalIdSysArticulo = (System.Int64)reader["IdSysArticulo"];
			entity.IdGPArticulo = (reader.IsDBNull(((int)EspeciesMedicadosColumn.IdGPArticulo - 1)))?null:(System.Int64?)reader[((int)EspeciesMedicadosColumn.IdGPArticulo - 1)];
			// The refreshed entity is marked unchanged, so the values just read count as its
			// stored state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EspeciesMedicados"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.EspeciesMedicados"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.EspeciesMedicados entity)
		{
			// Only the first row of the first table is used; any other rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEspecie = (System.Int32)dataRow["IdEspecie"];
			entity.OriginalIdEspecie = (System.Int32)dataRow["IdEspecie"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.OriginalIdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			// Convert.IsDBNull turns a missing IdGPArticulo into null instead of failing the cast.
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections with the matching foreign keys. 
		/// The child property collections IncludeChildren flag allows you to specify which ones 
		/// to load.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <c>Obvobex.Altrix.Model.EspeciesMedicados</c> object to load.</param>
		/// <param name="deep">A flag that indicates if child objects are loaded (N Level) or not.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method object to load.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects of which ones to deep load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.EspeciesMedicados entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored instead of raising an error.
			if (entity == null)
				return;
			
			#region EspeciesIdEspecieSource
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "Especies|IdEspecieSource", deepLoadType, innerList) && entity.IdEspecieSource == null)
			{			
				// we are dealing with an empty property, so load it.
				entity.IdEspecieSource = DataRepository.EspeciesProvider.GetByIdEspecie(transactionManager, entity.IdEspecie);
			
				// Recursion into the related species happens only when a deep load was requested
				// and the lookup actually found a record.
				if (deep && entity.IdEspecieSource != null)
				{
					// SkipChildren is set only for the nested call and reset right after, so the
					// related provider's own children are not loaded from this point.
					innerList.SkipChildren = true;
					DataRepository.EspeciesProvider.DeepLoad(transactionManager, entity.IdEspecieSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region MedicadosIdSysArticuloSource
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "Medicados|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{			
				// we are dealing with an empty property, so load it.
				entity.IdSysArticuloSource = DataRepository.MedicadosProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
			
				// Recursion into the related article happens only when a deep load was requested
				// and the lookup actually found a record.
				if (deep && entity.IdSysArticuloSource != null)
				{
					// SkipChildren is set only around the nested call and cleared afterwards, so
					// later relationships on this entity load normally.
					innerList.SkipChildren = true;
					DataRepository.MedicadosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Handlers queued for after the local relationships are invoked here, each with its
			// stored arguments as an object array.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion
	
		#region Find Methods
		#region Find
		
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria. 
		/// </summary>
		/// <param name="parameters">The filter parameters that specify the condition for the rows returned by the query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set (Name ASC, Name DESC, Name ASC, Id DESC). Useful for data paging, but not necessary.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList"/> of <see cref="Obvobex.Altrix.Model.EspeciesMedicados"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			// With no filter, an empty parameter collection is used, so Find returns every row,
			// ordered by orderBy.
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
			
			// Create an instance of the Database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command is built from the column enum, the filters and the sort text; each
			// filter value is then added as a parameter below rather than placed in the text.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EspeciesMedicados_Find_Dynamic", typeof(Obvobex.Altrix.Model.EspeciesMedicadosColumn), sqlFilterParameters, orderBy);
			
			SqlFilterParameter sqlParam;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados>();
			
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				sqlParam = sqlFilterParameters[i];
				// Every filter parameter is passed with its own name and database type, so its
				// value reaches the procedure as a typed parameter.
				database.AddInParameter(cmd, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure on the database
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				// Rows are mapped through the same Fill as the other reads, so the dynamic result
				// must return columns in the order the column enum expects.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				// The reader is closed even when Fill or the event handler throws, releasing the
				// connection it holds.
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			return rows; 
		}
		
		#endregion
		#endregion
		
		#region Bulk Methods

		///<summary>
		/// Bulk insert rows into the DataSource using SqlBulkCopy class.
		/// </summary>
		/// <remarks>Only entities in the Added state are copied into the table.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of <see cref="EspeciesMedicados"/>.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy joins the caller's transaction only when the manager exists and is open;
			// otherwise it opens its own connection from the connection string and commits on its
			// own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, so a link to a species or article that does not exist fails the
				// copy.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds, so a copy may run for up to six minutes before it is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "EspeciesMedicados";
			
			DataTable dataTable = new DataTable();
			DataColumn idEspecieDataColumn = dataTable.Columns.Add("IdEspecie", typeof(System.Int32));
			idEspecieDataColumn.AllowDBNull = false;
			DataColumn idSysArticuloDataColumn = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			idSysArticuloDataColumn.AllowDBNull = false;
			DataColumn idGPArticuloDataColumn = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			idGPArticuloDataColumn.AllowDBNull = true;



			// The mappings are by name, so the DataTable column names above must match the
			// destination column names exactly.
			bulkCopy.ColumnMappings.Add("IdEspecie", "IdEspecie");
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");

			
			
			foreach (Obvobex.Altrix.Model.EspeciesMedicados c in entities)
			{
				// Only entities in the Added state are copied; Unchanged, Changed or Deleted
				// entities in the list are ignored here.
				if (c.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["IdEspecie"] = c.IdEspecie;
					dataRow["IdSysArticulo"] = c.IdSysArticulo;
					// A null IdGPArticulo is written as DBNull, the only column whose DataColumn
					// allows nulls.
					dataRow["IdGPArticulo"] = c.IdGPArticulo.HasValue ? (object)c.IdGPArticulo : DBNull.Value;

					
					dataTable.Rows.Add(dataRow);
				}
			}
			
			// All Added rows go to the server in one WriteToServer call; with an empty list or no
			// Added entities the table has no rows.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked accepted only after WriteToServer returns, so if the copy throws
			// they keep their Added state and can be sent again.
			foreach (Obvobex.Altrix.Model.EspeciesMedicados c in entities)
			{
				if (c.EntityState == EntityState.Added)
				{
					c.OriginalIdEspecie = c.IdEspecie;
					c.OriginalIdSysArticulo = c.IdSysArticulo;
					c.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		///	Inserts a EspeciesMedicados object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>This method is generated from the stored procedure named EspeciesMedicados_Insert.</remarks>
		/// <param name="transactionManager"></param>
		/// <param name="entity">EspeciesMedicados object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.EspeciesMedicados entity)
		{
			// Create an instance of the Database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EspeciesMedicados_Insert");
		
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
			database.AddInParameter(cmd, "@IdEspecie", DbType.Int32, entity.IdEspecie);
			database.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(cmd, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EspeciesMedicados));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each tenant-defined custom field is sent as a parameter named "@" plus the
					// field name, so the stored procedure must declare a matching parameter for
					// every such field.
					database.AddInParameter(cmd, "@" + customField.Campo , Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			
			// Current keys become the originals only after the insert has executed; if execution
			// throws, the entity keeps its earlier state.
			entity.OriginalIdEspecie = entity.IdEspecie;
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			// Any nonzero affected-row count converts to true; zero rows converts to false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		///	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">EspeciesMedicados object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.EspeciesMedicados entity)
		{
			// Create an instance of the Database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EspeciesMedicados_Update");

			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
			database.AddInParameter(cmd, "@IdEspecie", DbType.Int32, entity.IdEspecie);
			database.AddInParameter(cmd, "@OriginalIdEspecie", DbType.Int32, entity.OriginalIdEspecie);
			database.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			// Both the current and the original key values are sent so the procedure can match the
			// stored row by its old key while writing the new one.
			database.AddInParameter(cmd, "@OriginalIdSysArticulo", DbType.Int64, entity.OriginalIdSysArticulo);
			database.AddInParameter(cmd, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EspeciesMedicados));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// The same custom-field parameters as Insert; the procedure must declare one
					// per field, named after that field.
					database.AddInParameter(cmd, "@" + customField.Campo , Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// After the update the current keys become the originals, so a later Update matches
			// the row under its new key.
			entity.OriginalIdEspecie = entity.IdEspecie;
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			// AcceptChanges runs after OnDataRequested, so handlers of that event still see the
			// entity in its pre-save state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves the <see cref="Obvobex.Altrix.Model.EspeciesMedicados"/> object using the 
		/// <see cref="EntityProviderBase.Insert(TransactionManager,IEntity)"/> 
		/// or <see cref="EntityProviderBase.Update(TransactionManager,IEntity)"/> method.
		/// </summary>
		/// <remarks>
		/// Use this method to save changes made to the Parent and Child objects.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <c>Obvobex.Altrix.Model.EspeciesMedicados</c> object to save.</param>
		/// <param name="deepSaveType">An enumeration value that specifies how to save child objects in relationship as well.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects of which ones to deep save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.EspeciesMedicados entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
				return false;

			#region EspeciesIdEspecieSource
			// RelationshipType.OneToMany
			if (CanDeepSave(entity, "Especies|IdEspecieSource", deepSaveType, innerList) && entity.IdEspecieSource != null)
			{
				// The parent species is saved first, and its key is copied back so this link
				// points at the saved species, including one that was just inserted.
				DataRepository.EspeciesProvider.Save(transactionManager, entity.IdEspecieSource);			
				entity.IdEspecie = entity.IdEspecieSource.IdEspecie;
			}
			#endregion 
			
			#region MedicadosIdSysArticuloSource
			// RelationshipType.OneToMany
			if (CanDeepSave(entity, "Medicados|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				// The parent article is saved first and its key copied back, so the link row
				// refers to the stored article.
				DataRepository.MedicadosProvider.Save(transactionManager, entity.IdSysArticuloSource);			
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			// Save Root Entity through Insert/Update Method 
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Queued child save handlers run after the root entity is saved and before a deleted
			// entity is removed.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is saved only at the end, after the related records have been
			// handled.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion
		
	} // end class
	
	#region EspeciesMedicadosFilterBuilder

	/// <summary>
	/// Used to create a collection of IFilterParameter objects.
	///	Filtered methods allow the developer to take advantage of indexes on the database that otherwise wouldn't be used.
	/// </summary>
	[CLSCompliant(true)]
	public class EspeciesMedicadosFilterBuilder : SqlFilterBuilder<EspeciesMedicadosColumn>
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosFilterBuilder"/> class.
		/// </summary>
		public EspeciesMedicadosFilterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Value that determines whether to use automatic wildcard prefixing and suffixing around Like clauses.</param>	
		public EspeciesMedicadosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Value that determines whether to use automatic wildcard prefixing and suffixing around Like clauses.</param>	
		/// <param name="useAnd">Value that determines whether to join clauses with "And" or "OR".</param>	
		public EspeciesMedicadosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion

	} // end class
	#endregion
	
	
	#region EspeciesMedicadosParameterBuilder
	
	/// <summary>
	///	This class is used in conjunction with the EspeciesMedicadosFilterBuilder class.
	///	Represents a nested collection of IFilterParameter objects.
	///	Filtered methods allow the developer to take advantage of indexes on the database that otherwise wouldn't be used.
	/// </summary>
	[CLSCompliant(true)]
	public class EspeciesMedicadosParameterBuilder : ParameterizedSqlFilterBuilder<EspeciesMedicadosColumn> {

	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosParameterBuilder"/> class.
		/// </summary>
		public EspeciesMedicadosParameterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Value that determines whether to use automatic wildcard prefixing and suffixing around Like clauses.</param>	
		public EspeciesMedicadosParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicadosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Value that determines whether to use automatic wildcard prefixing and suffixing around Like clauses.</param>	
		/// <param name="useAnd">Value that determines whether to join clauses with "And" or "OR".</param>	
		public EspeciesMedicadosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion

} // end namespace
