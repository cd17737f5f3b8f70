using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroLoteProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete items from the [dbo].[ParametroLote] table that can be overridden by subclasses.
	/// </summary>
	public class ParametroLoteProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroLote, Obvobex.Altrix.Model.ParametroLoteKey>
	{	
		#region Constructors
	
		///<summary>
		/// Creates a new <see cref="ParametroLoteProviderBaseCore"/> instance.
		///</summary>
		public ParametroLoteProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		
		string _connectionString;
		
		/// <summary>
		///	Gets or sets the connection String.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		#endregion

		#region Get Methods
	
		///<summary>
		///	Returns a <see cref="TList"/> of all items in the ParametroLote table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroLote"/> class.</returns>
		public override TList<ParametroLote> GetAll(TransactionManager transactionManager)
		{
			// A new database object is built from the current connection string on each call, so a
			// change to ConnectionString affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLote_Get_List");
			IDataReader reader = null;
			TList<ParametroLote> tmp = new TList<ParametroLote>();
	
			try
			{
				// The requesting event fires inside the try block here, but before it in the other
				// reads, so an exception from a handler takes a different path depending on the
				// method.
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Deletes a row from the ParametroLote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The key is type of <see cref="ParametroLoteKey"/> used to delete the ParametroLote object.</param>
		/// <remarks>After deleting this instance, the object is still available so 
		/// any further actions can still be preformed on it (ie. Insert() will add a new record to the database).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, ParametroLoteKey key)
		{
			// Deleting by key delegates to the id overload, so a null key throws before any
			// command is built.
			return Delete(transactionManager, key.IdParametroLote);
		}
		
		/// <summary>
		/// 	Deletes a row from the ParametroLote table.
		/// </summary>
		/// <remarks>After deleting this instance, the object is still available so 
		/// any further actions can still be preformed on it (ie. <see cref="Save"/> will add a new record to the database).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idParametroLote)
		{
			return Delete(null, _idParametroLote);
		}
					
		/// <summary>
		/// 	Deletes a row from the ParametroLote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>After deleting this instance, the object is still available so 
		/// any further actions can still be preformed on it (ie. Insert() will add a new record to the database).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idParametroLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLote_Delete");
	
	
			database.AddInParameter(dbCommand, "@IdParametroLote", DbType.Int64, _idParametroLote);
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}	
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			
			// Zero affected rows returns false before the command reference is cleared, so a
			// missing key reports failure without throwing.
			if (results == 0) return false;
			
			dbCommand = null;
			
			// Any nonzero count, including more than one affected row, converts to true.
			return Convert.ToBoolean(results);
		}		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="_idSysLote"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroLote"/> class.</returns>
		public TList<ParametroLote> GetByIdSysLote(long _idSysLote)
		{
			return GetByIdSysLote(null, _idSysLote);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysLote"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroLote"/> class.</returns>
		public TList<ParametroLote> GetByIdSysLote(TransactionManager transactionManager, long _idSysLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLote_GetByIdSysLote");
			
			
			TList<ParametroLote> tmp = new TList<ParametroLote>();
			database.AddInParameter(dbCommand, "@IdSysLote", DbType.Int64, _idSysLote);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysLote", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysLote", tmp));	
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return tmp;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="_idPropiedadLote"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroLote"/> class.</returns>
		public TList<ParametroLote> GetByIdPropiedadLote(int _idPropiedadLote)
		{
			return GetByIdPropiedadLote(null, _idPropiedadLote);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPropiedadLote"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroLote"/> class.</returns>
		public TList<ParametroLote> GetByIdPropiedadLote(TransactionManager transactionManager, int _idPropiedadLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLote_GetByIdPropiedadLote");
			
			
			TList<ParametroLote> tmp = new TList<ParametroLote>();
			database.AddInParameter(dbCommand, "@IdPropiedadLote", DbType.Int32, _idPropiedadLote);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdPropiedadLote", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdPropiedadLote", tmp));	
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return tmp;
		}
		
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The key is type of <see cref="ParametroLoteKey"/>.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLote"/> class.</returns>
		public override ParametroLote Get(TransactionManager transactionManager, ParametroLoteKey key)
		{
			// Lookup by key delegates to the id overload and returns null when the row is absent.
			return GetByIdParametroLote(transactionManager, key.IdParametroLote);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idParametroLote"> A <see cref="System.Int64"/> instance.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroLote"/> class.</returns>
		public ParametroLote GetByIdParametroLote(TransactionManager transactionManager, long _idParametroLote)
		{
			#region Get_byIdParametroLoteSp
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLote_GetByIdParametroLote");

			TList<ParametroLote> tmp = new TList<ParametroLote>();

			database.AddInParameter(dbCommand, "@IdParametroLote", DbType.Int64, _idParametroLote);

			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdParametroLote", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}

				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdParametroLote", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			// Exactly one row returns the entity and zero rows return null, so callers must check
			// for null when the id may not exist.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			
			// More than one row for a single primary key is treated as a data error rather than
			// silently returning the first match, so a caller never gets an arbitrary row.
			throw new DataException("Cannot find the unique instance of the class.");
			
			#endregion
		}
		

		/// <summary>
		/// Fill a TList&lt;ParametroLote&gt; From a DataReader until end.
		/// </summary>
		/// <param name="reader">Source <see cref="IDataReader"/>.</param>
		/// <param name="rows">Target <see cref="TList&lt;ParametroLote&gt;"/>.</param>
		/// <returns></returns>
		public static TList<ParametroLote> Fill(IDataReader reader, TList<ParametroLote> rows)
		{
			TList<LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLote));
			// List change events stay off while rows are added so a bound consumer gets no
			// notification per row; they are switched back on only after the reader is exhausted,
			// and an exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroLote c = new Obvobex.Altrix.Model.ParametroLote();
				// Entity events are suppressed while the columns are assigned and AcceptChanges
				// runs before they are re-enabled, so a freshly read row never appears modified.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the procedures must return IdParametroLote,
				// IdPropiedadLote, NombrePropiedad, IdSysLote and ValorParametro in exactly that
				// order; only columns 2 and 4 may be NULL, and a NULL elsewhere fails the cast.
				c.IdParametroLote = (System.Int64)reader[0];
				c.IdPropiedadLote = (System.Int32)reader[1];
				c.NombrePropiedad = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdSysLote = (System.Int64)reader[3];
				c.ValorParametro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				if(fields != null)
				{
					foreach(LineaTabla field in fields)
					{
						// Each custom field is looked up by its column name, so every result set
						// must include a column for every field configured for this entity or
						// GetOrdinal throws.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					} // e# foreach					
				} // e# fields != null
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLote"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">Source <see cref="IDataReader"/>.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroLote"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroLote entity)
		{
			// Only the first row is consumed; an empty reader leaves the entity untouched,
			// including its change state.
			if (!reader.Read()) return;
			
			entity.IdParametroLote = (System.Int64)reader[0];
			entity.IdPropiedadLote = (System.Int32)reader[1];
			entity.NombrePropiedad = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdSysLote = (System.Int64)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLote"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">Source <see cref="DataSet"/>.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroLote"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroLote entity)
		{
			// Only the first row of the first table is used, and an empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroLote = (System.Int64)dataRow["IdParametroLote"];
			entity.IdPropiedadLote = (System.Int32)dataRow["IdPropiedadLote"];
			entity.NombrePropiedad = Convert.IsDBNull(dataRow["NombrePropiedad"]) ? null : (System.String)dataRow["NombrePropiedad"];
			entity.IdSysLote = (System.Int64)dataRow["IdSysLote"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		///  <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this object and 
		/// the child collections of those objects, and so on if you set deep = true.
		/// Only loads the Singleton or one to one and Many to one property references not 
		/// the Lists or arrays.  These are basically the foreign key references in this table that 
		/// match primary keys in other tables.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroLote"/> object to load.</param>
		/// <param name="deep">When true, load the property references of the child objects only with the same <see cref="DeepLoadType"/> option.</param>
		/// <param name="deepLoadType">Set to the <see cref="DeepLoadType"/>  you want to load and apply to the child objects when deep is true.</param>
		/// <param name="childTypes">The child types to load.</param>
		/// <param name="innerList">The deep load session.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLote entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region Lote
			// A related batch is fetched only when the reference is still empty, so a preloaded
			// source is never replaced; CanDeepLoad with the session also keeps cyclic graphs from
			// loading forever.
			if (CanDeepLoad(entity, "Lote|IdSysLoteSource", deepLoadType, innerList) && entity.IdSysLoteSource == null)
			{
				Obvobex.Altrix.Model.Lote tmpEntity = DataRepository.LoteProvider.GetByIdSysLote(transactionManager, entity.IdSysLote);
				entity.IdSysLoteSource = tmpEntity;
				if (deep && entity.IdSysLoteSource != null) 
				{
					// SkipChildren is set while the related batch is deep loaded and cleared
					// afterwards; an exception inside leaves it set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.LoteProvider.DeepLoad(transactionManager, entity.IdSysLoteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PropiedadLote
			if (CanDeepLoad(entity, "PropiedadLote|IdPropiedadLoteSource", deepLoadType, innerList) && entity.IdPropiedadLoteSource == null)
			{
				// A missing related row leaves the reference null, and the nested deep load is
				// then skipped.
				Obvobex.Altrix.Model.PropiedadLote tmpEntity = DataRepository.PropiedadLoteProvider.GetByIdPropiedadLote(transactionManager, entity.IdPropiedadLote);
				entity.IdPropiedadLoteSource = tmpEntity;
				if (deep && entity.IdPropiedadLoteSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.PropiedadLoteProvider.DeepLoad(transactionManager, entity.IdPropiedadLoteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Call the delegate to lazy load the entity
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
	
		#region Find Methods

		/// <summary>
		/// Gets rows from the datasource based on the filter clause provided.
		/// <br/>Use this method if you need to return a subset of the table columns.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A parameter filter string value. e.g.  [ColumnName] = @ColumnNameParameter [AND|OR] [ColumnName] [Like|=|&lt;&gt;] @ColumnNameParameter</param>
		/// <param name="orderBy">A <see cref="string"/> value for an ORDER BY SQL clause. e.g. [ColumnName] ASC|DESC</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ParametroLote"/> class.</returns>
		public override TList<Obvobex.Altrix.Model.ParametroLote> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Find_Dynamic
			SqlFilterParameterCollection myParams = null;
			
			// A null filter collection becomes an empty one, so the dynamic find runs with no
			// filter parameters.
			if (parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLote_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametroLoteColumn), myParams, orderBy);
			
		    SqlFilterParameter param;
			   // Every filter parameter is bound by the name it carries, so those names must match
			   // the placeholders the command wrapper built from the same collection.
			   for (int i = 0; i < myParams.Count; i++)
			   {
			   		param = (SqlFilterParameter) myParams[i];
					database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			    }

			TList<Obvobex.Altrix.Model.ParametroLote> ParametroLoteCollection = new TList<Obvobex.Altrix.Model.ParametroLote>();
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", ParametroLoteCollection));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, ParametroLoteCollection);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", ParametroLoteCollection));
	        }
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return ParametroLoteCollection;

			#endregion
		}

		#endregion
	
		#region BulkInsert Methods

		/// <summary>
		/// Bulk inserts a collection of supplied entites into the datasource.
		/// <br/>
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to include this method in the database transaction.</param>
		/// <param name="entities">Collection of entities to use.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ParametroLote> entities)
		{
			#region Bulk Insert

			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// An existing open transaction is joined through its connection so bulk rows commit or
			// roll back with it; otherwise the copy opens its own connection and runs outside any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// an invalid IdSysLote or IdPropiedadLote fails the write instead of loading bad
				// rows.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints );
			}
			
		
			// The timeout is in seconds, 360 giving six minutes, instead of the SqlBulkCopy
			// default of 30.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroLote";
		
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumnIdParametroLote = dataTable.Columns.Add("IdParametroLote", typeof(System.Int64));
			dataColumnIdParametroLote.AllowDBNull = false;
			
			DataColumn dataColumnIdPropiedadLote = dataTable.Columns.Add("IdPropiedadLote", typeof(System.Int32));
			dataColumnIdPropiedadLote.AllowDBNull = false;
			
			DataColumn dataColumnNombrePropiedad = dataTable.Columns.Add("NombrePropiedad", typeof(System.String));
			dataColumnNombrePropiedad.AllowDBNull = true;
			
			DataColumn dataColumnIdSysLote = dataTable.Columns.Add("IdSysLote", typeof(System.Int64));
			dataColumnIdSysLote.AllowDBNull = false;
			
			DataColumn dataColumnValorParametro = dataTable.Columns.Add("ValorParametro", typeof(System.String));
			dataColumnValorParametro.AllowDBNull = true;
			
			#region Bulk Insert Column Mappings

			bulkCopy.ColumnMappings.Add("IdParametroLote", "IdParametroLote");
			bulkCopy.ColumnMappings.Add("IdPropiedadLote", "IdPropiedadLote");
			bulkCopy.ColumnMappings.Add("NombrePropiedad", "NombrePropiedad");
			bulkCopy.ColumnMappings.Add("IdSysLote", "IdSysLote");
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			#endregion Bulk Insert Column Mappings

			foreach (Obvobex.Altrix.Model.ParametroLote entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entries in the
				// same list are skipped and are not written.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					// IdParametroLote is copied from the entity, unlike Insert, which lets the
					// procedure generate it, so the values here must be valid for the target
					// column.
					dataRow["IdParametroLote"] = entity.IdParametroLote;
					dataRow["IdPropiedadLote"] = entity.IdPropiedadLote;
					// A null string becomes DBNull when stored in the DataRow, which the nullable
					// columns accept.
					dataRow["NombrePropiedad"] = entity.NombrePropiedad;
					dataRow["IdSysLote"] = entity.IdSysLote;
					dataRow["ValorParametro"] = entity.ValorParametro;
				
					dataTable.Rows.Add(dataRow);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer returns, so if the copy
			// throws they all stay Added and can be retried.
			foreach (Obvobex.Altrix.Model.ParametroLote entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		
			#endregion Bulk Insert
		}
		#endregion BulkInsert Methods
	
		#region Insert Methods
	
		///<summary>
		///  Inserts a Obvobex.Altrix.Model.ParametroLote object using the stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		///<param name="entity"> A <see cref="Obvobex.Altrix.Model.ParametroLote"/> object.</param>
		///<returns>Returns true if operation is successful.</returns>
		/// <remarks>After Insert, the identity value generated by the datasource is set on the entity.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLote entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLote_Insert");
		   
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// The key is declared as an output parameter with size 8 (the width of an Int64)
			// because the database generates it; any IdParametroLote already on the entity is
			// ignored and then overwritten.
			database.AddOutParameter(dbCommand, "@IdParametroLote", DbType.Int64, 8);
			
			database.AddInParameter(dbCommand, "@IdPropiedadLote", DbType.Int32, entity.IdPropiedadLote);
			database.AddInParameter(dbCommand, "@NombrePropiedad", DbType.String, entity.NombrePropiedad);
			database.AddInParameter(dbCommand, "@IdSysLote", DbType.Int64, entity.IdSysLote);
			database.AddInParameter(dbCommand, "@ValorParametro", DbType.String, entity.ValorParametro);
			
			#region Custom Properties
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLote));
			if(customs != null)
			{
				foreach(LineaTabla custom in customs)
				{
					// Each configured custom field is passed as a parameter named after its
					// column, so the insert procedure must declare a matching parameter for each
					// one.
					database.AddInParameter(dbCommand, "@" +custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				} // e# foreach
			} // e# Customs != null
			#endregion Custom Properties
			
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// The identity comes back only through the output parameter, so this read must follow
			// execution, and the cast to long fails if the procedure leaves the parameter unset or
			// null.
			object pk = database.GetParameterValue(dbCommand, "@IdParametroLote");
			entity.IdParametroLote = (long)pk;
			// AcceptChanges runs only after the generated key is copied in, so the entity is
			// marked unchanged with its real identity.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			// Convert.ToBoolean maps zero affected rows to false and any other count to true, so a
			// procedure that suppresses row counts would always report failure.
			return  Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
	
		///<summary>
		///  Updates the Obvobex.Altrix.Model.ParametroLote object using the stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"></see> object.</param>
		///<param name="entity"> A <see cref="Obvobex.Altrix.Model.ParametroLote"/> object.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLote entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLote_Update");
	
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			
			
			database.AddInParameter(dbCommand, "@IdParametroLote", DbType.Int64, entity.IdParametroLote);
			database.AddInParameter(dbCommand, "@IdPropiedadLote", DbType.Int32, entity.IdPropiedadLote);
			database.AddInParameter(dbCommand, "@NombrePropiedad", DbType.String, entity.NombrePropiedad);
			database.AddInParameter(dbCommand, "@IdSysLote", DbType.Int64, entity.IdSysLote);
			database.AddInParameter(dbCommand, "@ValorParametro", DbType.String, entity.ValorParametro);
			
			#region Custom Properties
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLote));
			if(customs != null)
			{
				foreach(LineaTabla custom in customs)
				{
					// The update procedure likewise needs one parameter per configured custom
					// field.
					database.AddInParameter(dbCommand, "@" +custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				} // e# foreach
			} // e# Customs != null
			#endregion Custom Properties
			
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			// AcceptChanges runs after the requested event, so handlers still see the entity in
			// its modified state.
			entity.AcceptChanges();
			// The entity is marked unchanged even when no row was updated, so a false result
			// leaves in-memory state that no longer matches the database.
			return Convert.ToBoolean(results);
		}
			
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLote object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Saves the Singleton or one to one and Many to one property references first, 
		/// then the entity itself. These are basically the foreign key references in this table that 
		/// match primary keys in other tables.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLote object to Save.</param>
		/// <param name="deepSaveType">Set to the <see cref="DeepSaveType"/> you want to Save.</param>
		/// <param name="childTypes">The child types to save.</param>
		/// <param name="innerList">The deep save session.</param>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLote entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;


			#region Lote
			// Parent records are saved before this entity so their keys exist and can be copied
			// into the foreign key columns ahead of the insert or update.
			if (CanDeepSave(entity, "Lote|IdSysLoteSource", deepSaveType, innerList) && entity.IdSysLoteSource != null)
			{
			
				//Save Source first before the Main object if exists
				DataRepository.LoteProvider.Save(transactionManager, entity.IdSysLoteSource);
				// After the batch is saved its key is copied back, so a batch that has just been
				// inserted supplies its generated IdSysLote.
				entity.IdSysLote = entity.IdSysLoteSource.IdSysLote;
			}
			#endregion 
			
			#region PropiedadLote
			if (CanDeepSave(entity, "PropiedadLote|IdPropiedadLoteSource", deepSaveType, innerList) && entity.IdPropiedadLoteSource != null)
			{
			
				//Save Source first before the Main object if exists
				DataRepository.PropiedadLoteProvider.Save(transactionManager, entity.IdPropiedadLoteSource);
				// The same key copy-back applies to the property, keeping IdPropiedadLote in step
				// with the saved property record.
				entity.IdPropiedadLote = entity.IdPropiedadLoteSource.IdPropiedadLote;
			}
			#endregion 
			
			// A live entity is saved before the deferred handlers run, while a deleted one is
			// saved after them, so dependent rows are handled before the delete itself.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
		
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			// True is returned for any non-null entity whether or not a save took place.
			return true;
		}
		#endregion
	} // end class
} // end namespace
