using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;


using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPDetallePesadaSalidaProviderBase"/> implementation.
	/// It exposes public methods to get and persist entities.
	/// </summary>
	public class GPDetallePesadaSalidaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPDetallePesadaSalida, Obvobex.Altrix.Model.GPDetallePesadaSalidaKey>
	{
		/// <summary>
		/// Connection string used for every command this provider builds; each method opens its own
		/// SqlDatabase from it unless a TransactionManager is passed.
		/// </summary>
		private string _connectionString; 
		
		#region Constructors
		
		///<summary>
		/// Creates a new instance.
		///</summary>
		public GPDetallePesadaSalidaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		} 
		#endregion


		#region Properties

		/// <summary>
		///  The connection string.
		/// </summary>
		public string ConnectionString 
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}
		#endregion
		
		#region Get All
		
		///<summary>
		/// Gets All rows.
		/// </summary>
		/// <returns>A or more rows.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_Get_List");

				
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper,"GetAll", rows));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetAll", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Delete Methods
		
		#region Delete - By Composite Key
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetallePesadaSalidaKey key)
		{
			// The composite key has a single part, so this forwards to the long overload.
			return Delete(transactionManager, key.IdSysDetallePesada);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysDetallePesada)
		{
			return Delete(null, _idSysDetallePesada);
		}
		#endregion

		#region Delete - By Foreign Keys
		#endregion Delete - By Foreign Keys
		

		#region Delete Methods - By fields

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysDetallePesada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_Delete");

			database.AddInParameter(commandWrapper, "@IdSysDetallePesada", DbType.Int64, _idSysDetallePesada);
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
			// Zero affected rows means no row had that key; false is returned and no exception is
			// thrown.
			if(results == 0) 
			{
				return false;
			}
			commandWrapper = null;
			// Any nonzero row count converts to true.
			return Convert.ToBoolean(results);
		}		
		
		#endregion Delete Methods

		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdSysArticulo foreign key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GetByIdSysArticulo(long _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_GPDetallePesadaSalida_GPArticulo key.
		///		FK_GPDetallePesadaSalida_GPArticulo Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>();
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdSysPesada foreign key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GetByIdSysPesada(long _idSysPesada)
		{
			return GetByIdSysPesada(null, _idSysPesada);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_GPDetallePesadaSalida_GPPesadaSalida key.
		///		FK_GPDetallePesadaSalida_GPPesadaSalida Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPesada"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GetByIdSysPesada(TransactionManager transactionManager, long _idSysPesada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_GetByIdSysPesada");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>();
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, _idSysPesada);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPesada", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPesada", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdSysSilo foreign key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GetByIdSysSilo(System.Int32? _idSysSilo)
		{
			return GetByIdSysSilo(null, _idSysSilo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_GPDetallePesadaSalida_GPSilo key.
		///		FK_GPDetallePesadaSalida_GPSilo Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetallePesadaSalida objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GetByIdSysSilo(TransactionManager transactionManager, System.Int32? _idSysSilo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_GetByIdSysSilo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>();
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, _idSysSilo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
	
		#region Get By Index Functions

		#region GetByIdSysDetallePesada
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets based on primary key(s).</remarks>
		/// <returns>Returns the row filled.</returns>
		public override Obvobex.Altrix.Model.GPDetallePesadaSalida Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetallePesadaSalidaKey key)
		{
			return GetByIdSysDetallePesada(transactionManager, key.IdSysDetallePesada);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Gets based on primary key(s).</remarks>
		/// <returns>Returns the row filled.</returns>
		public Obvobex.Altrix.Model.GPDetallePesadaSalida GetByIdSysDetallePesada(TransactionManager transactionManager, long _idSysDetallePesada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_GetByIdSysDetallePesada");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>();
			database.AddInParameter(commandWrapper, "@IdSysDetallePesada", DbType.Int64, _idSysDetallePesada);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysDetallePesada", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysDetallePesada", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The primary-key lookup expects zero or one row: zero gives null, more than one
			// throws DataException.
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
		}
		
		#endregion GetByIdSysDetallePesada
		

		#endregion Get By Index Functions

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;GPDetallePesadaSalida&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The datareader to use.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns A TList&lt;GPDetallePesadaSalida&gt;.</returns>
		public static TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> rows)
		{
			// Custom fields are read by column name, so the stored procedure result must include a
			// column named after each Campo or GetOrdinal throws.
			TList<LineaTabla> lineaTablaCoreCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPDetallePesadaSalida));
			// List change notifications are off while rows are added, so bound consumers see one
			// refresh rather than one per row; they are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPDetallePesadaSalida c = new Obvobex.Altrix.Model.GPDetallePesadaSalida();
				// Entity events are suppressed while the columns are assigned, so loading from the
				// reader does not raise property-change events.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 IdSysDetallePesada, 1 IdSysPesada, 2
				// IdSysArticulo, 3 IdLote, 4 Unidades, 5 IdGPArticulo, 6 IdSysSilo, 7
				// IdSysFormula. Any stored procedure read through Fill must return them in this
				// order.
				c.IdSysDetallePesada = (System.Int64)reader[0];
				// The original key is kept alongside the current one so a later Update can find
				// the row even after the key property is changed.
				c.OriginalIdSysDetallePesada = c.IdSysDetallePesada;
				c.IdSysPesada = (System.Int64)reader[1];
				c.IdSysArticulo = (System.Int64)reader[2];
				// IdLote and Unidades are cast without a DBNull check, so a NULL in columns 3 or 4
				// throws InvalidCastException.
				c.IdLote = (System.String)reader[3];
				c.Unidades = (System.Decimal)reader[4];
				c.IdGPArticulo = (reader.IsDBNull(5))?null:(System.Int64?)reader[5];
				c.IdSysSilo = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				c.IdSysFormula = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
				if (lineaTablaCoreCollection != null)
				for (int i=0; i < lineaTablaCoreCollection.Count; i++)
				{
					c.CustomFields[lineaTablaCoreCollection[i].Campo] = reader.GetValue(reader.GetOrdinal(lineaTablaCoreCollection[i].Campo));
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a Save right after
				// loading does not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPDetallePesadaSalida"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="GPDetallePesadaSalida"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPDetallePesadaSalida entity)
		{
			// With no row in the reader the entity is left untouched, not cleared.
			if (!reader.Read()) return;
			
			entity.IdSysDetallePesada = (System.Int64)reader[0];
			// The original key is read by column name here but by position in Fill; both must name
			// the same column.
			entity.OriginalIdSysDetallePesada = (System.Int64)reader["IdSysDetallePesada"];
			entity.IdSysPesada = (System.Int64)reader[1];
			entity.IdSysArticulo = (System.Int64)reader[2];
			entity.IdLote = (System.String)reader[3];
			entity.Unidades = (System.Decimal)reader[4];
			entity.IdGPArticulo = (reader.IsDBNull(5))?null:(System.Int64?)reader[5];
			entity.IdSysSilo = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.IdSysFormula = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
			// After a refresh the entity counts as unchanged, matching the database.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPDetallePesadaSalida"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="GPDetallePesadaSalida"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPDetallePesadaSalida entity)
		{
			// Only the first row of the first table is used; an empty table throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysDetallePesada = (System.Int64)dataRow["IdSysDetallePesada"];
			entity.OriginalIdSysDetallePesada = (System.Int64)dataRow["IdSysDetallePesada"];
			entity.IdSysPesada = (System.Int64)dataRow["IdSysPesada"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.IdSysSilo = Convert.IsDBNull(dataRow["IdSysSilo"]) ? null : (System.Int32?)dataRow["IdSysSilo"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level of Loading.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="GPDetallePesadaSalida"/> object to load.</param>
		/// <param name="deep">Boolean flag to deep load whole object graph from the database. If false, only the first level properties
		/// will be loaded regardless of <paramref name="deepLoadType"/>.</param>
		/// <param name="deepLoadType">Methodology of load. If shallow is false, Include child collections in load, otherwise exclude child collections from load regardless of flag values.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to exclude or include while deep loading. <seealso cref="DeepLoadType"/></param>
		/// <param name="innerList"><see cref="DeepSession"/> of child types to exclude or include while deep loading. Useful when performing a <see cref="DeepSave"/> within <see cref="TransactionManager"/>.<seealso cref="DeepLoadType"/></param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetallePesadaSalida entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			


			#region IdSysArticuloSource
			// Each parent is fetched only when the deep-load rules allow it and the navigation
			// property is still null, so a parent already attached is not reloaded or replaced.
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				if (deep && entity.IdSysArticuloSource != null)
				{
					// SkipChildren is set while the parent is loaded recursively, so the parent's
					// own child collections are not pulled in, and it is reset afterwards.
					// innerList must be non-null whenever deep is true.
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdSysPesadaSource
			if (CanDeepLoad(entity, "GPPesadaSalida|IdSysPesadaSource", deepLoadType, innerList) 
				&& entity.IdSysPesadaSource == null)
			{
				entity.IdSysPesadaSource = DataRepository.GPPesadaSalidaProvider.GetByIdSysPesada(transactionManager, entity.IdSysPesada);
				if (deep && entity.IdSysPesadaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPPesadaSalidaProvider.DeepLoad(transactionManager, entity.IdSysPesadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdSysSiloSource
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloSource", deepLoadType, innerList) 
				&& entity.IdSysSiloSource == null)
			{
				// When IdSysSilo has no value, 0 is passed as the silo key.
				entity.IdSysSiloSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, (entity.IdSysSilo.HasValue) ? entity.IdSysSilo.Value : (int)0);
				if (deep && entity.IdSysSiloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			

			// No child collections are registered, so this loop runs over an empty dictionary and
			// does nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);			
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find By Dynamic SQL
		/// <summary>
		/// 	Gets rows from the datasource based on a dynamic SQL filter criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic search criteria.</param>
		/// <param name="orderBy">Dynamic sort criteria.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			// A null filter becomes an empty collection, so every row is returned in the requested
			// order.
			if (parameters == null)
			{
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameterCollection = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPDetallePesadaSalidaColumn), sqlFilterParameterCollection, orderBy);

			// Each filter value is bound as a parameter rather than built into the SQL text; names
			// must match the ones the command wrapper generated.
			for (int idx = 0; idx < sqlFilterParameterCollection.Count; idx++)
			{
				database.AddInParameter(commandWrapper, sqlFilterParameterCollection[idx].Name, sqlFilterParameterCollection[idx].DbType, sqlFilterParameterCollection[idx].GetValue());
			}
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>();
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
	#endregion
	
		#region Bulk Insert

		/// <summary>
		/// Bulk Inserts with SqlBulkCopy into the datasource. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> entities)
		{
			SqlBulkCopy bulkCopy;
			
			
			// With an open transaction the bulk copy shares its connection and transaction, so the
			// rows commit or roll back with the rest of the work. Otherwise it opens its own
			// connection and commits on its own.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy; by default SqlBulkCopy skips them.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			} 
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds: 360 s, that is 6 minutes, for the whole WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360;
			// Every column is mapped by name, so the table and column names here must match the
			// server schema exactly.
			bulkCopy.DestinationTableName = "GPDetallePesadaSalida";
			
			DataTable dataTable = new DataTable();
			DataColumn colIdSysDetallePesada = dataTable.Columns.Add("IdSysDetallePesada", typeof(System.Int64));
			colIdSysDetallePesada.AllowDBNull = false;
			DataColumn colIdSysPesada = dataTable.Columns.Add("IdSysPesada", typeof(System.Int64));
			colIdSysPesada.AllowDBNull = false;
			DataColumn colIdSysArticulo = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			colIdSysArticulo.AllowDBNull = false;
			DataColumn colIdLote = dataTable.Columns.Add("IdLote", typeof(System.String));
			colIdLote.AllowDBNull = false;
			DataColumn colUnidades = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			colUnidades.AllowDBNull = false;
			DataColumn colIdGPArticulo = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			colIdGPArticulo.AllowDBNull = true;
			DataColumn colIdSysSilo = dataTable.Columns.Add("IdSysSilo", typeof(System.Int32));
			colIdSysSilo.AllowDBNull = true;
			DataColumn colIdSysFormula = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			colIdSysFormula.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdSysDetallePesada", "IdSysDetallePesada" );
			bulkCopy.ColumnMappings.Add("IdSysPesada", "IdSysPesada" );
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo" );
			bulkCopy.ColumnMappings.Add("IdSysSilo", "IdSysSilo" );
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula" );
			foreach (Obvobex.Altrix.Model.GPDetallePesadaSalida entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones in the
				// same list are ignored here and must be saved separately.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdSysDetallePesada"] = entity.IdSysDetallePesada;
					row["IdSysPesada"] = entity.IdSysPesada;
					row["IdSysArticulo"] = entity.IdSysArticulo;
					row["IdLote"] = entity.IdLote;
					row["Unidades"] = entity.Unidades;
					// Null nullable values go in as DBNull, since DataRow does not accept a null
					// Nullable boxed as null.
					row["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value;
					row["IdSysSilo"] = entity.IdSysSilo.HasValue ? (object)entity.IdSysSilo : System.DBNull.Value;
					row["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value;
					dataTable.Rows.Add(row); 
				}
			}
			// If WriteToServer throws, the second loop is never reached and the entities stay
			// Added, so a retry sends them again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after the whole batch has been written.
			foreach (Obvobex.Altrix.Model.GPDetallePesadaSalida entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysDetallePesada = entity.IdSysDetallePesada;
					entity.AcceptChanges();
				}
			}
			
		}

		#endregion
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a Obvobex.Altrix.Model.GPDetallePesadaSalida object using a SqlCommand object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> object to insert.</param>
		/// <returns>A boolean value indicating if operation suceeded.</returns>
		/// <remarks>After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> object gets updated according on what's needed.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetallePesadaSalida entity)
		{
					
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is passed in rather than generated, so the caller must set
			// IdSysDetallePesada before inserting.
			database.AddInParameter(commandWrapper, "@IdSysDetallePesada", DbType.Int64, entity.IdSysDetallePesada);
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, entity.IdSysSilo.HasValue ? (object)entity.IdSysSilo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			TList<LineaTabla> lineaTablaCoreCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPDetallePesadaSalida));
			if (lineaTablaCoreCollection != null)
			{
				for (int i=0; i < lineaTablaCoreCollection.Count; i++)
				{
					// Custom fields become extra procedure parameters named "@" plus Campo; the
					// stored procedure must declare each one.
					database.AddInParameter(commandWrapper, "@" + lineaTablaCoreCollection[i].Campo, Utility.GetDbType(lineaTablaCoreCollection[i].IdCampoSource) , entity.CustomFields[lineaTablaCoreCollection[i].Campo]);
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
			
			
			
			
			
			
			// After the insert the current key becomes the original key, so a later Update matches
			// on it.
			entity.OriginalIdSysDetallePesada = entity.IdSysDetallePesada;
			
			entity.AcceptChanges();
			
			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when the procedure reports any affected rows. The entity is
			// marked unchanged and the original key advanced even when the count is zero.
			return Convert.ToBoolean(results);	
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> object using a SqlCommand object. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> object to update.</param>
		/// <returns>A boolean value indicating if operation suceeded. If false no date is updated or the version number is wrong </returns>
		/// <remarks>After updating the datasource, the <see cref="Obvobex.Altrix.Model.GPDetallePesadaSalida"/> object gets updated according on what's needed.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetallePesadaSalida entity)
		{			
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetallePesadaSalida_Update");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update",  entity));
			database.AddInParameter(commandWrapper, "@IdSysDetallePesada", DbType.Int64, entity.IdSysDetallePesada);
			// The old key lets the procedure find the row when IdSysDetallePesada itself has been
			// changed.
			database.AddInParameter(commandWrapper, "@OriginalIdSysDetallePesada", DbType.Int64, entity.OriginalIdSysDetallePesada);
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, entity.IdSysSilo.HasValue ? (object)entity.IdSysSilo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			TList<LineaTabla> lineaTablaCoreCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPDetallePesadaSalida));
			if (lineaTablaCoreCollection != null)
			{
				for (int i=0; i < lineaTablaCoreCollection.Count; i++)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTablaCoreCollection[i].Campo, Utility.GetDbType(lineaTablaCoreCollection[i].IdCampoSource), entity.CustomFields[lineaTablaCoreCollection[i].Campo]);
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
			
			// The original key is advanced and changes accepted regardless of the row count, so a
			// false result still leaves the entity looking saved.
			entity.OriginalIdSysDetallePesada = entity.IdSysDetallePesada;
			

			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update",  entity));
			entity.AcceptChanges();

			
			return Convert.ToBoolean(results);	
		}
		
		#endregion

		#region Deep Save Methods
		
		/// <summary>
		/// 	Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDetallePesadaSalida object with criteria based of the child 
		///		property collections only N Level of Loading.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetallePesadaSalida instance.</param>
		/// <param name="deepSaveType">Flag to indicate where insert or update the top level entity is needed.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to exclude or include while deep loading. <seealso cref="DeepLoadType"/></param>
		/// <param name="innerList"><see cref="DeepSession"/> of child types to exclude or include while deep loading. Useful when performing a <see cref="DeepSave"/> within <see cref="TransactionManager"/>.<seealso cref="DeepLoadType"/></param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetallePesadaSalida entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{

			if (entity == null)
				return false;

			 
			#region IdSysArticuloSource
			// Parents are saved before the root so their keys can be copied into this entity's
			// foreign-key fields before it is written.
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// The parent's key is copied back in case saving the parent assigned or changed
				// it.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region IdSysPesadaSource
			if (CanDeepSave(entity, "GPPesadaSalida|IdSysPesadaSource", deepSaveType, innerList) 
				&& entity.IdSysPesadaSource != null)
			{
				DataRepository.GPPesadaSalidaProvider.Save(transactionManager, entity.IdSysPesadaSource);
				entity.IdSysPesada = entity.IdSysPesadaSource.IdSysPesada;
			}
			#endregion 
			
			#region IdSysSiloSource
			if (CanDeepSave(entity, "GPSilo|IdSysSiloSource", deepSaveType, innerList) 
				&& entity.IdSysSiloSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloSource);
				entity.IdSysSilo = entity.IdSysSiloSource.IdSysSilo;
			}
			#endregion 
			
			// Save Root Entity through Insert/Update/Delete
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#region Source Parents
			#endregion Source Parents	
			
			#region Source Children
			#endregion
			
			#region Source Lookup
			#endregion
	
			#region Nested Collections

			

			#endregion Source Children Collections
			
			#region Source Many To Many
			#endregion


			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);			
			}
			
			// Deleting last keeps foreign keys from children intact until they have been
			// processed.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			// Always true; failures in the saves surface as exceptions, not as a false result.
			return true;
		}
		#endregion
	} // end class
}
