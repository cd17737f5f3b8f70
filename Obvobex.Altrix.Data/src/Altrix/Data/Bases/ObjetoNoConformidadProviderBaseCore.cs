using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ObjetoNoConformidadProviderBase"/> implementation.
	/// </summary>
	///<remarks>
	/// This is a database agnostics implementation of the <see cref="ObjetoNoConformidadProviderBase"/>.
	///</remarks>
	public class ObjetoNoConformidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ObjetoNoConformidad, Obvobex.Altrix.Model.ObjetoNoConformidadKey>
	{
		///<summary>
		/// The ADO.NET connection string to the database for this provider.
		///</summary>
		string _connectionString;

		///<summary>
		/// Initializes the current instance.
		///</summary>
		///<param name="connectionString">The connection string.</param>
		public ObjetoNoConformidadProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		///<summary>
		/// Represents the ADO.NET connection string to the database for this provider.
		///</summary>
		/// <remarks>
		/// Can be Read/Write.
		/// </remarks>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#region Get All Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object with an open<see cref="System.Transactions.Transaction"/>.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ObjetoNoConformidad objects.</returns>
		public override Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// A new SqlDatabase is built on every call from the current connection string, so a
			// change to ConnectionString affects the next operation.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ObjetoNoConformidad_Get_List");
			
			IDataReader reader = null;
			TList<ObjetoNoConformidad> rows = new TList<ObjetoNoConformidad>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null transaction manager runs the command on its connection and
				// transaction. Null runs it on a separate connection from the database object.
				if (transactionManager != null)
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
				// The reader is closed in finally, so the connection is released even when Fill or
				// a handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion

		#region Get from Many To Many Relationship Functions
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the unique identifier(s) in the passed 'TransactionManager' instance. After deletion 
		/// the 'TransactionManager' can be Comitted or RolledBack.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object with an open <see cref="System.Transactions.Transaction"/>.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ObjetoNoConformidadKey key)
		{
			// Only IdObjetoNoConformidad from the key is used to find the row to delete.
			return Delete(transactionManager, key.IdObjetoNoConformidad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the unique identifier(s) in the passed key object. The table's key(s) are properties
		/// of the passed 'key' object.
		/// </remarks>
		/// <param name="_idObjetoNoConformidad">
		///	The unique identifier of the row to delete.
		///<br>Allowed null: False.</br><br>Primary Key: True.</br><br>Foreign Key: True.</br>
		///<br>Modifiers:  Readonly.</br>
		///</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idObjetoNoConformidad)
		{
			return Delete(null, _idObjetoNoConformidad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the unique identifier(s) in the passed 'TransactionManager' instance. After deletion 
		/// the 'TransactionManager' can be Comitted or RolledBack.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object with an open<see cref="System.Transactions.Transaction"/>.</param>
		/// <param name="_idObjetoNoConformidad">
		///	The unique identifier of the row to delete.
		///<br>Allowed null: False.</br><br>Primary Key: True.</br><br>Foreign Key: True.</br>
		///<br>Modifiers:  Readonly.</br>
		///</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idObjetoNoConformidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ObjetoNoConformidad_Delete");
		
			database.AddInParameter(commandWrapper, "@IdObjetoNoConformidad", System.Data.DbType.Int32, _idObjetoNoConformidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));	
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had that key, and false is returned. Any positive
			// count converts to true.
			if (results == 0)
				return false;
				
			// On the false path the command reference is not cleared, but the command is only a
			// local, so this has no effect outside the method.
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the INDEX_ObjetoNoConformidad_IdNoConformidad index.
		/// </summary>
		/// <param name="_idNoConformidad"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ObjetoNoConformidad objects.</returns>
		public Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdNoConformidad(System.Int32 _idNoConformidad)
		{
			return GetByIdNoConformidad(null, _idNoConformidad);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the INDEX_ObjetoNoConformidad_IdNoConformidad index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object with an open<see cref="System.Transactions.Transaction"/>.</param>
		/// <param name="_idNoConformidad"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ObjetoNoConformidad objects.</returns>
		public Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdNoConformidad(TransactionManager transactionManager, System.Int32 _idNoConformidad)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ObjetoNoConformidad_GetByIdNoConformidad");
			
			TList<ObjetoNoConformidad> rows = new TList<ObjetoNoConformidad>();
			
			database.AddInParameter(commandWrapper, "@IdNoConformidad", System.Data.DbType.Int32, _idNoConformidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNoConformidad", rows));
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
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNoConformidad", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the INDEX_ObjetoNoConformidad_IdTabla index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ObjetoNoConformidad objects.</returns>
		public Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdTabla(System.Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the INDEX_ObjetoNoConformidad_IdTabla index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object with an open<see cref="System.Transactions.Transaction"/>.</param>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ObjetoNoConformidad objects.</returns>
		public Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ObjetoNoConformidad_GetByIdTabla");
			
			TList<ObjetoNoConformidad> rows = new TList<ObjetoNoConformidad>();
			
			database.AddInParameter(commandWrapper, "@IdTabla", System.Data.DbType.Int32, _idTabla);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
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
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the INDEX_ObjetoNoConformidad_IdUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ObjetoNoConformidad objects.</returns>
		public Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the INDEX_ObjetoNoConformidad_IdUnidadPrecio index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object with an open<see cref="System.Transactions.Transaction"/>.</param>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ObjetoNoConformidad objects.</returns>
		public Obvobex.Altrix.Model.TList<ObjetoNoConformidad> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ObjetoNoConformidad_GetByIdUnidadPrecio");
			
			TList<ObjetoNoConformidad> rows = new TList<ObjetoNoConformidad>();
			
			// The price unit is a string key, and it is passed as DbType.String (nvarchar).
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, _idUnidadPrecio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));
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
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get Methods
		 
		/// <summary>
		/// 	Returns an instance of ObjetoNoConformidad based on the key passed.
		/// </summary>
		/// <param name="transactionManager">The Transaction Manager.</param>
		/// <param name="key">An instance of ObjetoNoConformidadKey that represents the row to get.</param>
		/// <returns>An instance of ObjetoNoConformidad that represents the row.</returns>
		public override Obvobex.Altrix.Model.ObjetoNoConformidad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ObjetoNoConformidadKey key)
		{
			// The lookup uses IdObjetoNoConformidad only, and returns null when the row does not
			// exist.
			return GetByIdObjetoNoConformidad(transactionManager, key.IdObjetoNoConformidad);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ObjetoNoConformidad index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object with an open<see cref="System.Transactions.Transaction"/></param>
		/// <param name="_idObjetoNoConformidad"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.ObjetoNoConformidad class.</returns>
		public Obvobex.Altrix.Model.ObjetoNoConformidad GetByIdObjetoNoConformidad(TransactionManager transactionManager, System.Int32 _idObjetoNoConformidad)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ObjetoNoConformidad_GetByIdObjetoNoConformidad");
			
			TList<ObjetoNoConformidad> rows = new TList<ObjetoNoConformidad>();
			
			database.AddInParameter(commandWrapper, "@IdObjetoNoConformidad", System.Data.DbType.Int32, _idObjetoNoConformidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdObjetoNoConformidad", rows));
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdObjetoNoConformidad", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key lookup must give at most one row. Zero rows returns null, not an exception,
			// and two or more rows means the key is not unique and throws a DataException.
			if (rows.Count == 1)
				return rows[0];
			
			if (rows.Count == 0)
				return null;
			
			// Getting here means the primary-key procedure returned more than one row.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Helper Functions
		/// <summary>
		/// Fill a TList&lt;ObjetoNoConformidad&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which Represents the current row from Data Store.</param>
		/// <param name="rows">A TList&lt;ObjetoNoConformidad&gt;.</param>
		public static Obvobex.Altrix.Model.TList<ObjetoNoConformidad> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ObjetoNoConformidad> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ObjetoNoConformidad));
			
			// List change events are turned off for the whole loop, so binding consumers see one
			// refresh instead of one per row. If reader.Read or a cast throws, the list is left
			// with events still turned off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ObjetoNoConformidad c = new Obvobex.Altrix.Model.ObjetoNoConformidad();
				// Entity events are turned off while the properties are set, so the per-property
				// assignments below raise no change notifications. They are turned back on only
				// after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Fill reads the fixed columns by position, so the stored procedures must return
				// IdNoConformidad, IdObjetoNoConformidad, IdDocumento, IdTabla, PrecioCoste and
				// IdUnidadPrecio in exactly that order at indexes 0 to 5. A reordered result set
				// throws an InvalidCastException or puts values in the wrong properties.
				c.IdNoConformidad = (System.Int32)reader[0];
				c.IdObjetoNoConformidad = (System.Int32)reader[1];
				// The original key is recorded so that a later Update can find the row by the key
				// it had when loaded, even if IdObjetoNoConformidad is changed in memory before
				// saving.
				c.OriginalIdObjetoNoConformidad = c.IdObjetoNoConformidad;
				c.IdDocumento = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdTabla = (System.Int32)reader[3];
				c.PrecioCoste = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
				c.IdUnidadPrecio = (reader.IsDBNull(5))?null:(System.String)reader[5];
				// Custom fields are read by column name, so every result set passed to Fill must
				// also contain a column for each registered custom field. A missing column makes
				// GetOrdinal throw, which fails the whole read, not just that field.
				if (customFields != null)
					foreach (var custom in customFields)
						c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
				// AcceptChanges marks the freshly loaded entity as unchanged, so loading a row
				// never makes it look dirty to a later Save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="ObjetoNoConformidad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which Represents the current row from Data Store.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ObjetoNoConformidad"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ObjetoNoConformidad entity)
		{
			// When the reader has no row, the entity is left exactly as it was, and AcceptChanges
			// is not called.
			if (!reader.Read()) return;
			
			entity.IdNoConformidad = (System.Int32)reader[0];
			entity.IdObjetoNoConformidad = (System.Int32)reader[1];
			// This reads the key by name while the line above reads it by position, so the result
			// set must have a column called IdObjetoNoConformidad at index 1.
			entity.OriginalIdObjetoNoConformidad = (System.Int32)reader["IdObjetoNoConformidad"];
			entity.IdDocumento = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdTabla = (System.Int32)reader[3];
			entity.PrecioCoste = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.IdUnidadPrecio = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ObjetoNoConformidad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance which Represents the current row from Data Store.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ObjetoNoConformidad"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ObjetoNoConformidad entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdNoConformidad = (System.Int32)dataRow["IdNoConformidad"];
			entity.IdObjetoNoConformidad = (System.Int32)dataRow["IdObjetoNoConformidad"];
			entity.OriginalIdObjetoNoConformidad = (System.Int32)dataRow["IdObjetoNoConformidad"];
			entity.IdDocumento = (Convert.IsDBNull(dataRow["IdDocumento"]))?null:(System.String)dataRow["IdDocumento"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.PrecioCoste = (Convert.IsDBNull(dataRow["PrecioCoste"]))?null:(System.Decimal?)dataRow["PrecioCoste"];
			entity.IdUnidadPrecio = (Convert.IsDBNull(dataRow["IdUnidadPrecio"]))?null:(System.String)dataRow["IdUnidadPrecio"];
			entity.AcceptChanges();
		}
		
		
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child <see cref="IEntity"/> objects in one operation (recommended).<br/>
		/// E.g. Deep load objectName type collections with DeepLoadType.IncludeChildren
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ObjetoNoConformidad object.</param>		
		/// <param name="deep">A boolean indicating whether to deep load child property collections N Levels Deep.</param>
		/// <param name="deepLoadType">Enumeration to indicate the <see cref="DeepLoadType">type of deepload method</see> to use</param>
		/// <param name="childTypes"><see cref="Type"/> array of property types to Include or Exclude from deep loading.
		/// This will be Excluded if deepLoadType == DeepLoadType.IncludeChildren </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ObjetoNoConformidad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region NoConformidadIdNoConformidadSource
			// Deep load property 'NoConformidadIdNoConformidadSource'
			if (CanDeepLoad(entity, "NoConformidad|IdNoConformidadSource", deepLoadType, innerList) 
				&& entity.IdNoConformidadSource == null)
			{
				// A linked record is loaded only when it is not already set, so a value already
				// attached to the entity is never overwritten by a fresh read.
				entity.IdNoConformidadSource = DataRepository.NoConformidadProvider.GetByIdNoConformidad(transactionManager, entity.IdNoConformidad);
				
				if (deep && entity.IdNoConformidadSource != null)
				{
					// SkipChildren is set while the related record is deep-loaded, so that its own
					// child collections are skipped and the walk does not recurse back into this
					// type without end. It is reset afterwards. If the nested DeepLoad throws, the
					// flag stays true on the shared session.
					innerList.SkipChildren = true;
					DataRepository.NoConformidadProvider.DeepLoad(transactionManager, entity.IdNoConformidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTablaSource
			// Deep load property 'IdTablaSource'
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
				
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadPrecioSource
			// Deep load property 'IdUnidadPrecioSource'
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// IdUnidadPrecio can be null. An empty string is passed instead of null, so the
				// lookup receives a non-null key.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
				
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			// The dictionary is always empty when it is created here, so this loop never runs any
			// delegates.
			var parent = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in parent.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
		}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Based on the filter parameters, may return more than one row.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object with an open <see cref="System.Transactions.Transaction"/>.</param>
		/// <param name="parameters">Contains the filter parameters for the SELECT.</param>
		/// <param name="orderBy">Contains the ORDER BY SQL clause.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ObjetoNoConformidad objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ObjetoNoConformidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myCollection = null;
			// A null filter becomes an empty collection, so Find with no parameters runs the
			// dynamic procedure with no filter.
			if (parameters == null)
				myCollection = new SqlFilterParameterCollection();
			else
				myCollection = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(ConnectionString);
			// The filter collection and the ORDER BY text are handed to GetCommandWrapper to build
			// the command. Each filter's value is then bound as a named parameter below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ObjetoNoConformidad_Find_Dynamic", typeof(Obvobex.Altrix.Model.ObjetoNoConformidadColumn), myCollection, orderBy);
			
			for (int i = 0; i < myCollection.Count; i++)
			{
				SqlFilterParameter sfp = (SqlFilterParameter)myCollection[i];
				database.AddInParameter(commandWrapper, sfp.Name, sfp.DbType, sfp.GetValue());
			}
			
			TList<ObjetoNoConformidad> rows = new TList<ObjetoNoConformidad>();
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));	
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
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
		/// 	Insert collection of rows into the DataSource.
		/// </summary>
		/// <remarks>
		/// Insert multiple added rows based on the passed 'TransactionManager' instance. After inserting 
		/// the 'TransactionManager' can be Comitted or RolledBack.
		/// <seealso cref="TransactionManager"/>
		/// <seealso cref="Obvobex.Altrix.Model.ObjetoNoConformidad"/>
		/// </remarks>		
		
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ObjetoNoConformidad> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Check the type of connection
			if ( (transactionManager != null) && transactionManager.IsOpen )
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// With an open transaction, the bulk copy runs on that connection and transaction,
				// so the rows commit or roll back together with the caller's work. Otherwise it
				// opens its own connection, and that is not inside the caller's transaction.
				// CheckConstraints makes the server enforce constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Instance variables for a DataTable, column and row
			DataTable table = new DataTable();
			DataColumn dataColumn = null;
			
			// Setup the BulkCopyTimeout value
			bulkCopy.BulkCopyTimeout = 360;
			
			// Set the Destination table name
			bulkCopy.DestinationTableName = "ObjetoNoConformidad";
			
			#region Create Columns for Insert Data Table
			
			
				// IdNoConformidad
				dataColumn = table.Columns.Add("IdNoConformidad", typeof(System.Int32));
				
				dataColumn.AllowDBNull = false;
				
			
				// IdObjetoNoConformidad
				dataColumn = table.Columns.Add("IdObjetoNoConformidad", typeof(System.Int32));
				
				dataColumn.AllowDBNull = false;
				
			
				// IdDocumento
				dataColumn = table.Columns.Add("IdDocumento", typeof(System.String));
				dataColumn.AllowDBNull = true;
				
			
				// IdTabla
				dataColumn = table.Columns.Add("IdTabla", typeof(System.Int32));
				
				dataColumn.AllowDBNull = false;
				
			
				// PrecioCoste
				dataColumn = table.Columns.Add("PrecioCoste", typeof(System.Decimal));
				 
				dataColumn.AllowDBNull = true;
				
			
				// IdUnidadPrecio
				dataColumn = table.Columns.Add("IdUnidadPrecio", typeof(System.String));
				dataColumn.AllowDBNull = true;
				
			#endregion
			
			#region Create ColumnMappings
			bulkCopy.ColumnMappings.Add("IdNoConformidad", "IdNoConformidad");
			bulkCopy.ColumnMappings.Add("IdObjetoNoConformidad", "IdObjetoNoConformidad");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			#endregion
			
			#region Convert to DataRows.
			
			// Create Rows for Bulk Insert in data table.
			
			foreach (Obvobex.Altrix.Model.ObjetoNoConformidad entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored by BulkInsert.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IdNoConformidad"] = entity.IdNoConformidad;
					row["IdObjetoNoConformidad"] = entity.IdObjetoNoConformidad;
					// A null string reference here is stored by DataRow as DBNull, so null
					// IdDocumento and IdUnidadPrecio values become NULL in the table.
					row["IdDocumento"] = entity.IdDocumento;
					row["IdTabla"] = entity.IdTabla;
					// The nullable decimal is mapped to DBNull explicitly, so a missing cost is
					// written as NULL.
					row["PrecioCoste"] = entity.PrecioCoste == null ? System.DBNull.Value : (System.Object)entity.PrecioCoste;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					
				
					//Add the row to the DataTable - these are the rows to be transmitted.
					table.Rows.Add(row);
				}
			}
			#endregion
			
			// Write the rows of the table to the server
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			#region Accept Changes for all confirmed entities
			// AcceptChanges runs only after WriteToServer has returned. If the copy throws, every
			// entity keeps its Added state and can be sent again.
			foreach (Obvobex.Altrix.Model.ObjetoNoConformidad entity in entities)
				if (entity.EntityState == EntityState.Added)
					// Accept the changes of the inserted entity.
				{
					entity.OriginalIdObjetoNoConformidad = entity.IdObjetoNoConformidad;
					entity.AcceptChanges();
				}
			#endregion
		}	
		#endregion 
			
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.ObjetoNoConformidad object.
		/// </summary>
		/// <remarks>
		/// This execute an Insert storedprocedure.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ObjetoNoConformidad object.</param>
		/// <returns>
		/// Returns true if operation suceeded.
		/// </returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ObjetoNoConformidad entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, 
				"ObjetoNoConformidad_Insert"
				);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdNoConformidad", System.Data.DbType.Int32, entity.IdNoConformidad);
			database.AddInParameter(commandWrapper, "@IdObjetoNoConformidad", System.Data.DbType.Int32, entity.IdObjetoNoConformidad);
			database.AddInParameter(commandWrapper, "@IdDocumento", System.Data.DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdTabla", System.Data.DbType.Int32, entity.IdTabla);
			// PrecioCoste is sent as DbType.Currency, which maps to SQL money. That type keeps
			// four decimal places, so extra precision in the decimal is rounded. For example,
			// 12.34567 is stored as 12.3457.
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste == null ? System.DBNull.Value : (object)entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			// Each custom field becomes an extra parameter named "@" plus the field name. For
			// example, a field called Lote is sent as @Lote. The stored procedure must declare a
			// parameter for every registered custom field.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ObjetoNoConformidad));
			if (customFields != null)
				foreach (var custom in customFields)
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);



			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			
			// After the insert, the current key becomes the original key, so a following Update
			// targets the row just written.
			entity.OriginalIdObjetoNoConformidad = entity.IdObjetoNoConformidad;
			
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The return value is the affected-row count converted to bool, so zero rows gives
			// false, even though AcceptChanges has already run.
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Updates a Obvobex.Altrix.Model.ObjetoNoConformidad object.
		/// </summary>
		/// <remarks>
		/// This execute an Update storedprocedure.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ObjetoNoConformidad object.</param>
		/// <returns>
		/// Returns true if operation suceeded.
		/// </returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ObjetoNoConformidad entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,
				"ObjetoNoConformidad_Update"
				);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdNoConformidad", System.Data.DbType.Int32, entity.IdNoConformidad);
			database.AddInParameter(commandWrapper, "@IdObjetoNoConformidad", System.Data.DbType.Int32, entity.IdObjetoNoConformidad);
			// The original key is sent next to the current one, so the procedure can find the row
			// by its old key even when IdObjetoNoConformidad itself has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdObjetoNoConformidad", System.Data.DbType.Int32, entity.OriginalIdObjetoNoConformidad);
			database.AddInParameter(commandWrapper, "@IdDocumento", System.Data.DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdTabla", System.Data.DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste == null ? System.DBNull.Value : (object)entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ObjetoNoConformidad));
			if (customFields != null)
				foreach (var custom in customFields)
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);

			
			
			
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			

			// After the update, the new key becomes the original key, so that the next update
			// finds the row by its key as it is now.
			entity.OriginalIdObjetoNoConformidad = entity.IdObjetoNoConformidad;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
						// AcceptChanges runs even when zero rows were updated, so the entity is
						// marked clean while the method returns false.
						entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}	
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object and all child property collections N-Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to save all the child <see cref="IEntity"/> objects in one operation.<br/>
		/// E.g. Deep save objectName type collections with DeepSaveType.IncludeChildren
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ObjetoNoConformidad"/> instance</param>
		/// <param name="deepSaveType">Enumeration to indicate the <see cref="DeepSaveType">type of deepsave method</see> to use</param>
		/// <param name="childTypes"><see cref="Type"/> Array of property types to Include or Exclude from deep save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if save succeeds</returns>
		/// <seealso cref="DeepSaveType"/>        
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ObjetoNoConformidad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return false;

			#region NoConformidadIdNoConformidadSource
			// Deep Save property 'NoConformidad|IdNoConformidadSource>NoConformidad'.
			if (CanDeepSave(entity, "NoConformidad|IdNoConformidadSource", deepSaveType, innerList) 
				&& entity.IdNoConformidadSource != null)
			{
				// The parent records are saved first, and their keys are copied back onto this
				// entity, so the foreign keys written by the later Save match the values the
				// parents hold after saving.
				DataRepository.NoConformidadProvider.Save(transactionManager, entity.IdNoConformidadSource);
				entity.IdNoConformidad = entity.IdNoConformidadSource.IdNoConformidad;
			}
			#endregion 
			
			#region IdTablaSource
			// Deep Save property 'Tabla|IdTablaSource>Tabla'.
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region IdUnidadPrecioSource
			// Deep Save property 'Unidades|IdUnidadPrecioSource>Unidades'.
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			// The save order depends on the entity's state. A live entity is saved after its
			// parents, while a deleted one is removed at the end, in the second Save call below.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// As in DeepLoad, this dictionary is always empty, so no delegates are invoked between
			// the two Save calls.
			var parent = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in parent.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);

			if (entity.IsDeleted)
				Save(transactionManager, entity);

			// True is returned whenever the entity is not null. The results of the individual Save
			// calls are not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
