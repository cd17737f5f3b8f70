using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AnaliticaProviderBase"/> implementation.
	/// It exposes predefined data access methods that can be overriden and customized in the derived class instance.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class AnaliticaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Analitica, Obvobex.Altrix.Model.AnaliticaKey>
	{
		/// <summary>
		/// Connection string used to open a new SqlDatabase on every call; changing it through the
		/// property affects only calls made afterwards.
		/// </summary>
		private string _connectionString;

		///<summary>
		/// Creates a new <see cref="AnaliticaProviderBaseCore"/> instance.
		///</summary> 
		public AnaliticaProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		///<summary>
		/// Gets the Connection
		///</summary>
		public string ConnectionString
		{
		    get { return this._connectionString; }
		    set { this._connectionString = value; }
		}
		
		#region Get By Index Functions
			
		/// <summary>
		/// 	Gets all items.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Analitica objects.</returns>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> GetAll(TransactionManager transactionManager)
		{
			 // A fresh SqlDatabase is built per call, so the provider holds no open connection
			 // between calls.
			 SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_Get_List");
			
			IDataReader reader  = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica>();
			
			try
			{	
				// Raised before the command runs so handlers can inspect or adjust the command;
				// here it sits inside the try, so a handler exception still reaches the finally
				// block.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the command joins its connection and transaction;
				// without one it runs on its own connection from the connection string.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}				
				// Fill maps columns by ordinal, so the list procedure must return the Analitica
				// columns in the same order Fill expects.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or a handler throws, which releases the
				// connection the reader holds.
				if (null != reader) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on a primary key(s) in a particular Entity Tool instance.
		///	</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AnaliticaKey key)
		{
			// Only IdAnalitica is read from the key, since it is the single primary key column.
			return Delete(transactionManager, key.IdAnalitica);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This version of the method accepts all PrimaryKey parameters</remarks>
		/// <param name="_idAnalitica"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idAnalitica)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idAnalitica);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This version of the method accepts all PrimaryKey parameters</remarks>
		/// <param name="_idAnalitica"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idAnalitica)
		{			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_Delete");
			// The procedure deletes by primary key only, so at most the row with this id is
			// affected.
			database.AddInParameter(commandWrapper, "@IdAnalitica", System.Data.DbType.Int64, _idAnalitica);
			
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
			
			// Zero affected rows means no row had this id, and the method reports false instead of
			// throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero row count converts to true; a count above one still returns true.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Find By Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the EstadoAnalitica index key.
		/// </summary>
		/// <param name="_idEstadoAnalitica"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Analitica objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> GetByIdEstadoAnalitica(System.Nullable<System.Int32> _idEstadoAnalitica)
		{
			// Null here becomes a null parameter value; what rows it matches is decided by the
			// stored procedure.
			return GetByIdEstadoAnalitica(null,_idEstadoAnalitica);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the EstadoAnalitica index key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEstadoAnalitica"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Analitica objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> GetByIdEstadoAnalitica(TransactionManager transactionManager, System.Nullable<System.Int32> _idEstadoAnalitica)
		{
			 SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_GetByIdEstadoAnalitica");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica>();
			// A null Nullable is passed as the parameter value as it stands; the procedure decides
			// whether that matches rows with no state.
			database.AddInParameter(commandWrapper, "@IdEstadoAnalitica", System.Data.DbType.Int32, _idEstadoAnalitica);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEstadoAnalitica", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEstadoAnalitica", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
			
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the MuestraCalidad index key.
		/// </summary>
		/// <param name="_idMuestraCC"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Analitica objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> GetByIdMuestraCC(System.Nullable<System.Int64> _idMuestraCC)
		{
			return GetByIdMuestraCC(null,_idMuestraCC);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the MuestraCalidad index key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMuestraCC"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Analitica objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> GetByIdMuestraCC(TransactionManager transactionManager, System.Nullable<System.Int64> _idMuestraCC)
		{
			 SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_GetByIdMuestraCC");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica>();
			// Same handling as the state lookup: a null sample id is sent unchanged to the
			// procedure.
			database.AddInParameter(commandWrapper, "@IdMuestraCC", System.Data.DbType.Int64, _idMuestraCC);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMuestraCC", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMuestraCC", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
			
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Proveedor index key.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Analitica objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> GetByIdProveedor(System.String _idProveedor)
		{
			return GetByIdProveedor(null,_idProveedor);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Proveedor index key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Analitica objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			 SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_GetByIdProveedor");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica>();
			// The supplier key is a string, so it is sent as DbType.String; a null string is
			// passed as it stands.
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, _idProveedor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
			
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion Find By Functions

		#region Get By Unique Key Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Analitica Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AnaliticaKey key)
		{
			// Delegates to the unique-index lookup, so a missing row yields null rather than an
			// exception.
			return GetByIdAnalitica(transactionManager, key.IdAnalitica);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AnaIdAnaliticaUX index key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAnalitica"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Analitica"/> class.</returns>
		public Obvobex.Altrix.Model.Analitica GetByIdAnalitica(TransactionManager transactionManager, System.Int64 _idAnalitica)
		{
			 SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_GetByIdAnalitica");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica>();
			database.AddInParameter(commandWrapper, "@IdAnalitica", System.Data.DbType.Int64, _idAnalitica);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAnalitica", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAnalitica", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// Zero rows returns null and one row returns it; more than one breaks the uniqueness
			// of the key and throws DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Fill Methods
				
		/// <summary>
		/// Fill a TList&lt;Analitica&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection of rows to fill.</param>
		/// <returns>A TList&lt;Analitica&gt;.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> rows)
		{
			// Custom field definitions for Analitica are fetched once per fill, not per row; null
			// means the type has none and only the fixed columns are read.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Analitica));
			
			// List change events are switched off while rows are added so bound listeners see one
			// refresh at the end rather than one per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Analitica c = new Obvobex.Altrix.Model.Analitica();
				// Entity events are suppressed while properties are set so loading is not reported
				// as user edits.
				c.SuppressEntityEvents = true;
				// Columns 0 to 9 are read by position: IdAnalitica, DescripcionAnalitica,
				// RequiereSiembra, FechaAnalitica, Recipiente, IdProveedor, IdMuestraCC,
				// ObservacionesMuestra, IdEstadoAnalitica, IdSysDeleted. Reordering the
				// procedure's result set breaks these casts.
				c.IdAnalitica = (System.Int64)reader[0];
				// The original key is recorded so a later Update can locate the row even if
				// IdAnalitica is changed in memory.
				c.OriginalIdAnalitica = c.IdAnalitica;
				c.DescripcionAnalitica = (reader.IsDBNull(1))?null:(System.String)reader[1];
				// Columns 2, 3 and 9 are cast without a DBNull check, so a null in any of them
				// throws InvalidCastException.
				c.RequiereSiembra = (System.Boolean)reader[2];
				c.FechaAnalitica = (System.DateTime)reader[3];
				c.Recipiente = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				c.IdProveedor = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdMuestraCC = (reader.IsDBNull(6))?null:(System.Int64?)reader[6];
				c.ObservacionesMuestra = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.IdEstadoAnalitica = (reader.IsDBNull(8))?null:(System.Int32?)reader[8];
				c.IdSysDeleted = (System.Boolean)reader[9];
                if (columns != null)
                {
                    foreach (Obvobex.Altrix.Model.LineaTabla column in columns)
                    {
                        // Custom fields are read by name, not position, so each Campo must exist
                        // as a column in the result set; GetOrdinal throws if it does not.
                        c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
                    }
                }
				// Marks the freshly loaded entity as unchanged so it is not treated as new or
				// dirty on the next save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Events are switched back on only after a normal loop; if a row throws, the list is
			// left with events off.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Analitica"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Analitica"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Analitica entity)
		{
			// With no row to read the entity is left untouched.
			if (!reader.Read()) return;
			
			entity.IdAnalitica = (System.Int64)reader[0];
			// Reads the same key column by name as column 0 reads by position; both must refer to
			// IdAnalitica.
			entity.OriginalIdAnalitica = (System.Int64)reader["IdAnalitica"];
			entity.DescripcionAnalitica = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.RequiereSiembra = (System.Boolean)reader[2];
			entity.FechaAnalitica = (System.DateTime)reader[3];
			entity.Recipiente = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			entity.IdProveedor = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdMuestraCC = (reader.IsDBNull(6))?null:(System.Int64?)reader[6];
			entity.ObservacionesMuestra = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.IdEstadoAnalitica = (reader.IsDBNull(8))?null:(System.Int32?)reader[8];
			entity.IdSysDeleted = (System.Boolean)reader[9];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Analitica"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Analitica"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Analitica entity)
		{
			// Only the first row of the first table is used; an empty table makes this indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Columns are read by name here, so this overload is independent of column order in
			// the result.
			entity.IdAnalitica = (System.Int64)dataRow["IdAnalitica"];
			entity.OriginalIdAnalitica = (System.Int64)dataRow["IdAnalitica"];
			entity.DescripcionAnalitica = Convert.IsDBNull(dataRow["DescripcionAnalitica"]) ? null : (System.String)dataRow["DescripcionAnalitica"];
			entity.RequiereSiembra = (System.Boolean)dataRow["RequiereSiembra"];
			entity.FechaAnalitica = (System.DateTime)dataRow["FechaAnalitica"];
			entity.Recipiente = Convert.IsDBNull(dataRow["Recipiente"]) ? null : (System.Int32?)dataRow["Recipiente"];
			entity.IdProveedor = Convert.IsDBNull(dataRow["IdProveedor"]) ? null : (System.String)dataRow["IdProveedor"];
			entity.IdMuestraCC = Convert.IsDBNull(dataRow["IdMuestraCC"]) ? null : (System.Int64?)dataRow["IdMuestraCC"];
			entity.ObservacionesMuestra = Convert.IsDBNull(dataRow["ObservacionesMuestra"]) ? null : (System.String)dataRow["ObservacionesMuestra"];
			entity.IdEstadoAnalitica = Convert.IsDBNull(dataRow["IdEstadoAnalitica"]) ? null : (System.Int32?)dataRow["IdEstadoAnalitica"];
			entity.IdSysDeleted = (System.Boolean)dataRow["IdSysDeleted"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the entity and all it's relationships (1:1, 1:n, n:m) all in one call
		/// so that the entity is completely in memory, no more subsequent calls to the database are needed.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, this is the Database Transaction Manager for your connection.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Analitica"/> instance.</param>
		/// <param name="deep">A <see cref="System.Boolean"/> Instance of deep, if false only Level 1 loading is done.</param>
		/// <param name="deepLoadType">Type of deep load (IncludeChildren, ExcludeChildren, Hierarchical)</param>
		/// <param name="childTypes"><see cref="Type"/>Array of Types that are child types that should be loaded, this only needed if you use <see cref="DeepLoadType.IncludeChildren"/>, if you use Exclude, this is ignored, if null or empty array all Children will be included.</param>
		/// <param name="innerList">A strongly typed <see cref="DeepSession"/> instance hashtable List that functions as a cache to hold already loaded types for the current session.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Analitica entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op so callers can pass optional relations without checking.
			if (entity == null)
			{
				return;
			}

			#region EstadoAnalitica
			// A parent is only fetched when not already attached, so a caller-set parent object is
			// kept.
			if (CanDeepLoad(entity, "EstadoAnalitica|IdEstadoAnaliticaSource", deepLoadType, innerList) && entity.IdEstadoAnaliticaSource == null)
			{
				// A null foreign key is sent as 0 and the lookup decides whether any state has
				// that id.
				entity.IdEstadoAnaliticaSource = DataRepository.EstadoAnaliticaProvider.GetByIdEstadoAnalitica(transactionManager, (entity.IdEstadoAnalitica.HasValue ? entity.IdEstadoAnalitica.Value : default(System.Int32)));

				if (deep && entity.IdEstadoAnaliticaSource != null)
				{
					// Children of the parent are skipped while it is deep loaded, so the walk goes
					// upward without pulling every sibling collection.
					innerList.SkipChildren = true;
					DataRepository.EstadoAnaliticaProvider.DeepLoad(transactionManager, entity.IdEstadoAnaliticaSource, deep, deepLoadType, childTypes, innerList);
					// Reset after the call so the following relations of this entity still load
					// their children.
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region MuestraCalidad
			if (CanDeepLoad(entity, "MuestraCalidad|IdMuestraCCSource", deepLoadType, innerList) && entity.IdMuestraCCSource == null)
			{
				// A null sample id is sent as 0; with no matching row the source stays null and no
				// deeper load runs.
				entity.IdMuestraCCSource = DataRepository.MuestraCalidadProvider.GetByIdMuestraCC(transactionManager, (entity.IdMuestraCC.HasValue ? entity.IdMuestraCC.Value : default(System.Int64)));

				if (deep && entity.IdMuestraCCSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MuestraCalidadProvider.DeepLoad(transactionManager, entity.IdMuestraCCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Proveedor
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{
				// A null supplier id is sent as an empty string rather than null.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor ?? string.Empty);

				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// Iterate through all loaded child property collections and deep load them
			// Deep load child property collections
            Dictionary<string, KeyValuePair<Delegate, object>> collectionDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region LineaAnaliticaCollection
			
			// The child collection is always reloaded when allowed, replacing whatever collection
			// the entity held.
			if (CanDeepLoad(entity, "List<LineaAnalitica>|LineaAnaliticaCollection", deepLoadType, innerList))
			{
				entity.LineaAnaliticaCollection = DataRepository.LineaAnaliticaProvider.GetByIdAnalitica(transactionManager, entity.IdAnalitica);

				// Empty collections are not queued, so no deep load call is made for them.
				if (deep && entity.LineaAnaliticaCollection.Count > 0)
				{
					// Child collection loads are queued and run after all parents are set, so the
					// children see a fully populated parent.
					collectionDictionary.Add("LineaAnaliticaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaAnalitica>)DataRepository.LineaAnaliticaProvider.DeepLoad, new object[] { transactionManager, entity.LineaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			#endregion

			foreach (KeyValuePair<Delegate, object> probe in collectionDictionary.Values)
			{
				// Arguments are packed in the order DeepLoad declares them; DynamicInvoke fails at
				// runtime if the order or count differs.
				probe.Key.DynamicInvoke(probe.Value as object[]);
			}
            // End - Deep load child property collections
            collectionDictionary = null;
		}
		#endregion
		
		#region Custom Find Methods
				
		///<summary>
		/// Uses the Dynamic Filtering System, where properies
		/// of the Entity class are the Filterable properties, then calls the overloaded methods
		/// with the first available unique (primary key) index or any other index to
		/// optimize SQL performance. If that is not possible the values are passed to a
		/// <code>WHERE</code> clause
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance used to filter your resultset.</param>
		/// <param name="orderBy">A string containing an Order By clause ex. <c>ORDER BY [Name] ASC.</c>
		/// You should never include the word order by in this string.</param>
		/// <returns>Returns rows as an array of Analitica objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Null parameters give an empty collection, so the dynamic procedure runs with no
			// filter and returns every row.
			SqlFilterParameterCollection whereClauseItems = null;

			if (parameters == null)
			{
				whereClauseItems = new SqlFilterParameterCollection();
			}
			else
			{
				whereClauseItems = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// The dynamic command is built from the filter items and orderBy; orderBy must not
			// include the words ORDER BY.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_Find_Dynamic", typeof(AnaliticaColumn), whereClauseItems, orderBy);
			for (int i=0; i<whereClauseItems.Count; i++)
			{
				SqlFilterParameter sqlFilterParam = whereClauseItems[i];
				// Each filter value is bound as a parameter under the name generated for it, so
				// values never go into the command text.
				database.AddInParameter(commandWrapper, sqlFilterParam.Name, sqlFilterParam.DbType, sqlFilterParam.GetValue());
			}
			
		    Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Analitica>();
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
				if (null != reader) reader.Close();
			
				commandWrapper = null;
			}

			return rows;
		}

		#endregion

		#region BulkInsert Methods
		/// <summary>
		/// Bulk Insert operation. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entities">List of <c>Analitica</c> instances</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Analitica> entities)
		{
			// With an open transaction the bulk copy reuses its connection and transaction so the
			// rows commit or roll back together with it.
			SqlBulkCopy bulkCopy =  null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tr = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints that a bulk copy
				// would otherwise skip.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tr);
			}
			else
			{
                // Without an open transaction the bulk copy opens its own connection, and its rows
                // are committed independently.
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds: 360 gives each write six minutes before it is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Analitica";
			DataTable dataTable = new DataTable(); 
			// Set up the Columns
			DataColumn idAnalitica = dataTable.Columns.Add("IdAnalitica", typeof(System.Int64));
			// The AllowDBNull settings mirror the nullable columns read in Fill; assigning null to
			// a non-nullable column throws when the row is added.
			idAnalitica.AllowDBNull = false;
			DataColumn descripcionAnalitica = dataTable.Columns.Add("DescripcionAnalitica", typeof(System.String));
			descripcionAnalitica.AllowDBNull = true;
			DataColumn requiereSiembra = dataTable.Columns.Add("RequiereSiembra", typeof(System.Boolean));
			requiereSiembra.AllowDBNull = false;
			DataColumn fechaAnalitica = dataTable.Columns.Add("FechaAnalitica", typeof(System.DateTime));
			fechaAnalitica.AllowDBNull = false;
			DataColumn recipiente = dataTable.Columns.Add("Recipiente", typeof(System.Int32));
			recipiente.AllowDBNull = true;
			DataColumn idProveedor = dataTable.Columns.Add("IdProveedor", typeof(System.String));
			idProveedor.AllowDBNull = true;
			DataColumn idMuestraCC = dataTable.Columns.Add("IdMuestraCC", typeof(System.Int64));
			idMuestraCC.AllowDBNull = true;
			DataColumn observacionesMuestra = dataTable.Columns.Add("ObservacionesMuestra", typeof(System.String));
			observacionesMuestra.AllowDBNull = true;
			DataColumn idEstadoAnalitica = dataTable.Columns.Add("IdEstadoAnalitica", typeof(System.Int32));
			idEstadoAnalitica.AllowDBNull = true;
			DataColumn idSysDeleted = dataTable.Columns.Add("IdSysDeleted", typeof(System.Boolean));
			idSysDeleted.AllowDBNull = false;
			// Add Column Mappings
			bulkCopy.ColumnMappings.Add("IdAnalitica", "IdAnalitica");
			bulkCopy.ColumnMappings.Add("DescripcionAnalitica", "DescripcionAnalitica");
			bulkCopy.ColumnMappings.Add("RequiereSiembra", "RequiereSiembra");
			bulkCopy.ColumnMappings.Add("FechaAnalitica", "FechaAnalitica");
			bulkCopy.ColumnMappings.Add("Recipiente", "Recipiente");
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor");
			bulkCopy.ColumnMappings.Add("IdMuestraCC", "IdMuestraCC");
			bulkCopy.ColumnMappings.Add("ObservacionesMuestra", "ObservacionesMuestra");
			bulkCopy.ColumnMappings.Add("IdEstadoAnalitica", "IdEstadoAnalitica");
			bulkCopy.ColumnMappings.Add("IdSysDeleted", "IdSysDeleted");
			
			foreach(Analitica entity in entities)
			{
				// Create new DataRow
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdAnalitica"] = (System.Int64)entity.IdAnalitica;
					row["DescripcionAnalitica"] = (System.String)entity.DescripcionAnalitica;
					row["RequiereSiembra"] = (System.Boolean)entity.RequiereSiembra;
					row["FechaAnalitica"] = (System.DateTime)entity.FechaAnalitica;
					// Nullable values become DBNull.Value because a DataRow cannot hold a null
					// Nullable directly.
					row["Recipiente"] = entity.Recipiente.HasValue ? (object)entity.Recipiente : DBNull.Value;
					row["IdProveedor"] = (System.String)entity.IdProveedor;
					row["IdMuestraCC"] = entity.IdMuestraCC.HasValue ? (object)entity.IdMuestraCC : DBNull.Value;
					row["ObservacionesMuestra"] = (System.String)entity.ObservacionesMuestra;
					row["IdEstadoAnalitica"] = entity.IdEstadoAnalitica.HasValue ? (object)entity.IdEstadoAnalitica : DBNull.Value;
					row["IdSysDeleted"] = (System.Boolean)entity.IdSysDeleted;
										
					dataTable.Rows.Add(row);
				}
			}
			// All rows are sent in one write; if it throws, no entity below is accepted and all
			// stay Added.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			//Mark each entity IsDirty = false
			foreach(Analitica entity in entities)
			{
				// Only the entities that were copied are accepted, matching the filter used when
				// rows were built.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdAnalitica = entity.IdAnalitica;
					entity.AcceptChanges();
				}	
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Analitica object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the Entity object will be updated
		/// by the primary key(s) from the newly inserted record.</remarks>
		/// <remarks>All Not Null and Foreign Key columns must be set before calling this method. 
		/// See the appropriate stored procedure for the required parameters that must be set.</remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		/// <param name="transactionManager">An open transaction.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Analitica"/> object to insert.</param>
		/// <remarks>Success is also marked by the fact the property IsDirty = false upon return.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Analitica entity)
		{
		     SqlDatabase database = new SqlDatabase(this._connectionString);
			// The handler sees the command before any parameters are added.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdAnalitica", System.Data.DbType.Int64, (System.Int64)entity.IdAnalitica);
			database.AddInParameter(commandWrapper, "@DescripcionAnalitica", System.Data.DbType.String, (System.String)entity.DescripcionAnalitica);
			database.AddInParameter(commandWrapper, "@RequiereSiembra", System.Data.DbType.Boolean, (System.Boolean)entity.RequiereSiembra);
			database.AddInParameter(commandWrapper, "@FechaAnalitica", System.Data.DbType.DateTime, (System.DateTime)entity.FechaAnalitica);
			// Nullable columns are sent as DBNull.Value when empty so the procedure receives SQL
			// NULL.
			database.AddInParameter(commandWrapper, "@Recipiente", System.Data.DbType.Int32, (entity.Recipiente.HasValue ? (object)((System.Int32)entity.Recipiente) : (object)(DBNull.Value)));
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, (System.String)entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdMuestraCC", System.Data.DbType.Int64, (entity.IdMuestraCC.HasValue ? (object)((System.Int64)entity.IdMuestraCC) : (object)(DBNull.Value)));
			database.AddInParameter(commandWrapper, "@ObservacionesMuestra", System.Data.DbType.String, (System.String)entity.ObservacionesMuestra);
			database.AddInParameter(commandWrapper, "@IdEstadoAnalitica", System.Data.DbType.Int32, (entity.IdEstadoAnalitica.HasValue ? (object)((System.Int32)entity.IdEstadoAnalitica) : (object)(DBNull.Value)));
			database.AddInParameter(commandWrapper, "@IdSysDeleted", System.Data.DbType.Boolean, (System.Boolean)entity.IdSysDeleted);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Analitica));
            if (columns != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla column in columns)
                {
                    // Each custom field becomes a parameter named "@" plus its Campo, typed from
                    // its field definition, so the insert procedure must declare a parameter with
                    // that exact name.
                    database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
                }
            }
			int results  = 0;
			
			if (transactionManager  != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Refresh the entity's key properties to reflect any defaults that were set
            entity.OriginalIdAnalitica = entity.IdAnalitica;
		
			// Accepting changes marks the entity clean; this runs whatever the affected row count
			// was.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero affected rows returns false while the entity has still been accepted.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the Obvobex.Altrix.Model.Analitica object in the datasource using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Please use this method judiciously and if you do use
		/// it, use it to update your tables primary key field(s). 
		/// </remarks>
		/// <remarks>All Not Null and Foreign Key columns must have values set before calling this method. 
		/// See the appropriate stored procedure for the required parameters that must be set.</remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		/// <param name="transactionManager">An open transaction.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Analitica"/> object to update.</param>
		/// <remarks>Success is also marked by the fact the property IsDirty = false upon return.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Analitica entity)
		{
		     SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Analitica_Update"); 
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdAnalitica", System.Data.DbType.Int64, (System.Int64)entity.IdAnalitica);
			// The original key identifies the row to update, which lets IdAnalitica itself be
			// changed by this call.
			database.AddInParameter(commandWrapper, "@OriginalIdAnalitica", System.Data.DbType.Int64, (System.Int64)entity.OriginalIdAnalitica);
			database.AddInParameter(commandWrapper, "@DescripcionAnalitica", System.Data.DbType.String, (System.String)entity.DescripcionAnalitica);
			database.AddInParameter(commandWrapper, "@RequiereSiembra", System.Data.DbType.Boolean, (System.Boolean)entity.RequiereSiembra);
			database.AddInParameter(commandWrapper, "@FechaAnalitica", System.Data.DbType.DateTime, (System.DateTime)entity.FechaAnalitica);
			database.AddInParameter(commandWrapper, "@Recipiente", System.Data.DbType.Int32, (entity.Recipiente.HasValue ? (object)((System.Int32)entity.Recipiente) : (object)(DBNull.Value)));
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, (System.String)entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdMuestraCC", System.Data.DbType.Int64, (entity.IdMuestraCC.HasValue ? (object)((System.Int64)entity.IdMuestraCC) : (object)(DBNull.Value)));
			database.AddInParameter(commandWrapper, "@ObservacionesMuestra", System.Data.DbType.String, (System.String)entity.ObservacionesMuestra);
			database.AddInParameter(commandWrapper, "@IdEstadoAnalitica", System.Data.DbType.Int32, (entity.IdEstadoAnalitica.HasValue ? (object)((System.Int32)entity.IdEstadoAnalitica) : (object)(DBNull.Value)));
			database.AddInParameter(commandWrapper, "@IdSysDeleted", System.Data.DbType.Boolean, (System.Boolean)entity.IdSysDeleted);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Analitica));
            if (columns != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla column in columns)
                {
                    // Custom field parameters follow the same "@" plus Campo naming as in Insert.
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
		
			// Refresh the entity's key properties to reflect any defaults that were set
            entity.OriginalIdAnalitica = entity.IdAnalitica;
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Accepted after the requested event, so handlers still see the entity in its changed
			// state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Obvobex.Altrix.Model.Analitica"/> object using the existing database Transaction.
		/// </summary>
		/// <remarks>
		/// This method saves a Single entity and cascades through its parent entities and
		/// child property collections to save the object graph to the database.
		/// 
		/// This provides persistence for an entire object graph, hence you should
		/// use this method judiciously.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> Object representing the DB connection and transaction to use.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Analitica"/> object to update.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Analitica entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		   // A null entity returns false without touching the database.
		   if (entity == null)
			{
				return false;
			}
			
			#region EstadoAnalitica
			// Parents are saved before the root so their keys exist and can be copied into the
			// root's foreign key columns.
			if (CanDeepSave(entity, "EstadoAnalitica|IdEstadoAnaliticaSource", deepSaveType, innerList) && entity.IdEstadoAnaliticaSource != null)
			{
				DataRepository.EstadoAnaliticaProvider.Save(transactionManager, entity.IdEstadoAnaliticaSource);
				// Copying the key back picks up any id the parent received when it was saved.
				entity.IdEstadoAnalitica = entity.IdEstadoAnaliticaSource.IdEstadoAnalitica;
			}
			#endregion 
			
			#region MuestraCalidad
			if (CanDeepSave(entity, "MuestraCalidad|IdMuestraCCSource", deepSaveType, innerList) && entity.IdMuestraCCSource != null)
			{
				DataRepository.MuestraCalidadProvider.Save(transactionManager, entity.IdMuestraCCSource);
				entity.IdMuestraCC = entity.IdMuestraCCSource.IdMuestraCC;
			}
			#endregion 
			
			#region Proveedor
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) && entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion 
			
			// Save Root Entity through Provider, within the existing TransactionManager
			// unless it is marked as deleted
            if (!entity.IsDeleted)
            {
			// A live root is saved before its children so child rows can reference its key.
			Save(transactionManager, entity);
            }
			
			// Deep Save child property collections
            Dictionary<string, KeyValuePair<Delegate, object>> collectionDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineaAnaliticaCollection
			if (CanDeepSave(entity.LineaAnaliticaCollection, "List<LineaAnalitica>|LineaAnaliticaCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.LineaAnalitica item in entity.LineaAnaliticaCollection)
				{
					// A child with its own parent object takes that parent's key; otherwise it is
					// linked to this root.
					if (item.IdAnaliticaSource != null)
					{
						item.IdAnalitica = item.IdAnaliticaSource.IdAnalitica;
					}
					else
					{	
						item.IdAnalitica = entity.IdAnalitica;
					}
				}

				// A collection with only deleted items is still saved so those deletions reach the
				// database.
				if (entity.LineaAnaliticaCollection.Count > 0 || entity.LineaAnaliticaCollection.DeletedItems.Count > 0)
				{
					// Arguments are packed in the order DeepSave declares them for DynamicInvoke.
					collectionDictionary.Add("LineaAnaliticaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaAnalitica>)DataRepository.LineaAnaliticaProvider.DeepSave, new object[] { transactionManager, entity.LineaAnaliticaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> memberCollection in collectionDictionary.Values)
			{
                memberCollection.Key.DynamicInvoke(memberCollection.Value as object[]);
			}
            // End - Deep Save child property collections.			

			// Save Root Entity through Provider, within the existing TransactionManager
			// if it is marked as deleted
            if (entity.IsDeleted)
            {
			// A deleted root is saved only after its children, so dependent lines are handled
			// before the root row is removed.
			Save(transactionManager, entity);
            }
            collectionDictionary = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
