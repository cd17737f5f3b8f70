#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Configuration.Provider;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="LineaContenedorProviderBase"/> implementation.
	/// It exposes the methods to manage the changes of object hierarchical structures and support
	/// Updates, Inserts and Deletes in a single transaction. 
	///</summary>
	public class LineaContenedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaContenedor, Obvobex.Altrix.Model.LineaContenedorKey>
	{
		/// <summary>
		/// Each call builds its own SqlDatabase from this string, so changing ConnectionString
		/// affects only later calls.
		/// </summary>
		private string _connectionString;
		public LineaContenedorProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// 	Gets the current connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		#region Custom Methods
		/// <summary>
		/// 	Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaContenedor"/> objects.
		///		This method uses the LineaContenedor_Get_List stored procedure.
		/// </summary>
		/// <returns>TList of LineaContenedor objects.</returns>
		/// <remarks>The caller is responsible to dispose the object after usage.</remarks>	
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaContenedor> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_Get_List");
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<LineaContenedor> _entity = new Obvobex.Altrix.Model.TList<LineaContenedor>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", _entity));
				// A transaction manager runs the command inside its transaction. A null manager
				// runs it on its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, _entity);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", _entity));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, which releases
				// its connection.
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			return _entity;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s) provided. 
		/// </remarks>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaContenedorKey key)
		{
			// The key object only carries the id and goes to the overload that takes the id.
			return Delete(transactionManager, key.IdLineaContenedor);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s) provided. 
		/// </remarks>
		/// <param name="_idLineaContenedor">A collection of the unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Int64 _idLineaContenedor)
		{
			return Delete(null, _idLineaContenedor);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s) provided. 
		/// This method uses the LineaContenedor_Delete procedure. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaContenedor">Key Field of row to be deleted.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaContenedor)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaContenedor", DbType.Int64, _idLineaContenedor);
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
			
			// Zero affected rows means no row had that key, and the method returns false instead
			// of throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaContenedor_Articulo key.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaContenedor objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaContenedor> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaContenedor_Articulo key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaContenedor objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaContenedor> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<LineaContenedor> _entity = new Obvobex.Altrix.Model.TList<LineaContenedor>();
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", _entity));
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
				
				Fill(reader, _entity);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", _entity));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}

			return _entity;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaContenedor_Unidades key.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaContenedor objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaContenedor> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaContenedor_Unidades key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaContenedor objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaContenedor> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<LineaContenedor> _entity = new Obvobex.Altrix.Model.TList<LineaContenedor>();
			
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", _entity));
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
				
				Fill(reader, _entity);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", _entity));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}

			return _entity;
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaContenedor Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaContenedorKey key)
		{
			return GetByIdLineaContenedor(transactionManager, key.IdLineaContenedor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaContenedor_IdSysContenedor index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysContenedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaContenedor objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaContenedor> GetByIdSysContenedor(TransactionManager transactionManager, System.Int64 _idSysContenedor)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_GetByIdSysContenedor");
			Obvobex.Altrix.Model.TList<LineaContenedor> _entity = new Obvobex.Altrix.Model.TList<LineaContenedor>();
			
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, _idSysContenedor);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", _entity));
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
				
				Fill(reader, _entity);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", _entity));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}

			return _entity;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaContenedor index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaContenedor"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.LineaContenedor GetByIdLineaContenedor(TransactionManager transactionManager, System.Int64 _idLineaContenedor)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_GetByIdLineaContenedor");
			Obvobex.Altrix.Model.TList<LineaContenedor> _entity = new Obvobex.Altrix.Model.TList<LineaContenedor>();
			
			database.AddInParameter(commandWrapper, "@IdLineaContenedor", DbType.Int64, _idLineaContenedor);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaContenedor", _entity));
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
				
				Fill(reader, _entity);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaContenedor", _entity));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			
			// The primary key gives at most one row. Zero rows return null, and more than one row
			// is treated as an error and throws.
			if (_entity.Count == 1)
			{
				return _entity[0];
			}
			else if (_entity.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region Helper Functions
		
		/// <summary>
		/// 	Fills a TList&lt;LineaContenedor&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">DataReader</param>
		/// <param name="rows">The collection to fill</param>
		/// <returns>Returns a typed collection of LineaContenedor objects.</returns>
		public static Obvobex.Altrix.Model.TList<LineaContenedor> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<LineaContenedor> rows)
		{
			TList<LineaTabla> _LineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaContenedor));
			// List change events are turned off while rows are added, so bound listeners see one
			// change when the load ends rather than one per row.
			rows.RaiseListChangedEvents = false;
			// Columns are read by position 0 to 5. Every stored procedure whose reader is passed
			// here must return IdLineaContenedor, IdSysContenedor, Unidades, IdArticulo,
			// IdUnidadBase and Paletizado in that order. A DBNull in any of them makes the cast
			// throw.
			while (reader.Read())
			{
				LineaContenedor c = new LineaContenedor();
				// Entity events are held back while the fields are set, so loading a row does not
				// look like a user edit.
				c.SuppressEntityEvents = true;
				c.IdLineaContenedor = (System.Int64)reader[0];
				// The original key is taken from the loaded key. A later Update then finds the row
				// even if the caller changes IdLineaContenedor.
				c.OriginalIdLineaContenedor = c.IdLineaContenedor;
				c.IdSysContenedor = (System.Int64)reader[1];
				c.Unidades = (System.Decimal)reader[2];
				c.IdArticulo = (System.String)reader[3];
				c.IdUnidadBase = (System.String)reader[4];
				c.Paletizado = (System.Boolean)reader[5];
				if(_LineaTablaCollection != null)
				{
					foreach (LineaTabla column in _LineaTablaCollection)
					{
						// Custom fields are looked up by name. A configured field the procedure
						// does not return makes GetOrdinal throw.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				// AcceptChanges leaves each loaded entity unchanged, so a later save of an
				// untouched row does not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaContenedor"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaContenedor"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaContenedor entity)
		{
			// When the reader has no row the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.IdLineaContenedor = (System.Int64)reader[0];
			entity.OriginalIdLineaContenedor = (System.Int64)reader["IdLineaContenedor"];
			entity.IdSysContenedor = (System.Int64)reader[1];
			entity.Unidades = (System.Decimal)reader[2];
			entity.IdArticulo = (System.String)reader[3];
			entity.IdUnidadBase = (System.String)reader[4];
			entity.Paletizado = (System.Boolean)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaContenedor"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaContenedor"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaContenedor entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaContenedor = (System.Int64)dataRow["IdLineaContenedor"];
			entity.OriginalIdLineaContenedor = (System.Int64)dataRow["IdLineaContenedor"];
			entity.IdSysContenedor = (System.Int64)dataRow["IdSysContenedor"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.Paletizado = (System.Boolean)dataRow["Paletizado"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaContenedor"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaContenedor entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass an unresolved lookup.
			if(entity == null)
				return;

			#region IdArticuloSource
			// A related record is loaded only when it is allowed for this session and not yet
			// attached, so records already present are kept.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					// Child collections are skipped while the related record is deep loaded and
					// enabled again afterwards, so only the parent side is followed from here.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdSysContenedorSource
			if (CanDeepLoad(entity, "Contenedor|IdSysContenedorSource", deepLoadType, innerList) && entity.IdSysContenedorSource == null)
			{
				entity.IdSysContenedorSource = DataRepository.ContenedorProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor);
				if (deep && entity.IdSysContenedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContenedorProvider.DeepLoad(transactionManager, entity.IdSysContenedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdUnidadBaseSource
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
		}
		#endregion

		#region Find Methods
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A IFilterParameterCollection which contains the parameters (WHERE clause) for this Find method.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of LineaContenedor objects.</returns>
		/// <remarks>The caller is responsible to dispose the object after usage.</remarks>
		public override Obvobex.Altrix.Model.TList<LineaContenedor> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			// With no parameters an empty filter is used, so every row is returned in the given
			// order.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaContenedorColumn), filter, orderBy);
			
			// Parameters are added in filter order, matching the placeholders GetCommandWrapper
			// built from the same filter.
			for (int idx = 0; idx < filter.Count; idx++)
			{
				SqlFilterParameter currentParameter = filter[idx];
				database.AddInParameter(commandWrapper, currentParameter.Name, currentParameter.DbType, currentParameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<LineaContenedor> _entity = new Obvobex.Altrix.Model.TList<LineaContenedor>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", _entity));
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
				
				Fill(reader, _entity);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", _entity));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			return _entity;
		}
		
		#endregion
		
		#region Bulk Insert
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaContenedor> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager makes the copy join its connection and transaction, so
			// it commits or rolls back with the other work. Otherwise the copy opens its own
			// connection from the stored connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check foreign keys and check constraints
				// during the copy, so an unknown article, unit or container fails the whole batch.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaContenedor";
			DataTable dataTable = new DataTable();
			DataColumn IdLineaContenedor = dataTable.Columns.Add("IdLineaContenedor", typeof(System.Int64));
			IdLineaContenedor.AllowDBNull = false;
			
			DataColumn IdSysContenedor = dataTable.Columns.Add("IdSysContenedor", typeof(System.Int64));
			IdSysContenedor.AllowDBNull = false;
			
			DataColumn Unidades = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			Unidades.AllowDBNull = false;
			
			DataColumn IdArticulo = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			IdArticulo.AllowDBNull = false;
			
			DataColumn IdUnidadBase = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBase.AllowDBNull = false;
			
			DataColumn Paletizado = dataTable.Columns.Add("Paletizado", typeof(System.Boolean));
			Paletizado.AllowDBNull = false;
			
			// The mappings pair columns by name, so the DataTable column names must match the
			// table columns exactly.
			bulkCopy.ColumnMappings.Add("IdLineaContenedor", "IdLineaContenedor");
			bulkCopy.ColumnMappings.Add("IdSysContenedor", "IdSysContenedor");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("Paletizado", "Paletizado");
		
			// Only entities in the Added state are copied. Modified, deleted or unchanged entities
			// in the same list are skipped without comment. An empty list, or one with no added
			// entities, still makes one WriteToServer call with an empty table.
			foreach (LineaContenedor entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					// The key is taken from the entity, so every added entity must already carry
					// its own IdLineaContenedor.
					row["IdLineaContenedor"] = entity.IdLineaContenedor;
					row["IdSysContenedor"] = entity.IdSysContenedor;
					row["Unidades"] = entity.Unidades;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["Paletizado"] = entity.Paletizado;
					dataTable.Rows.Add(row);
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

			// Only entities still in the Added state are marked unchanged, so the set matches the
			// rows that were copied. This runs only after WriteToServer returns; if the copy
			// throws, every entity keeps its Added state.
			foreach (LineaContenedor entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaContenedor = entity.IdLineaContenedor;
					entity.AcceptChanges();
				}
			}
		}
		#endregion Bulk Insert
		
		#region InsertDataset methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.LineaContenedor object into the datasource using a stored procedure.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaContenedor entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaContenedor", DbType.Int64, entity.IdLineaContenedor);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, entity.IdSysContenedor);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Paletizado", DbType.Boolean, entity.Paletizado);
			TList<LineaTabla> _LineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaContenedor));
			if(_LineaTablaCollection != null)
			{
				foreach (LineaTabla column in _LineaTablaCollection)
				{
					// Custom-field parameters are named "@" plus the field name. The stored
					// procedure must declare a parameter for every configured custom field.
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
			// After an insert the current key becomes the original key, so an Update that follows
			// targets the row just written.
			entity.OriginalIdLineaContenedor = entity.IdLineaContenedor;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The row count from ExecuteNonQuery becomes the result: 0 gives false, any other
			// count gives true.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region UpdateDataset methods
		/// <summary>
		/// 	Updates a row in the DataSource.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaContenedor entity)
		{	SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaContenedor_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaContenedor", DbType.Int64, entity.IdLineaContenedor);
			// The row is found by its original key and the new key is written, so
			// IdLineaContenedor can be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaContenedor", DbType.Int64, entity.OriginalIdLineaContenedor);
			database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, entity.IdSysContenedor);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Paletizado", DbType.Boolean, entity.Paletizado);
			TList<LineaTabla> _LineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaContenedor));
			if(_LineaTablaCollection != null)
			{
				foreach (LineaTabla column in _LineaTablaCollection)
				{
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
			
			// The current key becomes the original key for the next update. The Requested event
			// runs before AcceptChanges, so its handlers still see the entity in its changed
			// state.
			entity.OriginalIdLineaContenedor = entity.IdLineaContenedor;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		///<summary>
		/// Updates an existing Obvobex.Altrix.Model.LineaContenedor object and all it's hierarchy.
		///</summary>
		/// <remarks>
		/// Please use with caution and make sure you understand what you are doing before caling this method.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaContenedor entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region Articulos
			// Related records are saved before the line itself, and each key is copied back from
			// the saved record. The line is then written with whatever key the related save left
			// on that record.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Contenedor
			if (CanDeepSave(entity, "Contenedor|IdSysContenedorSource", deepSaveType, innerList) && entity.IdSysContenedorSource != null)
			{
				DataRepository.ContenedorProvider.Save(transactionManager, entity.IdSysContenedorSource);
				entity.IdSysContenedor = entity.IdSysContenedorSource.IdSysContenedor;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion
			
			//Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			return true;
		}
		
	}
	
	#region LineaContenedorFilterBuilder
		
	///<summary>
	///Class to aid in constructing a 'where' clause for filtering 
	///query results by multiple conditions in strongly typed object format.
	///</summary>
	/// <remarks>
	/// This class hopes to begin to address some of the lack of productivity we fell that some of the
	/// more verbose SqlParameterBuilders produce. 
	/// This class does not prevent the user from creating an invalid where clause,
	/// so care is still required when passing the value of the filters extracted from this object
	/// to the DAL or BLL layer.
	///</remarks>
	[CLSCompliant(true)]
	public class LineaContenedorFilterBuilder : SqlFilterBuilder<LineaContenedorColumn>
	{
	#region Constructors
		///<summary>
		/// Initializes a new instance of the LineaContenedorFilterBuilder class
		/// that is empty.
		///</summary>
		public LineaContenedorFilterBuilder() : base() { }
		///<summary>
		/// Initializes an instance of the LineaContenedorFilterBuilder.
		///</summary>
		/// <param name="ignoreCase">Whether the filters produced from this instance should be case insensitive or not</param>
		public LineaContenedorFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		///<summary>
		/// Initializes an instance of the LineaContenedorFilterBuilder.
		///</summary>
		/// <param name="ignoreCase">Whether the filters produced from this instance should be case insensitive or not</param>
		/// <param name="useAnd">Whether to append the expression to the end of the filters produced from this instance with an 'and' or an 'or'. The default is and.</param>
		public LineaContenedorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	}
	
	#endregion	
}
