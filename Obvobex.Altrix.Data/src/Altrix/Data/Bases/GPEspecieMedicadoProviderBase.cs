#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPEspecieMedicadoProviderBase"/> implementation.
	/// </summary>
	public class GPEspecieMedicadoProviderBase : GPEspecieMedicadoProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="GPEspecieMedicadoProviderBase"/> instance.
		/// </summary>
		public GPEspecieMedicadoProviderBase(string connectionString) : base (connectionString) { }

		#endregion
	} // end class

	///<summary>
	/// This class is the base class for any <see cref="GPEspecieMedicadoProviderBaseCore"/> implementation.
	/// It exposes predefined (CRUD) methods for interacting with a specific type of datasource; ie. DBMS, XML, WEBSERVICE...
	/// </summary>
	public class GPEspecieMedicadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPEspecieMedicado, Obvobex.Altrix.Model.GPEspecieMedicadoKey>
	{	
		#region Declarations

		/// <summary>
		/// Holds the connection string for every call; each method builds a new SqlDatabase from
		/// it, so a change through ConnectionString affects the next call, not one already running.
		/// </summary>
		private string _connectionString;

		#endregion

		#region Constructors
		///<summary>
		/// Creates a new <see cref="GPEspecieMedicadoProviderBaseCore"/> instance.
		/// </summary>
		public GPEspecieMedicadoProviderBaseCore(string connectionString)
			: base()
		{
			_connectionString = connectionString;
		}

		#endregion Constructors
		
		#region Properties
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

		#endregion
		
		#region Get Methods

		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPEspecieMedicado objects.</returns>
		public override TList<GPEspecieMedicado> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecieMedicado_Get_List");

			IDataReader reader = null;
			TList<GPEspecieMedicado> rows = new TList<GPEspecieMedicado>();
			try
			{
				// The requesting event is raised inside the try, before execution, so a handler
				// that throws still reaches the finally block and no reader is left open.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if(transactionManager != null)
				{
					// With a transaction manager the command runs on its connection and
					// transaction; with null it runs on its own connection from the connection
					// string.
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
				// The reader is closed even when Fill or a handler throws; without this the
				// connection stays held by the open reader.
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecieMedicadoKey key)
		{
			// The key is split into its two parts, species first and product second, to match the
			// order the delete procedure expects.
			return Delete(transactionManager, key.IdEspecie, key.IdSysArticulo);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idEspecie, System.Int64 _idSysArticulo)
		{
			return Delete(null, _idEspecie, _idSysArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idEspecie, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecieMedicado_Delete");

			

			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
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
			// Zero affected rows means no link matched both keys; this returns false without
			// clearing the command reference.
			if (results == 0) 
			{
				return false;
			}
			commandWrapper = null;
						
			// Any nonzero count gives true, so a procedure that touched 2 rows also reports
			// success.
			return Convert.ToBoolean(results);
		}
		
		#region GPEspecieMedicadoGetByIdEspecie

		/// <summary>
		/// 	Gets rows from the datasource based on IdEspecie.
		/// </summary>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPEspecieMedicado objects.</returns>
		public TList<GPEspecieMedicado> GetByIdEspecie(System.Int32 _idEspecie)
		{
			return GetByIdEspecie(null, _idEspecie);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on IdEspecie.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPEspecieMedicado objects.</returns>
		public TList<GPEspecieMedicado> GetByIdEspecie(TransactionManager transactionManager, System.Int32 _idEspecie)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecieMedicado_GetByIdEspecie");
			TList<GPEspecieMedicado> rows = new TList<GPEspecieMedicado>();

			
			
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			// Unlike GetAll, here the requesting event is raised before the try, so if a handler
			// throws nothing has been executed and there is no reader to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEspecie", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEspecie", rows));
			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
				
		#region GPEspecieMedicadoGetByIdSysArticulo

		/// <summary>
		/// 	Gets rows from the datasource based on IdSysArticulo.
		/// </summary>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPEspecieMedicado objects.</returns>
		public TList<GPEspecieMedicado> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on IdSysArticulo.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPEspecieMedicado objects.</returns>
		public TList<GPEspecieMedicado> GetByIdSysArticulo(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecieMedicado_GetByIdSysArticulo");
			TList<GPEspecieMedicado> rows = new TList<GPEspecieMedicado>();

			
			
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.GPEspecieMedicado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecieMedicadoKey key)
		{
			// Get by key is a lookup on both key parts together and returns at most one link.
			return GetByIdEspecieIdSysArticulo(transactionManager, key.IdEspecie, key.IdSysArticulo);
		}
		
		#region GPEspecieMedicadoGetByIdEspecieIdSysArticulo

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEspecie">. Primary Key.</param>
		/// <param name="_idSysArticulo">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.GPEspecieMedicado GetByIdEspecieIdSysArticulo(TransactionManager transactionManager, System.Int32 _idEspecie, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecieMedicado_GetByIdEspecieIdSysArticulo");

			TList<GPEspecieMedicado> rows = new TList<GPEspecieMedicado>();

			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEspecieIdSysArticulo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEspecieIdSysArticulo", rows));
			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			// Both key parts together must match one row: one row is returned, none gives null,
			// and two or more throw a DataException instead of picking one.
			if (rows.Count == 1) { return rows[0]; }
			if (rows.Count == 0) { return null; }
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		#endregion
		
		#region Fill Methods
		/// <summary> 
		/// Fill a TList&lt;GPEspecieMedicado&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Database DataReader.</param>
		/// <param name="rows">Collection to fill.</param>
		/// <returns>TList&lt;GPEspecieMedicado&gt;</returns>
		public static TList<GPEspecieMedicado> Fill(IDataReader reader, TList<GPEspecieMedicado> rows)
		{
			// Custom fields are looked up once per fill, not once per row; each one must exist as
			// a named column in the result or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPEspecieMedicado));
			// List change events are switched off while rows are added so listeners see one change
			// at the end, not one per row, and switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPEspecieMedicado c = new GPEspecieMedicado();
				// Entity events are suppressed while columns are copied so loading a row does not
				// count as a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is IdEspecie, 1 is IdSysArticulo, 2 is
				// IdGPArticulo; changing the column order of the procedure result breaks these
				// casts.
				c.IdEspecie = (System.Int32)reader[0];
				// The Original values record the key as loaded so a later Update can find the row
				// even after the key fields are changed.
				c.OriginalIdEspecie = c.IdEspecie;
				c.IdSysArticulo = (System.Int64)reader[1];
				c.OriginalIdSysArticulo = c.IdSysArticulo;
				// Column 2 may be NULL and maps to a null IdGPArticulo; the two key columns are
				// cast directly and a NULL in them throws.
				c.IdGPArticulo = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{	
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so it is not seen as
				// new or modified on save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPEspecieMedicado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> with which to refresh the <c>Entity</c>.</param>
		/// <param name="entity">The <see cref="GPEspecieMedicado"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPEspecieMedicado entity)
		{
			// With no row to read the entity is left exactly as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdEspecie = (System.Int32)reader[0];
			// Current values are read by position but Original values by column name, so both
			// forms must stay valid in the result.
			entity.OriginalIdEspecie = (System.Int32)reader["IdEspecie"];
			entity.IdSysArticulo = (System.Int64)reader[1];
			entity.OriginalIdSysArticulo = (System.Int64)reader["IdSysArticulo"];
			entity.IdGPArticulo = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPEspecieMedicado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> with which to refresh the <c>Entity</c>.</param>
		/// <param name="entity">The <see cref="GPEspecieMedicado"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPEspecieMedicado entity)
		{
			// Only the first row of the first table is used; an empty data set throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEspecie = (System.Int32)dataRow["IdEspecie"];
			entity.OriginalIdEspecie = (System.Int32)dataRow["IdEspecie"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.OriginalIdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object based off the child 
		/// property collections to N Levels Deep. In effect, implementing a lazy loading pattern.
		/// This works only one level deep.
		/// The entity instance is first checked if it was previously loaded, if so it 
		/// returns the previously loaded instance. The previously loaded instance might 
		/// not necessarily be fully hydrated.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that is presently in a transaction. The operations performed by this method would be conducted within the context of the given transaction.</param>
		/// <param name="entity">The <see cref="GPEspecieMedicado"/> object to load.</param>
		/// <param name="deep">The reference of the <see cref="IEntity"/> object to load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecieMedicado entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
					
			#region GPEspecieIdEspecieSource
			// Each related record loads only when allowed for this path and not already set, so an
			// entity that already holds it is not fetched again.
			if (CanDeepLoad(entity, "GPEspecie|IdEspecieSource", deepLoadType, innerList) 
				&& entity.IdEspecieSource == null)
			{				
				entity.IdEspecieSource = DataRepository.GPEspecieProvider.GetByIdEspecie(transactionManager,  entity.IdEspecie);
				
				if (deep && entity.IdEspecieSource != null)
				{
					// SkipChildren is set for the nested load and cleared after, so the related
					// record is loaded without going on into its own child collections.
					innerList.SkipChildren = true;
					DataRepository.GPEspecieProvider.DeepLoad(transactionManager, entity.IdEspecieSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPMedicadoIdSysArticuloSource
			if (CanDeepLoad(entity, "GPMedicado|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{				
				entity.IdSysArticuloSource = DataRepository.GPMedicadoProvider.GetByIdSysArticulo(transactionManager,  entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPMedicadoProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// This dictionary is always empty here, so the loop never runs; it is kept as the
			// place where later child loads would fire.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles=null;
			
		}
		#endregion
		
		/// <summary>
		/// Deep Save the entire object graph of the GPEspecieMedicado object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// 	Use this method to Save the <see cref="IEntity"/> object and its entire object graph to N Levels Deep, 
		///     ie. Persiste the <see cref="IEntity"/> and all the child property <see cref="TList&lt;&gt;" /> collections to the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GPEspecieMedicado"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecieMedicado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}		
			
			#region GPEspecieIdEspecieSource
			// The related species and product are saved first and their keys copied back, so the
			// link row refers to the keys they have after saving.
			if (CanDeepSave(entity, "GPEspecie|IdEspecieSource", deepSaveType, innerList) 
				&& entity.IdEspecieSource != null)
			{
				DataRepository.GPEspecieProvider.Save(transactionManager, entity.IdEspecieSource);
				entity.IdEspecie = entity.IdEspecieSource.IdEspecie;
			}
			#endregion 
			
			#region GPMedicadoIdSysArticuloSource
			if (CanDeepSave(entity, "GPMedicado|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPMedicadoProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			// A link that is not deleted is saved before any child handlers run; a deleted link is
			// saved after them, so its children are dealt with first.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			return true;
		}
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <remarks>
		/// 	  If <c>null</c>, no filter is applied.
		/// </remarks>
		/// <param name="orderBy">The OrderBy clause to be applied to the Select SQL statement.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPEspecieMedicado objects.</returns>
		public override TList<GPEspecieMedicado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			// A null filter means an empty parameter collection, so every row is returned.
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecieMedicado_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPEspecieMedicadoColumn), sqlFilterParameters, orderBy);
					
			TList<GPEspecieMedicado> rows = new TList<GPEspecieMedicado>();

			// Each filter value is sent as a named parameter, not placed in the SQL text; names
			// must match those the command was built with.
			for (int i= 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter filterParam = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk inserts the specified entities.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">GPEspecieMedicado List to insert.</param>		
		public override void BulkInsert(TransactionManager transactionManager, TList< GPEspecieMedicado > entities)
		{
			SqlBulkCopy bulkCopy;
			
			// Bulk copy joins the transaction only when the manager is open; a manager that is
			// given but closed falls through to a separate connection outside it.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			else
			{
				// CheckConstraints makes the server apply table constraints during the copy, which
				// it would skip by default.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds: 360 is 6 minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPEspecieMedicado";
			
			DataTable dataTable = new DataTable();
						
		
			DataColumn dataColumnIdEspecie = dataTable.Columns.Add("IdEspecie", typeof(System.Int32));
			dataColumnIdEspecie.AllowDBNull = false;
		
			DataColumn dataColumnIdSysArticulo = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			dataColumnIdSysArticulo.AllowDBNull = false;
		
			DataColumn dataColumnIdGPArticulo = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			dataColumnIdGPArticulo.AllowDBNull = true;
			
			
			//ColumnMappings
			bulkCopy.ColumnMappings.Add( "IdEspecie", "IdEspecie" );
			bulkCopy.ColumnMappings.Add( "IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add( "IdGPArticulo", "IdGPArticulo" );
			
			foreach (GPEspecieMedicado entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted ones
				// in the list are skipped.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
			
				DataRow dataRow = dataTable.NewRow();
				
				
				dataRow["IdEspecie"] = entity.IdEspecie;

				dataRow["IdSysArticulo"] = entity.IdSysArticulo;

				// A missing IdGPArticulo is written as DBNull, which the column allows; the two
				// key columns do not allow null.
				dataRow["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value;

				dataTable.Rows.Add(dataRow);
			}
			
			// All rows go in one call; if it fails, no entity has had AcceptChanges yet, so they
			// all still show as Added.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			//Once all entities are inserted, go through again and AcceptChanges
			foreach (GPEspecieMedicado entity in entities)
			{
				// The Added check must match the first loop so that exactly the copied entities
				// are marked unchanged.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				entity.OriginalIdEspecie = entity.IdEspecie;
				entity.OriginalIdSysArticulo = entity.IdSysArticulo;
				entity.AcceptChanges();
			}
		}
		
		#endregion

		#region Insert Methods
		
		///<summary>
		///	Inserts a Obvobex.Altrix.Model.GPEspecieMedicado object into the datasource using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">DataSource Model to insert.</param>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.GPEspecieMedicado object.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecieMedicado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecieMedicado_Insert" );

			
			// The requesting event is raised before the parameters are added, so handlers see the
			// command without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, entity.IdEspecie);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPEspecieMedicado));
			if (customProperties != null)
			{
				foreach (LineaTabla customProperty in customProperties)
				{
					// Each custom field becomes a parameter named after its field with a leading
					// "@"; the procedure must declare a parameter of that name.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			// After insert the current key becomes the original key, so a later Update finds the
			// new row.
			entity.OriginalIdEspecie = entity.IdEspecie;
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Zero affected rows gives false; the entity has still been marked unchanged by then.
			return Convert.ToBoolean(results);
		}
		#endregion
		
        #region Update Methods

		///<summary>
		///	Updates an existing row in the datasource with the Obvobex.Altrix.Model.GPEspecieMedicado object using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPEspecieMedicado object to update.</param>
		/// <remarks>After updating the datasource, the Obvobex.Altrix.Model.GPEspecieMedicado object.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPEspecieMedicado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPEspecieMedicado_Update");

			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, entity.IdEspecie);
			// Both current and original keys are sent so the procedure can find the row by its old
			// key and write the new one, which lets the key itself change.
			database.AddInParameter(commandWrapper, "@OriginalIdEspecie", DbType.Int32, entity.OriginalIdEspecie);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@OriginalIdSysArticulo", DbType.Int64, entity.OriginalIdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPEspecieMedicado));
			if (customProperties != null)
			{
				foreach (LineaTabla customProperty in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			// The original key is moved to the new key even when no row was updated, so a failed
			// update leaves the entity claiming the new key.
			entity.OriginalIdEspecie = entity.IdEspecie;
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
	} // end class
	
	#region GPEspecieMedicadoFilterBuilder

	
	[CLSCompliant(true)]
	public class GPEspecieMedicadoFilterBuilder : SqlFilterBuilder<GPEspecieMedicadoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieMedicadoFilterBuilder"/> class.
		/// </summary>
		public GPEspecieMedicadoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieMedicadoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPEspecieMedicadoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieMedicadoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use and.</param>
		public GPEspecieMedicadoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion

	#region GPEspecieMedicadoParameterBuilder

	[CLSCompliant(true)]
	public class GPEspecieMedicadoParameterBuilder : ParameterizedSqlFilterBuilder<GPEspecieMedicadoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieMedicadoParameterBuilder"/> class.
		/// </summary>
		public GPEspecieMedicadoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieMedicadoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPEspecieMedicadoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPEspecieMedicadoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use and.</param>
		public GPEspecieMedicadoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
	
} // end namespace
