#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DetalleMedicadosProviderBase"/> implementation.
	/// </summary>
	public class DetalleMedicadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.DetalleMedicados, Obvobex.Altrix.Model.DetalleMedicadosKey>
	{		
		/// <summary>
		/// Read on every call rather than cached, so a change through ConnectionString applies to
		/// the next command built by this provider.
		/// </summary>
		private string _connectionString;
		
		#region Constructors
		public DetalleMedicadosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if the row was successfully deleted from the DataSource, otherwise false.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.DetalleMedicadosKey key)
		{
			// The key holds a single column, so deleting by key is the same as deleting by
			// IdLineaMedicado.
			return Delete(transactionManager, key.IdLineaMedicado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaMedicado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if the row was successfully deleted from the DataSource, otherwise false.</returns>
		public bool Delete(long _idLineaMedicado)
		{
			// A null transaction manager makes the command run on its own connection, outside any
			// transaction.
			return Delete(null, _idLineaMedicado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaMedicado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if the row was successfully deleted from the DataSource, otherwise false.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaMedicado)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetalleMedicados_Delete");
			database.AddInParameter(commandWrapper, "@IdLineaMedicado", DbType.Int64, _idLineaMedicado);
			// Listeners see the command with its parameter already added, before it runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));	
			
			int result = 0;	
			// With a transaction manager the delete joins that transaction; without one it runs on
			// the database wrapper directly.
			if (transactionManager != null)
			{
				result = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				result = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means the key matched nothing, which is reported as false rather
			// than raised as an error.
			if ( result == 0)
			{
				return false;
			}
			else
			{
				commandWrapper = null;
			
				// Any nonzero row count converts to true, so a procedure that reports several
				// affected rows still returns true.
				return System.Convert.ToBoolean(result);
			}
		}
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetalleMedicados objects.</returns>
		public Obvobex.Altrix.Model.TList<DetalleMedicados> GetByIdSysArticulo(long _idSysArticulo)
		{
			// Runs without a transaction; an article with no detail lines gives an empty list,
			// never null.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetalleMedicados objects.</returns>
		public Obvobex.Altrix.Model.TList<DetalleMedicados> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetalleMedicados_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<DetalleMedicados> tmpResults = new Obvobex.Altrix.Model.TList<DetalleMedicados>();
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			// The empty result list goes into the event so listeners can look at or change the
			// collection that will be filled.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmpResults));
			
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
				
				// The reader is closed in the finally block even if Fill throws part-way, which
				// leaves tmpResults partly filled.
				Fill(reader, tmpResults);
				// Raised only after a successful fill; if reading throws, listeners get the
				// requesting event but never this one.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmpResults));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpResults;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idPrincipioActivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetalleMedicados objects.</returns>
		public Obvobex.Altrix.Model.TList<DetalleMedicados> GetByIdPrincipioActivo(int _idPrincipioActivo)
		{
			// Runs without a transaction; an ingredient used by no product gives an empty list.
			return GetByIdPrincipioActivo(null, _idPrincipioActivo);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idPrincipioActivo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetalleMedicados objects.</returns>
		public Obvobex.Altrix.Model.TList<DetalleMedicados> GetByIdPrincipioActivo(TransactionManager transactionManager, int _idPrincipioActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetalleMedicados_GetByIdPrincipioActivo");
			Obvobex.Altrix.Model.TList<DetalleMedicados> tmpResults = new Obvobex.Altrix.Model.TList<DetalleMedicados>();
			// Bound as Int32 because this key is an int, unlike the long line and article ids.
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, _idPrincipioActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPrincipioActivo", tmpResults));
			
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
				
				Fill(reader, tmpResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPrincipioActivo", tmpResults));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpResults;
		}
		
		#endregion Get By Index Functions
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetalleMedicados objects.</returns>
		public override Obvobex.Altrix.Model.TList<DetalleMedicados> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetalleMedicados_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<DetalleMedicados> tmpResults = new Obvobex.Altrix.Model.TList<DetalleMedicados>();
			
			try
			{
				// Here the requesting event is raised inside the try, unlike the keyed lookups,
				// but the finally block only closes the reader, so the order makes no difference
				// to cleanup.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpResults));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpResults);                
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpResults));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpResults;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.DetalleMedicados Get(TransactionManager transactionManager, Obvobex.Altrix.Model.DetalleMedicadosKey key)
		{
			// The key's only member is the line id, so a lookup by key is a lookup by
			// IdLineaMedicado.
			return GetByIdLineaMedicado(transactionManager, key.IdLineaMedicado);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idLineaMedicado"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.DetalleMedicados GetByIdLineaMedicado(TransactionManager transactionManager, long _idLineaMedicado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetalleMedicados_GetByIdLineaMedicado");
			Obvobex.Altrix.Model.TList<DetalleMedicados> tmpResults = new Obvobex.Altrix.Model.TList<DetalleMedicados>();
			database.AddInParameter(commandWrapper, "@IdLineaMedicado", DbType.Int64, _idLineaMedicado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaMedicado", tmpResults));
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
				
				Fill(reader, tmpResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaMedicado", tmpResults));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A primary key lookup should give zero or one row; zero returns null, and more than
			// one is treated as a data fault and thrown.
			if (tmpResults.Count == 1)
				return tmpResults[0];
			else if (tmpResults.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get Methods
		
		#region Fill Methods
		/// <summary>
		/// 	Fills a TList&lt;DetalleMedicados&gt; With the results of a query using a BindingList of DetalleMedicados.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> with a query executed.</param>
		/// <param name="rows">The collection to fill with the <see cref="IDataReader"/>'s results.</param>
		public static TList<DetalleMedicados> Fill(IDataReader reader, TList<DetalleMedicados> rows)
		{
			// Read once before the loop so every row maps the same set of extra columns.
			TList<LineaTabla> customAttributes = EntityTypeDescriptorProvider.GetCustomFields(typeof(DetalleMedicados));
			
			// List change events are turned off while filling so bound views are not told once per
			// row; they are turned back on only if every row reads without throwing.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				DetalleMedicados c = new DetalleMedicados();
				// Entity events are turned off so assigning the columns does not look like user
				// edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedures must return IdLineaMedicado,
				// IdSysArticulo, IdPrincipioActivo, ConcentracionEnMedicado and IdGPArticulo in
				// that order. The first four are cast directly and throw on a database null.
				c.IdLineaMedicado = (System.Int64)reader[0];
				// The original key is kept so a later update can find the row even if
				// IdLineaMedicado is changed.
				c.OriginalIdLineaMedicado = c.IdLineaMedicado;
				c.IdSysArticulo = (System.Int64)reader[1];
				c.IdPrincipioActivo = (System.Int32)reader[2];
				c.ConcentracionEnMedicado = (System.Decimal)reader[3];
				// IdGPArticulo is the only nullable column; a database null becomes a null long.
				c.IdGPArticulo = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
				if (customAttributes != null)
				{
					foreach (LineaTabla item in customAttributes) 
					{
						// Each custom field is looked up by column name, so the result set must
						// contain a column named after every configured field or GetOrdinal
						// throws.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				
				// Marks the entity as unchanged so a freshly loaded row is not saved back as new
				// or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> with a query executed.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.DetalleMedicados entity)
		{
			// An empty reader leaves the entity as it was instead of clearing it.
			if (!reader.Read()) return;
			
			entity.IdLineaMedicado = (System.Int64)reader[0];
			// The original key is read by column name, while the other fields are read by
			// position, so the result needs both the expected order and a column named
			// IdLineaMedicado.
			entity.OriginalIdLineaMedicado = (System.Int64)reader["IdLineaMedicado"];
			entity.IdSysArticulo = (System.Int64)reader[1];
			entity.IdPrincipioActivo = (System.Int32)reader[2];
			entity.ConcentracionEnMedicado = (System.Decimal)reader[3];
			entity.IdGPArticulo = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
			entity.AcceptChanges();
			
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> containing the data to refresh.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.DetalleMedicados entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaMedicado = (System.Int64)dataRow["IdLineaMedicado"];
			entity.OriginalIdLineaMedicado = (System.Int64)dataRow["IdLineaMedicado"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.IdPrincipioActivo = (System.Int32)dataRow["IdPrincipioActivo"];
			entity.ConcentracionEnMedicado = (System.Decimal)dataRow["ConcentracionEnMedicado"];
			// Convert.IsDBNull is needed because a DataRow holds DBNull, not null, for a missing
			// value.
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IDeepSave"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.DetalleMedicados"/> object to load.</param>
		/// <param name="deep">Boolean. Whether or not to load child objects.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type array to deep load.</param>
		/// <param name="innerList">Instance of the DeepSession class to use for loading objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.DetalleMedicados entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity loads nothing and raises no error.
			if (entity == null)
				return;
			
			#region Medicados - MED_Insert_DetalleMedicados_FK
			// Loads the parent product only when it is allowed for this session and not already
			// attached, so a parent that is already loaded is never fetched again.
			if (CanDeepLoad(entity, "Medicados|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.MedicadosProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					// Children are skipped while the parent loads deeply, so the load does not
					// come back down to detail lines and run in a loop.
					innerList.SkipChildren = true;
					DataRepository.MedicadosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PrincipiosActivos - FK_DetalleMedicados_PrincipiosActivos
			// Same rule for the active ingredient: loaded only if allowed and not already present.
			if (CanDeepLoad(entity, "PrincipiosActivos|IdPrincipioActivoSource", deepLoadType, innerList) && entity.IdPrincipioActivoSource == null)
			{
				entity.IdPrincipioActivoSource = DataRepository.PrincipiosActivosProvider.GetByIdPrincipioActivo(transactionManager, entity.IdPrincipioActivo);
				
				if (deep && entity.IdPrincipioActivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PrincipiosActivosProvider.DeepLoad(transactionManager, entity.IdPrincipioActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region, Fire Events, Free Tables and SkipChildren Flag.
			// Nothing is ever added to this dictionary here, so the loop does no work; it keeps
			// the same shape as providers that have child collections.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion
		}
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.DetalleMedicados object.
		/// <remarks>This method will add all the child objects in the Cascade chain to the TransactionManager.</remarks>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.DetalleMedicados object to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type array to deep save.</param>
		/// <param name="innerList">Internal <see cref="DeepSession"/> object, used to avoid circular references.</param>
		/// <returns>Success or Failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.DetalleMedicados entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
				return false;
			
			#region Medicados - MED_Insert_DetalleMedicados_FK
			// The parent product is saved first so its id exists before this line refers to it.
			if (CanDeepSave(entity, "Medicados|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.MedicadosProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// Takes the parent's id after the save, since saving may give a new product its
				// key.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region PrincipiosActivos - FK_DetalleMedicados_PrincipiosActivos
			if (CanDeepSave(entity, "PrincipiosActivos|IdPrincipioActivoSource", deepSaveType, innerList) && entity.IdPrincipioActivoSource != null)
			{
				// The ingredient is saved before the detail line for the same reason: the foreign
				// key must point to a stored row.
				DataRepository.PrincipiosActivosProvider.Save(transactionManager, entity.IdPrincipioActivoSource);
				// Copies the ingredient id back so the line refers to the saved ingredient.
				entity.IdPrincipioActivo = entity.IdPrincipioActivoSource.IdPrincipioActivo;
			}
			#endregion 
			
			// A line that is not marked deleted is saved after its parents so its foreign keys are
			// valid.
			if (!entity.IsDeleted)
			{
				//used to hold DeepSave method delegates and fire after all the local children have been saved.
				Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
				Save(transactionManager, entity);
								
				#region
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
					pair.Key.DynamicInvoke((object[])pair.Value);

				deepHandles = null;
				#endregion
			
			}
			
			// A line marked deleted is saved only after its parents have been handled; Save is
			// expected to send the delete.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			// Returns true whenever the entity is not null; failures inside the saves come back as
			// exceptions, not as false.
			return true;
		}

		#endregion
	
		#endregion
		
		#region CustomFind Methods
		/// <summary>
		/// 	Creates a new <see cref="IDbCommand"/> object for the Find Method.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic filter and sort Parameters.</param>
		/// <param name="orderBy">Sort Clause, not including the word ORDER BY</param>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetalleMedicados> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection coll = null;
			
			// A null parameter collection means no filter, so every row is returned.
			if (parameters == null)
			{
				coll = new SqlFilterParameterCollection();
			}
			else
			{
				coll = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and sort order are passed to the command builder along with the column
			// type, so the filter columns come from DetalleMedicadosColumn.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetalleMedicados_Find_Dynamic", typeof(Obvobex.Altrix.Model.DetalleMedicadosColumn), coll, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetalleMedicados> tmpResults = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetalleMedicados>();

			//add required parameters
			SqlFilterParameter filter;
			// Each filter value is bound as a command parameter, not written into the SQL text.
			for (int i = 0; i < coll.Count; i++)
			{
				filter = (SqlFilterParameter)coll[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpResults));

			//return the collection					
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
				
				Fill(reader, tmpResults);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpResults));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpResults;
		}
		#endregion		
		
		#region Bulk Insert
		/// <summary>
		/// 	Bulk Inserts via <see cref="SqlBulkCopy"/>.
		/// </summary>
		/// <param name="transactionManager">transaction</param>
		/// <param name="entities">The <see cref="TList{DetalleMedicados}"/> instance to insert in the DataSource.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<DetalleMedicados> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager makes the bulk copy share its connection and
			// transaction, so the rows commit or roll back with the rest of its work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check constraints on the copied rows, which
				// bulk copy does not do by default.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// Without an open transaction the bulk copy opens its own connection from the
				// connection string.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "DetalleMedicados";			
			DataTable dt = new DataTable();
			
			#region Set Column mappings
			DataColumn IdLineaMedicado = dt.Columns.Add("IdLineaMedicado", typeof(System.Int64));
			IdLineaMedicado.AllowDBNull = false;
			DataColumn IdSysArticulo = dt.Columns.Add("IdSysArticulo", typeof(System.Int64));
			IdSysArticulo.AllowDBNull = false;
			DataColumn IdPrincipioActivo = dt.Columns.Add("IdPrincipioActivo", typeof(System.Int32));
			IdPrincipioActivo.AllowDBNull = false;
			DataColumn ConcentracionEnMedicado = dt.Columns.Add("ConcentracionEnMedicado", typeof(System.Decimal));
			ConcentracionEnMedicado.AllowDBNull = false;
			DataColumn IdGPArticulo = dt.Columns.Add("IdGPArticulo", typeof(System.Int64));
			IdGPArticulo.AllowDBNull = true;
			// Columns are mapped by name, so the order of the DataTable columns does not have to
			// match the table.
			bulkCopy.ColumnMappings.Add("IdLineaMedicado", "IdLineaMedicado" );
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add("IdPrincipioActivo", "IdPrincipioActivo" );
			bulkCopy.ColumnMappings.Add("ConcentracionEnMedicado", "ConcentracionEnMedicado" );
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo" );
			#endregion
			
			foreach (DetalleMedicados entity in entities)
			{
				// Only new entities are copied; changed or deleted ones in the same list are
				// ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					row["IdLineaMedicado"] = entity.IdLineaMedicado;

					row["IdSysArticulo"] = entity.IdSysArticulo;

					row["IdPrincipioActivo"] = entity.IdPrincipioActivo;

					row["ConcentracionEnMedicado"] = entity.ConcentracionEnMedicado;

					// DataRow needs DBNull for a missing value, so a null IdGPArticulo is stored
					// as DBNull.
					row["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value;
					dt.Rows.Add(row);
				}
			}
			// If the write throws, no entity is accepted and all stay marked as added.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Only after a successful write are the copied entities marked unchanged, so a second
			// bulk insert does not send them again.
			foreach (DetalleMedicados entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaMedicado = entity.IdLineaMedicado;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.DetalleMedicados object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.DetalleMedicados object to insert.</param>
		/// <returns>Returns true if the row was inserted, otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.DetalleMedicados entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetalleMedicados_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaMedicado", DbType.Int64, entity.IdLineaMedicado);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, entity.IdPrincipioActivo);
			database.AddInParameter(commandWrapper, "@ConcentracionEnMedicado", DbType.Decimal, entity.ConcentracionEnMedicado);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			
			// Each configured custom field becomes an extra parameter named after its field, so
			// the insert procedure must declare a parameter for every one.
			TList<LineaTabla> customAttributes = EntityTypeDescriptorProvider.GetCustomFields(typeof(DetalleMedicados));
			if (customAttributes != null)
			{
				foreach (LineaTabla item in customAttributes)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
			
			// The entity is marked as saved even when the procedure reports zero rows; the return
			// value is the only sign of that.
			entity.OriginalIdLineaMedicado = entity.IdLineaMedicado;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero affected rows gives false, and any nonzero count gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.DetalleMedicados object to update.</param>
		/// <returns>Returns true if the row was updated, otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.DetalleMedicados entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetalleMedicados_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaMedicado", DbType.Int64, entity.IdLineaMedicado);
			// Both current and original key are sent so the procedure can find the row by its old
			// key even when the key itself has changed.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaMedicado", DbType.Int64, entity.OriginalIdLineaMedicado);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdPrincipioActivo", DbType.Int32, entity.IdPrincipioActivo);
			database.AddInParameter(commandWrapper, "@ConcentracionEnMedicado", DbType.Decimal, entity.ConcentracionEnMedicado);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			
			TList<LineaTabla> customAttributes = EntityTypeDescriptorProvider.GetCustomFields(typeof(DetalleMedicados));
			if (customAttributes != null)
			{
				foreach (LineaTabla item in customAttributes)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
			
			// After the update the current key becomes the original, so the next update finds the
			// row by its new key.
			entity.OriginalIdLineaMedicado = entity.IdLineaMedicado;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted after the requested event, so listeners still see the entity as
			// modified.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
	} // end class
} // end namespace
