#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPComposicionMedicadoProviderBase"/> implementation. It exposes predefined Data Access Methods.
	///</summary>
	public class GPComposicionMedicadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPComposicionMedicado, Obvobex.Altrix.Model.GPComposicionMedicadoKey>
	{		
		#region Variable Declarations

		string _connectionString;
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:GPComposicionMedicadoProviderBaseCore"/> class.
		/// </summary>
		public GPComposicionMedicadoProviderBaseCore(string connectionString)
		{
			// The string is only stored here; nothing connects until a data method runs.
			_connectionString = connectionString; 
		}
		#endregion
		
		#region Properties
		
		///<summary>
		/// Gets or sets the ConnectionString from the Provider
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// The setter only changes the stored string. It takes effect the next time a method
			// builds its database object.
			set { _connectionString = value; }
		}
		#endregion
		
		#region GetAll

		/// <summary>
		///  Gets All GPComposicionMedicado objects.
		/// </summary>
		/// <returns>A <see cref="TList&lt;GPComposicionMedicado&gt;"/> class.</returns>
		public override TList<GPComposicionMedicado> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created per call from the current connection string, so
			// changing ConnectionString affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionMedicado_Get_List");

			IDataReader reader = null;
			
			TList<GPComposicionMedicado> rows = new TList<GPComposicionMedicado>();
			
			try
			{
				// Listeners get the still empty list before execution and the filled list
				// afterwards, in OnDataRequested.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A non-null transaction manager runs the command inside its transaction; null
				// uses a connection from the database object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even if Fill throws. OnDataRequested is then skipped and
				// the exception propagates.
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a GPComposicionMedicado object from the datasource based on an primary key.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="key">A <see cref="GPComposicionMedicadoKey"/> class represents Primary Key of type Int64 which is same type as IdLineaMedicado property</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPComposicionMedicadoKey key)
		{
			// The key object only carries IdLineaMedicado, so deleting by key is the same as
			// deleting by that id.
			return Delete(transactionManager, key.IdLineaMedicado);
		}

		/// <summary>
		/// Deletes a GPComposicionMedicado object from the datasource based on an index key.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idLineaMedicado">. Primary Key.</param>
		public bool Delete(long _idLineaMedicado)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idLineaMedicado);
		}
		
		/// <summary>
		/// Deletes a GPComposicionMedicado object from the datasource based on an index key.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idLineaMedicado">. Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, long _idLineaMedicado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionMedicado_Delete");
	
			database.AddInParameter(commandWrapper, "@IdLineaMedicado", DbType.Int64, _idLineaMedicado);
			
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
			
			// No affected rows means no row had that key, and the method returns false instead of
			// throwing.
			if (results == 0)
			{
				return false;
			}
		
		commandWrapper = null;
		return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find By Methods

		#region GetByIdSysArticulo
		
		/// <summary>
		///	This method is an index GPComposicionMedicado_CD_GPComposicionMedicado_SysArticulo method.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <remarks>
		/// 	Finds <see cref="GPComposicionMedicado"/> objects by the columns IdSysArticulo index, and returns a collection of <see cref="GPComposicionMedicado"/>.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<GPComposicionMedicado> GetByIdSysArticulo(long _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		///	This method is an index GPComposicionMedicado_CD_GPComposicionMedicado_SysArticulo method.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <remarks>
		/// 	Finds <see cref="GPComposicionMedicado"/> objects by the columns IdSysArticulo index, and returns a collection of <see cref="GPComposicionMedicado"/>.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<GPComposicionMedicado> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionMedicado_GetByIdSysArticulo");
			
			TList<GPComposicionMedicado> rows = new TList<GPComposicionMedicado>();

			// IdSysArticulo is an Int64 key, while IdPrincipioActivo below is Int32. The parameter
			// types must match the procedure's declarations.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}				
		#endregion
		
		#region GetByIdPrincipioActivo
		
		/// <summary>
		///	This method is an index GPComposicionMedicado_CD_GPComposicionMedicado_PrincipioActivo method.
		/// </summary>
		/// <param name="_idPrincipioActivo"></param>
		/// <remarks>
		/// 	Finds <see cref="GPComposicionMedicado"/> objects by the columns IdPrincipioActivo index, and returns a collection of <see cref="GPComposicionMedicado"/>.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<GPComposicionMedicado> GetByIdPrincipioActivo(int _idPrincipioActivo)
		{
			return GetByIdPrincipioActivo(null, _idPrincipioActivo);
		}
		
		/// <summary>
		///	This method is an index GPComposicionMedicado_CD_GPComposicionMedicado_PrincipioActivo method.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPrincipioActivo"></param>
		/// <remarks>
		/// 	Finds <see cref="GPComposicionMedicado"/> objects by the columns IdPrincipioActivo index, and returns a collection of <see cref="GPComposicionMedicado"/>.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<GPComposicionMedicado> GetByIdPrincipioActivo(TransactionManager transactionManager, int _idPrincipioActivo)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionMedicado_GetByIdPrincipioActivo");
			
			TList<GPComposicionMedicado> rows = new TList<GPComposicionMedicado>();

			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, _idPrincipioActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPrincipioActivo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPrincipioActivo", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}				
		#endregion
		#endregion Find By Methods
		
		#region Get By Index Methods
		
		#region GetByIdLineaMedicado
		
		/// <summary>
		///	This method is a Get method.
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <remarks>
		/// 	Finds <see cref="GPComposicionMedicado"/> objects by the columns IdLineaMedicado, and returns an unique instance of <see cref="GPComposicionMedicado"/>.
		/// </remarks>
		public override Obvobex.Altrix.Model.GPComposicionMedicado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPComposicionMedicadoKey key)
		{
			// The key object supplies only IdLineaMedicado, so Get behaves exactly like
			// GetByIdLineaMedicado, including returning null when no row matches.
			return GetByIdLineaMedicado(transactionManager, key.IdLineaMedicado);
		}
		
		/// <summary>
		///	This method is a Get method.
		/// </summary>
		/// <param name="_idLineaMedicado"></param>
		/// <remarks>
		/// 	Finds <see cref="GPComposicionMedicado"/> objects by the columns IdLineaMedicado, and returns an unique instance of <see cref="GPComposicionMedicado"/>.
		/// </remarks>
		public Obvobex.Altrix.Model.GPComposicionMedicado GetByIdLineaMedicado(TransactionManager transactionManager, long _idLineaMedicado)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionMedicado_GetByIdLineaMedicado");
			
			TList<GPComposicionMedicado> rows = new TList<GPComposicionMedicado>();
			
			database.AddInParameter(commandWrapper, "@IdLineaMedicado", DbType.Int64, _idLineaMedicado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaMedicado", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaMedicado", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
				// The primary key lookup must give at most one row. Zero rows returns null, not an
				// exception. Two or more rows throws DataException.
				if (rows.Count == 1)
					return rows[0];
				else if (rows.Count == 0)
					return null;
				else
					throw new DataException("Cannot find the unique instance of the class."); 
		}
		#endregion
		#endregion Get By Index Methods
		
		#region Fill DataReader
		/// <summary>
		/// Fill a TList&lt;GPComposicionMedicado&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/>.</param>
		/// <param name="rows">A <see cref="TList&lt;GPComposicionMedicado&gt;"/>.</param>
		/// <returns>A <see cref="TList&lt;GPComposicionMedicado&gt;"/>.</returns>
		public static TList<GPComposicionMedicado> Fill(IDataReader reader, TList<GPComposicionMedicado> rows)
		{
			// The custom field list is fetched once per Fill and applied to every row. A null list
			// means no extra columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPComposicionMedicado));
			
			// disable list-changed events while filling
			// every created entity could raise this event
			((System.ComponentModel.BindingList<GPComposicionMedicado>)rows).RaiseListChangedEvents = false;
			while (reader.Read())
			{	
				GPComposicionMedicado c = new GPComposicionMedicado();
                c.SuppressEntityEvents = true;
				// Columns are read by position, not by name. The enum value minus one is the
				// ordinal, so the enum is 1-based: IdLineaMedicado, if it is 1, reads column 0.
				// The procedure's result columns must come back in enum order, or these casts read
				// the wrong column or throw InvalidCastException.
				c.IdLineaMedicado = (System.Int64)reader[((int)GPComposicionMedicadoColumn.IdLineaMedicado - 1)];
				c.OriginalIdLineaMedicado = c.IdLineaMedicado;
				c.IdSysArticulo = (System.Int64)reader[((int)GPComposicionMedicadoColumn.IdSysArticulo - 1)];
				c.IdPrincipioActivo = (System.Int32)reader[((int)GPComposicionMedicadoColumn.IdPrincipioActivo - 1)];
				c.ConcentracionEnMedicado = (System.Decimal)reader[((int)GPComposicionMedicadoColumn.ConcentracionEnMedicado - 1)];
				// IdGPArticulo is the only nullable column. DBNull maps to null here, while the
				// other casts throw if the database returns NULL for them.
				c.IdGPArticulo = (reader.IsDBNull(((int)GPComposicionMedicadoColumn.IdGPArticulo - 1)))?null:(System.Int64?)reader[((int)GPComposicionMedicadoColumn.IdGPArticulo - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name, not position. Every
						// configured field must exist in the result set, or GetOrdinal throws.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges runs while entity events are still suppressed. This marks the
				// freshly read row as unchanged, so a later Save does not treat it as new or
				// modified. Event suppression is lifted only after that.
				c.AcceptChanges();
                c.SuppressEntityEvents = false;
				// Rows are added while list change events are switched off, so bound controls see
				// one reset instead of one event per row.
				rows.Add(c);
			}
			((System.ComponentModel.BindingList<GPComposicionMedicado>)rows).RaiseListChangedEvents = true;
			
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="GPComposicionMedicado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>
		/// Refreshes the <see cref="GPComposicionMedicado"/> object from the <see cref="IDataReader"/>.
		/// </remarks>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity"><see cref="GPComposicionMedicado"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPComposicionMedicado entity)
		{
			// An empty reader leaves the entity exactly as it was, without calling AcceptChanges.
			if (!reader.Read())
				return;
					
			entity.IdLineaMedicado = (System.Int64)reader[((int)GPComposicionMedicadoColumn.IdLineaMedicado - 1)];
			entity.OriginalIdLineaMedicado = (System.Int64)reader["IdLineaMedicado"];
			entity.IdSysArticulo = (System.Int64)reader[((int)GPComposicionMedicadoColumn.IdSysArticulo - 1)];
			entity.IdPrincipioActivo = (System.Int32)reader[((int)GPComposicionMedicadoColumn.IdPrincipioActivo - 1)];
			entity.ConcentracionEnMedicado = (System.Decimal)reader[((int)GPComposicionMedicadoColumn.ConcentracionEnMedicado - 1)];
			entity.IdGPArticulo = (reader.IsDBNull(((int)GPComposicionMedicadoColumn.IdGPArticulo - 1)))?null:(System.Int64?)reader[((int)GPComposicionMedicadoColumn.IdGPArticulo - 1)];
			entity.AcceptChanges();
		}
		#endregion
		
				
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="GPComposicionMedicado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>
		/// Refreshes the <see cref="GPComposicionMedicado"/> object from the <see cref="DataSet"/>.
		/// </remarks>
		/// <param name="dataSet"><see cref="DataSet"/> to read from.</param>
		/// <param name="entity"><see cref="GPComposicionMedicado"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPComposicionMedicado entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaMedicado = (System.Int64)dataRow["IdLineaMedicado"];
			entity.OriginalIdLineaMedicado = (System.Int64)dataRow["IdLineaMedicado"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.IdPrincipioActivo = (System.Int32)dataRow["IdPrincipioActivo"];
			entity.ConcentracionEnMedicado = (System.Decimal)dataRow["ConcentracionEnMedicado"];
			// Convert.IsDBNull maps a NULL IdGPArticulo to null. The other columns must be
			// non-null or the casts throw.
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
		/// Use this method to load the child property collection in this 
		/// <see cref="IEntity"/> object for just the N Level Deep.		
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GPComposicionMedicado"/> object.</param>
		/// <param name="deep">Boolean.  True if child properties should also be deep loaded.  Just like calling LoadAll() on the child collections.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Array of the child <see cref="Type"/> object that should be deep loaded.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>
		/// <para>
		/// <b>DeepLoad</b> using <see cref="DeepLoadType"/> set to <c>IncludeChildren</c> and pass in the child <see cref="Type"/> objects 
		/// to load only an array of the child <see cref="Type"/> objects.  Pass in <see langword="null"/> to <see cref="childTypes"/>.
		/// If <see cref="childTypes"/> not <see langword="null"/>, do not include <c>ExcludeChildren</c> and <c>EntityType</c> in the parameter.
		/// </para>
		/// <para>
		/// <b>DeepLoad</b> using <see cref="DeepLoadType"/> set to <c>IncludeChildren</c> and pass in the child <see cref="Type"/> objects 
		/// to exclude only the <see cref="Type"/> objects collection from deep loading.  Pass in <see langword="null"/> to <see cref="childTypes"/>.
		/// If <see cref="childTypes"/> not <see langword="null"/>, do not include <c>ExcludeChildren</c> and <c>EntityType</c> in the parameter.
		/// </para>
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, GPComposicionMedicado entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return;
			// The medicine record is loaded only when it is not already set, so an object loaded
			// or assigned earlier is never replaced.
			if (CanDeepLoad(entity, "GPMedicado|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPMedicadoProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					// SkipChildren is set only for the nested deep load of the parent and cleared
					// afterwards. If that nested load throws, the flag stays true on the shared
					// session.
					innerList.SkipChildren = true;
					DataRepository.GPMedicadoProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			// Same rule for the active ingredient: it is fetched only when IdPrincipioActivoSource
			// is still null.
			if (CanDeepLoad(entity, "GPPrincipioActivo|IdPrincipioActivoSource", deepLoadType, innerList) && entity.IdPrincipioActivoSource == null)
			{
				entity.IdPrincipioActivoSource = DataRepository.GPPrincipioActivoProvider.GetByIdPrincipioActivo(transactionManager, entity.IdPrincipioActivo);
				
				if (deep && entity.IdPrincipioActivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPPrincipioActivoProvider.DeepLoad(transactionManager, entity.IdPrincipioActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// Load all collections (one level down), if applicable
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// invoke the delegate and pass the param as an arg
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion

		#region Find Methods
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">SQL (parameterized) sub-clause.</param>
		/// <returns>Typed collection of <see cref="GPComposicionMedicado"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<GPComposicionMedicado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// With no parameters an empty collection is used, so the dynamic find runs with no
			// filter values.
			SqlFilterParameterCollection sqlParameters = null;
			if (parameters == null)
				sqlParameters = new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the column enum, the filter and orderBy. Filter
			// values are then attached below as parameters rather than inlined.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionMedicado_Find_Dynamic", typeof(GPComposicionMedicadoColumn), sqlParameters, orderBy);
			foreach (SqlFilterParameter param in sqlParameters)
			{
				// Each filter parameter is bound under the name the filter produced, so names must
				// match the placeholders in the built command.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			IDataReader reader = null;
			
			TList<GPComposicionMedicado> rows = new TList<GPComposicionMedicado>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(
						transactionManager,
						commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(
						database,
						commandWrapper);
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
		#endregion Find Methods
		
		#region BulkInsert
		/// <summary>
		/// Bulk inserts a collection of <see cref="GPComposicionMedicado"/> objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="GPComposicionMedicado"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPComposicionMedicado> entities)
		{ 
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection from the connection string, and the rows
			// are written outside any transaction the caller may hold.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(
					_connectionString,
					SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole write before it
			// fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPComposicionMedicado";			
			
			DataTable dataTable = new DataTable();
			DataColumn IdLineaMedicado = dataTable.Columns.Add("IdLineaMedicado", typeof(System.Int64));
			IdLineaMedicado.AllowDBNull = false;
			DataColumn IdSysArticulo = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			IdSysArticulo.AllowDBNull = false;
			DataColumn IdPrincipioActivo = dataTable.Columns.Add("IdPrincipioActivo", typeof(System.Int32));
			IdPrincipioActivo.AllowDBNull = false;
			DataColumn ConcentracionEnMedicado = dataTable.Columns.Add("ConcentracionEnMedicado", typeof(System.Decimal));
			ConcentracionEnMedicado.AllowDBNull = false;
			DataColumn IdGPArticulo = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
    		IdGPArticulo.AllowDBNull = true;
		
			// Mappings are by column name, so the DataTable names must match the destination
			// table's column names exactly.
			bulkCopy.ColumnMappings.Add("IdLineaMedicado", "IdLineaMedicado");
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("IdPrincipioActivo", "IdPrincipioActivo");
			bulkCopy.ColumnMappings.Add("ConcentracionEnMedicado", "ConcentracionEnMedicado");
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");
			
			foreach (GPComposicionMedicado entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged
				// entities in the list are ignored by the bulk insert.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdLineaMedicado"] = entity.IdLineaMedicado;
					row["IdSysArticulo"] = entity.IdSysArticulo;
					row["IdPrincipioActivo"] = entity.IdPrincipioActivo;
					row["ConcentracionEnMedicado"] = entity.ConcentracionEnMedicado;
					// A missing IdGPArticulo is written as DBNull, which the column allows; the
					// other columns reject nulls.
					row["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : (object)DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			
			// If WriteToServer throws, the loop below never runs, so the entities stay Added and
			// can be inserted again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after a successful write, turning the written Added entities
			// into unchanged ones.
			foreach (GPComposicionMedicado entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaMedicado = entity.IdLineaMedicado;
					entity.AcceptChanges();
				}
			}	
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="GPComposicionMedicado"/> record using stored procedures.
		/// </summary>
		/// <remarks>
		/// Inserts an item into the datasource using stored procedures. 
		/// After the object has been saved, the <see cref="GPComposicionMedicado"/> Original Properties are then synchronized with the Current Values.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GPComposicionMedicado"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, GPComposicionMedicado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionMedicado_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaMedicado", DbType.Int64, entity.IdLineaMedicado);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, entity.IdPrincipioActivo);
			database.AddInParameter(commandWrapper, "@ConcentracionEnMedicado", DbType.Decimal, entity.ConcentracionEnMedicado);
			// A null IdGPArticulo is sent as DBNull, not as a missing parameter.
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPComposicionMedicado));
			// Each configured custom field becomes an extra parameter named "@" plus the field
			// name. The procedure must declare a matching parameter for each one.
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
			
			// The original key is set to the inserted key, so a later Update on this instance
			// locates the row it just wrote.
			entity.OriginalIdLineaMedicado = entity.IdLineaMedicado;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean turns any non-zero affected-row count into true. A count of zero,
			// for example from a procedure with NOCOUNT on, reads as false even though the insert
			// ran.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="GPComposicionMedicado"/> record from the datasource using the stored procedures.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GPComposicionMedicado"/> object.</param>
		/// <remarks>
		/// The <see name="GPComposicionMedicado"/> object must exist before you can call this method.
		/// 	After the object has been saved, the <see cref="GPComposicionMedicado"/> Original Properties are then synchronized with the Current Values.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, GPComposicionMedicado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionMedicado_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaMedicado", DbType.Int64, entity.IdLineaMedicado);
			// Both the current and the original key are sent. This lets an update change
			// IdLineaMedicado, with the procedure finding the row by its original value.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaMedicado", DbType.Int64, entity.OriginalIdLineaMedicado);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, entity.IdPrincipioActivo);
			database.AddInParameter(commandWrapper, "@ConcentracionEnMedicado", DbType.Decimal, entity.ConcentracionEnMedicado);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPComposicionMedicado));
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
			
			// The original key is synced only after the command runs. If execution throws,
			// OriginalIdLineaMedicado keeps the old key and the entity keeps its changed state, so
			// a retry still targets the stored row.
			entity.OriginalIdLineaMedicado = entity.IdLineaMedicado;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Saves all changes to this <see cref="GPComposicionMedicado"/> object's members using stored procedures,
		/// including child collections according to specific save options.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GPComposicionMedicado"/> object.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> specific save options.</param>
		/// <param name="childTypes">Array of Entity <see cref="Type"/> objects.</param>
		/// <param name="innerList">A Hashtable of child Entity references such that we don't repetitiously save modified
		/// entities in the entity graph.  This should normally be passed in as a NULL reference.</param>
		/// <returns>Returns true if save successful or false if the <see cref="IEntity"/> is NULL.</returns>
		public override bool DeepSave(TransactionManager transactionManager, GPComposicionMedicado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing, including its parents.
			if (entity == null)
			{
				return false;
			}
			
			// The parent record is saved before this row. Its key is then copied back, so the
			// foreign key value written below matches whatever the parent save left in
			// IdSysArticulo.
			if (CanDeepSave(entity, "GPMedicado|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.GPMedicadoProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			// Same ordering for the active ingredient: it is saved first, and then its
			// IdPrincipioActivo is copied onto this row before the row itself is saved.
			if (CanDeepSave(entity, "GPPrincipioActivo|IdPrincipioActivoSource", deepSaveType, innerList) && entity.IdPrincipioActivoSource != null)
			{
				DataRepository.GPPrincipioActivoProvider.Save(transactionManager, entity.IdPrincipioActivoSource);
				entity.IdPrincipioActivo = entity.IdPrincipioActivoSource.IdPrincipioActivo;
			}
			
			#region Save Added/Modified/Removed
			// Rows that are not deleted are saved before any child collections. Deleted rows are
			// saved only after them, at the end, so dependents are handled before the row goes
			// away.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			#endregion

			
			// Save collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// invoke the delegate and pass the param as an arg
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#region Call Save() if item is Deleted
			// Deleting last keeps this row in place while anything that refers to it is processed.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			#endregion

			deepHandles = null;
			
			// True means the steps ran without throwing, not that any row was affected.
			return true;
		}
		#endregion
	} // end class
} // end namespace
