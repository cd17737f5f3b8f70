using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
	
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for providers that work with <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> objects.
	///</summary>
	public class AccionesFormativasCargoEmpleadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleadoKey>
	{
		#region Private Members
		
		/// <summary>
		/// The connection string is used for every call that has no transaction manager and for
		/// bulk copies outside a transaction.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
	#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="AccionesFormativasCargoEmpleadoProviderBaseCore"/> instance.
		/// </summary>
		public AccionesFormativasCargoEmpleadoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// The connectionString.
		/// </summary>
		public string ConnectionString 
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

	#endregion
		
	#region Get Methods

		/// <summary>
		/// 	Gets all rows from the data store.
		/// </summary>
		/// <remarks>This Method will be unmanageable with a large number of rows.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado objects.</returns>
		public override TList<AccionesFormativasCargoEmpleado> GetAll(TransactionManager transactionManager)
		{	
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// A new SqlDatabase is built on every call from the current connection string, so
			// changing ConnectionString affects the next call.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_Get_List");
			
			IDataReader reader = null;
			
			TList<AccionesFormativasCargoEmpleado> tmp = new TList<AccionesFormativasCargoEmpleado>(); 
			try
			{
				// The requesting event runs before execution and gets the empty list that Fill
				// fills later.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection is not left held
				// by an open reader.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleadoKey key)
		{
			// Only the key's id is used; the composite key object itself is not sent.
			return Delete(transactionManager, key.IdSysAccionFormativaCargoEmpleado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAccionFormativaCargoEmpleado">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idSysAccionFormativaCargoEmpleado)
		{
			return Delete(null, _idSysAccionFormativaCargoEmpleado);
		}		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAccionFormativaCargoEmpleado">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public  bool Delete(TransactionManager transactionManager, int _idSysAccionFormativaCargoEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_Delete");
			database.AddInParameter(commandWrapper, "@IdSysAccionFormativaCargoEmpleado", DbType.Int32, _idSysAccionFormativaCargoEmpleado);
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
			
			// No affected rows means the key did not match any row, and the result is false rather
			// than an exception.
			if (results == 0)
			{
				return false;
			}			
			commandWrapper = null;
			// A nonzero affected row count gives true.
			return Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key key IX_AccionFormativaCargoEmpleado_IdAccionFormativa index.
		/// </summary>
		/// <param name="_idAccionFormativa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado objects.</returns>
		public TList<AccionesFormativasCargoEmpleado> GetByIdAccionFormativa(System.Nullable<System.Int32> _idAccionFormativa)
		{
			return GetByIdAccionFormativa(null, _idAccionFormativa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key key IX_AccionFormativaCargoEmpleado_IdAccionFormativa index.
		/// </summary>
		/// <param name="_idAccionFormativa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado objects.</returns>
		public TList<AccionesFormativasCargoEmpleado> GetByIdAccionFormativa(TransactionManager transactionManager, System.Nullable<System.Int32> _idAccionFormativa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_GetByIdAccionFormativa");
			
			TList<AccionesFormativasCargoEmpleado> tmp = new TList<AccionesFormativasCargoEmpleado>(); 
			
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, _idAccionFormativa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAccionFormativa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key key IX_AccionFormativaCargoEmpleado_IdFormacion index.
		/// </summary>
		/// <param name="_idFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado objects.</returns>
		public TList<AccionesFormativasCargoEmpleado> GetByIdFormacion(System.Nullable<System.Int32> _idFormacion)
		{
			return GetByIdFormacion(null, _idFormacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key key IX_AccionFormativaCargoEmpleado_IdFormacion index.
		/// </summary>
		/// <param name="_idFormacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado objects.</returns>
		public TList<AccionesFormativasCargoEmpleado> GetByIdFormacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idFormacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_GetByIdFormacion");
			
			TList<AccionesFormativasCargoEmpleado> tmp = new TList<AccionesFormativasCargoEmpleado>(); 
			
			database.AddInParameter(commandWrapper, "@IdFormacion", DbType.Int32, _idFormacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormacion", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormacion", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key key FK_AccionesFormativasCargoEmpleado_LineaDesarrolloEmpleado index.
		/// </summary>
		/// <param name="_idLineaDesarrolloEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado objects.</returns>
		public TList<AccionesFormativasCargoEmpleado> GetByIdLineaDesarrolloEmpleado(System.Nullable<System.Int64> _idLineaDesarrolloEmpleado)
		{
			return GetByIdLineaDesarrolloEmpleado(null, _idLineaDesarrolloEmpleado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key key FK_AccionesFormativasCargoEmpleado_LineaDesarrolloEmpleado index.
		/// </summary>
		/// <param name="_idLineaDesarrolloEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado objects.</returns>
		public TList<AccionesFormativasCargoEmpleado> GetByIdLineaDesarrolloEmpleado(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaDesarrolloEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_GetByIdLineaDesarrolloEmpleado");
			
			TList<AccionesFormativasCargoEmpleado> tmp = new TList<AccionesFormativasCargoEmpleado>(); 
			
			database.AddInParameter(commandWrapper, "@IdLineaDesarrolloEmpleado", DbType.Int64, _idLineaDesarrolloEmpleado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaDesarrolloEmpleado", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaDesarrolloEmpleado", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleadoKey key)
		{
			return GetByIdSysAccionFormativaCargoEmpleado(transactionManager, key.IdSysAccionFormativaCargoEmpleado);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAccionFormativaCargoEmpleado">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado GetByIdSysAccionFormativaCargoEmpleado(TransactionManager transactionManager, int _idSysAccionFormativaCargoEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_GetByIdSysAccionFormativaCargoEmpleado");
			TList<AccionesFormativasCargoEmpleado> tmp = new TList<AccionesFormativasCargoEmpleado>(); 
			
			database.AddInParameter(commandWrapper, "@IdSysAccionFormativaCargoEmpleado", DbType.Int32, _idSysAccionFormativaCargoEmpleado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAccionFormativaCargoEmpleado", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAccionFormativaCargoEmpleado", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The primary key should match at most one row. Zero rows gives null, and more than
			// one is treated as a data error rather than returning an arbitrary match.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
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
		/// Fill a TList&lt;AccionesFormativasCargoEmpleado&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList&lt;AccionesFormativasCargoEmpleado&gt; to fill.</param>
		/// <returns>The filled TList&lt;AccionesFormativasCargoEmpleado&gt;.</returns>
		public static TList<AccionesFormativasCargoEmpleado> Fill(IDataReader reader, TList<AccionesFormativasCargoEmpleado> rows)
		{
			// get custom field properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AccionesFormativasCargoEmpleado));
			// List change notifications stay off during the loop and are turned back on at the
			// end, so bound listeners see the whole result rather than one event per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				AccionesFormativasCargoEmpleado c = new AccionesFormativasCargoEmpleado();
				// Entity events stay suppressed while the properties are set, so loading a row
				// does not look like a user edit.
				c.SuppressEntityEvents = true;
				// Columns 0 to 4 are read by position, so the stored procedure must return them in
				// this order: key, development line, training action, training, date.
				c.IdSysAccionFormativaCargoEmpleado = (System.Int32)reader[0];
				// The development line id is Int64 while the other ids are Int32; the unboxing
				// cast must match the column type exactly or it throws InvalidCastException.
				c.IdLineaDesarrolloEmpleado = (reader.IsDBNull(1))?null:(System.Int64?)reader[1];
				c.IdAccionFormativa = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
				c.IdFormacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.FechaFormacion = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
				// fill custom fields
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are read by column name rather than position, so the
						// result set must contain a column named exactly as each field's Campo;
						// GetOrdinal throws when one is absent.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back. Events are switched on again only after this.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> object from the <see cref="DataReader"/>.
		/// </summary>
		/// <param name="reader">Object to load the data from.</param>
		/// <param name="entity">A <see cref="AccionesFormativasCargoEmpleado"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado entity)
		{
			// Only the first row is used. With no row the entity keeps its current values and its
			// change state is left as it was.
			if (!reader.Read()) return;
			
			entity.IdSysAccionFormativaCargoEmpleado = (System.Int32)reader[0];
			entity.IdLineaDesarrolloEmpleado = (reader.IsDBNull(1))?null:(System.Int64?)reader[1];
			entity.IdAccionFormativa = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
			entity.IdFormacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.FechaFormacion = (reader.IsDBNull(4))?null:(System.DateTime?)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to load the data from.</param>
		/// <param name="entity">A <see cref="AccionesFormativasCargoEmpleado"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			 
			entity.IdSysAccionFormativaCargoEmpleado = (System.Int32)dataRow["IdSysAccionFormativaCargoEmpleado"];
			entity.IdLineaDesarrolloEmpleado = Convert.IsDBNull(dataRow["IdLineaDesarrolloEmpleado"]) ? null : (System.Int64?)dataRow["IdLineaDesarrolloEmpleado"];
			entity.IdAccionFormativa = Convert.IsDBNull(dataRow["IdAccionFormativa"]) ? null : (System.Int32?)dataRow["IdAccionFormativa"];
			entity.IdFormacion = Convert.IsDBNull(dataRow["IdFormacion"]) ? null : (System.Int32?)dataRow["IdFormacion"];
			entity.FechaFormacion = Convert.IsDBNull(dataRow["FechaFormacion"]) ? null : (System.DateTime?)dataRow["FechaFormacion"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep 
		///</summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
				
			#region AccionesFormativasCargoEmpleadoSource	
			// A related record is loaded only when the related property is still null, so a value
			// the caller already set is kept and not reloaded.
			if (CanDeepLoad(entity, "AccionFormativa|IdAccionFormativaSource", deepLoadType, innerList) 
				&& entity.IdAccionFormativaSource == null)
			{
				// A null foreign key becomes 0, so the lookup runs with id 0 and whatever comes
				// back for that id is assigned.
				entity.IdAccionFormativaSource = DataRepository.AccionFormativaProvider.GetByIdAccionFormativa(transactionManager, entity.IdAccionFormativa ?? 0);
				
				if (deep && entity.IdAccionFormativaSource != null)
				{
					// SkipChildren is on only for the nested DeepLoad, so the related record loads
					// its own parents but not its child collections, then it is switched back off.
					innerList.SkipChildren = true;
					DataRepository.AccionFormativaProvider.DeepLoad(transactionManager, entity.IdAccionFormativaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region AccionesFormativasCargoEmpleadoSource1	
			if (CanDeepLoad(entity, "Formacion|IdFormacionSource", deepLoadType, innerList) 
				&& entity.IdFormacionSource == null)
			{
				// A null IdFormacion is looked up as 0, as with the training action.
				entity.IdFormacionSource = DataRepository.FormacionProvider.GetByIdFormacion(transactionManager, entity.IdFormacion ?? 0);
				
				if (deep && entity.IdFormacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormacionProvider.DeepLoad(transactionManager, entity.IdFormacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region AccionesFormativasCargoEmpleadoSource2	
			if (CanDeepLoad(entity, "LineaDesarrolloEmpleado|IdLineaDesarrolloEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdLineaDesarrolloEmpleadoSource == null)
			{
				// A null development line id is looked up as 0, passed as Int64 to match the
				// column.
				entity.IdLineaDesarrolloEmpleadoSource = DataRepository.LineaDesarrolloEmpleadoProvider.GetByIdLineaDesarrolloEmpleado(transactionManager, entity.IdLineaDesarrolloEmpleado ?? 0);
				
				if (deep && entity.IdLineaDesarrolloEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaDesarrolloEmpleadoProvider.DeepLoad(transactionManager, entity.IdLineaDesarrolloEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collection loads are gathered here and run after the parent lookups. No child
			// collections exist for this entity, so the loop runs zero times.
			var allChildren = new Dictionary<string, KeyValuePair<Delegate, object>>()
			{
			};
			foreach (KeyValuePair<Delegate, object> pair in allChildren.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			allChildren = null;
		}
		#endregion 
		
		#region Find Methods

		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters. Intended as an internal method for advanced queries.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters; when null, no filter is applied.</param>
		/// <param name="orderBy">The sort order of the rows to retrieve. Examples: FilterParameter.OrderByDesc(AccionesFormativasCargoEmpleadoColumn.PropertyName).</param>
		/// <returns>Returns a typed collection of AccionesFormativasCargoEmpleado objects.</returns>
		public override TList<AccionesFormativasCargoEmpleado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection parms = null;
			// With null parameters an empty collection is used, so the search runs without a
			// filter and returns every row.
			if (parameters == null)
			{
				parms = new SqlFilterParameterCollection();  
			}
			else
			{
				parms = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and sort order go to the dynamic find procedure; each
			// filter is then added as its own parameter in collection order.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_Find_Dynamic", typeof(AccionesFormativasCargoEmpleadoColumn), parms, orderBy);
			SqlFilterParameter spvalue;
			for (int i = 0; i < parms.Count; i++) 
			{
				spvalue = parms[i]; 
				database.AddInParameter(commandWrapper, spvalue.Name, spvalue.DbType, spvalue.GetValue());
			}
			TList<AccionesFormativasCargoEmpleado> tmp = new TList<AccionesFormativasCargoEmpleado>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region Bulk Methods
		///<summary>
		/// Inserts a collection of AccionesFormativasCargoEmpleado objects into the database in one go.
		///	Note: It is much faster to use this than to save one object at a time.
		/// This works well with relatively small batches but if you try to insert tens of thousands 
		/// of entities you may have timeout issues. In this case you should do batched inserts.
		///</summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<AccionesFormativasCargoEmpleado> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy joins the caller's transaction only when it is open; otherwise it opens
			// its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a plain bulk copy would skip.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole batch before the
			// copy is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "AccionesFormativasCargoEmpleado";
			
			DataTable dataTable = new DataTable();
			
			#region AddColumns
			// DataTable column names come from the column enum and must match the mappings below
			// and the names used when rows are filled.
			DataColumn colIdSysAccionFormativaCargoEmpleado = dataTable.Columns.Add(AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado.ToString(), typeof(System.Int32));
			colIdSysAccionFormativaCargoEmpleado.AllowDBNull = false;
			DataColumn colIdLineaDesarrolloEmpleado = dataTable.Columns.Add(AccionesFormativasCargoEmpleadoColumn.IdLineaDesarrolloEmpleado.ToString(), typeof(System.Int64));
			colIdLineaDesarrolloEmpleado.AllowDBNull = true;
			DataColumn colIdAccionFormativa = dataTable.Columns.Add(AccionesFormativasCargoEmpleadoColumn.IdAccionFormativa.ToString(), typeof(System.Int32));
			colIdAccionFormativa.AllowDBNull = true;
			DataColumn colIdFormacion = dataTable.Columns.Add(AccionesFormativasCargoEmpleadoColumn.IdFormacion.ToString(), typeof(System.Int32));
			colIdFormacion.AllowDBNull = true;
			DataColumn colFechaFormacion = dataTable.Columns.Add(AccionesFormativasCargoEmpleadoColumn.FechaFormacion.ToString(), typeof(System.DateTime));
			colFechaFormacion.AllowDBNull = true;
			#endregion
			
			#region Create Mappings
			
			// Each mapping pairs a source column with the destination column of the same name, so
			// column order in the table does not matter.
			bulkCopy.ColumnMappings.Add(AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado.ToString(), AccionesFormativasCargoEmpleadoColumn.IdSysAccionFormativaCargoEmpleado.ToString());
			bulkCopy.ColumnMappings.Add(AccionesFormativasCargoEmpleadoColumn.IdLineaDesarrolloEmpleado.ToString(), AccionesFormativasCargoEmpleadoColumn.IdLineaDesarrolloEmpleado.ToString());
			bulkCopy.ColumnMappings.Add(AccionesFormativasCargoEmpleadoColumn.IdAccionFormativa.ToString(), AccionesFormativasCargoEmpleadoColumn.IdAccionFormativa.ToString());
			bulkCopy.ColumnMappings.Add(AccionesFormativasCargoEmpleadoColumn.IdFormacion.ToString(), AccionesFormativasCargoEmpleadoColumn.IdFormacion.ToString());
			bulkCopy.ColumnMappings.Add(AccionesFormativasCargoEmpleadoColumn.FechaFormacion.ToString(), AccionesFormativasCargoEmpleadoColumn.FechaFormacion.ToString());
			#endregion
			
			foreach (var entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted ones
				// in the same list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					var row = dataTable.NewRow();
					
					// The key value on the entity is sent as is; the bulk copy does not return
					// generated keys to the entity.
					row[@"IdSysAccionFormativaCargoEmpleado"] = entity.IdSysAccionFormativaCargoEmpleado;
					#region 	
						
					if (entity.IdLineaDesarrolloEmpleado != null)
						row[@"IdLineaDesarrolloEmpleado"] = entity.IdLineaDesarrolloEmpleado;
					else
						row[@"IdLineaDesarrolloEmpleado"] = System.DBNull.Value;						
					#endregion
					
					#region 	
						
					if (entity.IdAccionFormativa != null)
						row[@"IdAccionFormativa"] = entity.IdAccionFormativa;
					else
						row[@"IdAccionFormativa"] = System.DBNull.Value;						
					#endregion
					
					#region 	
						
					if (entity.IdFormacion != null)
						row[@"IdFormacion"] = entity.IdFormacion;
					else
						row[@"IdFormacion"] = System.DBNull.Value;						
					#endregion
					
					#region 	
						
					if (entity.FechaFormacion != null)
						row[@"FechaFormacion"] = entity.FechaFormacion;
					else
						row[@"FechaFormacion"] = System.DBNull.Value;						
					#endregion
					
					dataTable.Rows.Add(row);
				}
			}
			
			// WriteToServer sends all rows in one call, so a failure leaves entity states
			// untouched, because AcceptChanges runs only afterwards.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (var entity in entities)
			{
				// The state check is repeated so only the entities just written are marked
				// unchanged, matching the selection made earlier.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
			
		}
		#endregion

	#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> object into the database.
		/// <remarks>After inserting the object, the property IdSysAccionFormativaCargoEmpleado will be set with the value returned
		/// from the insert stored procedure.</remarks>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_Insert");
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
	
			// The key is an output parameter of size 4 bytes, filled by the insert procedure and
			// read back after execution.
			database.AddOutParameter(commandWrapper, "@IdSysAccionFormativaCargoEmpleado", DbType.Int32, 4); 	database.AddInParameter(commandWrapper, "@IdLineaDesarrolloEmpleado", DbType.Int64, entity.IdLineaDesarrolloEmpleado == null ? System.DBNull.Value : (object)entity.IdLineaDesarrolloEmpleado);
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, entity.IdAccionFormativa == null ? System.DBNull.Value : (object)entity.IdAccionFormativa);
			database.AddInParameter(commandWrapper, "@IdFormacion", DbType.Int32, entity.IdFormacion == null ? System.DBNull.Value : (object)entity.IdFormacion);
			database.AddInParameter(commandWrapper, "@FechaFormacion", DbType.DateTime, entity.FechaFormacion == null ? System.DBNull.Value : (object)entity.FechaFormacion);			
			// declare custom field parameters
			// get the custom fields for this entity
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AccionesFormativasCargoEmpleado));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					// Each custom field goes in as a parameter named "@" plus its Campo, so the
					// insert procedure must declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			// The generated key is read only after execution; the cast to int throws if the
			// procedure leaves the output parameter null.
			object pkVal = database.GetParameterValue(commandWrapper, "@IdSysAccionFormativaCargoEmpleado");
			entity.IdSysAccionFormativaCargoEmpleado = (int)pkVal;
			// After the key is copied back the entity is marked unchanged, so a later Save does
			// not insert it again.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any affected row count other than zero gives true, so 0 rows reports false without
			// an exception.
			return Convert.ToBoolean(results);
		}
		
	#endregion
		
	#region Update Methods
	
		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesFormativasCargoEmpleado_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// The key selects the row to update, and every other column is sent with null written
			// as DBNull.
			database.AddInParameter(commandWrapper, "@IdSysAccionFormativaCargoEmpleado", DbType.Int32, entity.IdSysAccionFormativaCargoEmpleado);
			database.AddInParameter(commandWrapper, "@IdLineaDesarrolloEmpleado", DbType.Int64, entity.IdLineaDesarrolloEmpleado == null ? System.DBNull.Value : (object)entity.IdLineaDesarrolloEmpleado);
			database.AddInParameter(commandWrapper, "@IdAccionFormativa", DbType.Int32, entity.IdAccionFormativa == null ? System.DBNull.Value : (object)entity.IdAccionFormativa);
			database.AddInParameter(commandWrapper, "@IdFormacion", DbType.Int32, entity.IdFormacion == null ? System.DBNull.Value : (object)entity.IdFormacion);
			database.AddInParameter(commandWrapper, "@FechaFormacion", DbType.DateTime, entity.FechaFormacion == null ? System.DBNull.Value : (object)entity.FechaFormacion);
			// declare custom field parameters
			// get the custom fields for this entity
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AccionesFormativasCargoEmpleado));
			if (customFields != null)
			{
				foreach (LineaTabla column in customFields)
				{
					// Custom fields are sent on update too, so the update procedure needs the same
					// extra parameters as the insert procedure.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged even when no row was updated; the returned value is
			// the only sign of that.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
	#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Code will automatically update the ForeignKeys from the saved related objects.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> instance.</param>
		/// <param name="deepSaveType">A DeepSaveType instance.</param>
		/// <param name="childTypes">A Type array instance.</param> 
		/// <param name="innerList">A DeepSession instance.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region AccionesFormativasCargoEmpleadoSource
			// Parents are saved before this entity so their keys exist and can be copied into this
			// entity's foreign key columns.
			if (CanDeepSave(entity, "AccionFormativa|IdAccionFormativaSource", deepSaveType, innerList) 
				&& entity.IdAccionFormativaSource != null)
			{
				DataRepository.AccionFormativaProvider.Save(transactionManager, entity.IdAccionFormativaSource);
				// Copying the key after the save picks up one newly generated by the training
				// action insert.
				entity.IdAccionFormativa = entity.IdAccionFormativaSource.IdAccionFormativa;
			}
			#endregion 
			
			#region AccionesFormativasCargoEmpleadoSource1
			if (CanDeepSave(entity, "Formacion|IdFormacionSource", deepSaveType, innerList) 
				&& entity.IdFormacionSource != null)
			{
				DataRepository.FormacionProvider.Save(transactionManager, entity.IdFormacionSource);
				entity.IdFormacion = entity.IdFormacionSource.IdFormacion;
			}
			#endregion 
			
			#region AccionesFormativasCargoEmpleadoSource2
			if (CanDeepSave(entity, "LineaDesarrolloEmpleado|IdLineaDesarrolloEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdLineaDesarrolloEmpleadoSource != null)
			{
				DataRepository.LineaDesarrolloEmpleadoProvider.Save(transactionManager, entity.IdLineaDesarrolloEmpleadoSource);
				entity.IdLineaDesarrolloEmpleado = entity.IdLineaDesarrolloEmpleadoSource.IdLineaDesarrolloEmpleado;
			}
			#endregion 
			// A record that is not deleted is saved before its children so they can refer to it; a
			// deleted one is saved after them so children go first.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			var allChildren = new Dictionary<string, KeyValuePair<Delegate, object>>()
			{
			};
			foreach (KeyValuePair<Delegate, object> pair in allChildren.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// Deleting last keeps child rows from blocking the delete through foreign keys.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			allChildren = null;
			return true;
		}
		#endregion
	}
}
