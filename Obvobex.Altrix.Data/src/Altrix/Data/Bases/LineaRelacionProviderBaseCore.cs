using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaRelacionProviderBase"/> implementation.
	/// It exposes methods that manage & query the underlying datasource in a strongly typed manner.
	///</summary>
	public class LineaRelacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaRelacion, Obvobex.Altrix.Model.LineaRelacionKey>
	{		
		private String _connectionString;

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaRelacionProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LineaRelacionProviderBaseCore(String connectionString)
		{
			_connectionString = connectionString;		
		}

		/// <summary>
		/// Gets or sets the ConnectionString.
		/// </summary>
		/// <Value>Gets or sets the ConnectionString.</Value>
		public String ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Custom Methods
		
		/// <summary>
		/// Returns all rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use this method with caution since it is possible to return a huge amount of data.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>		
		/// <returns>TList&lt;LineaRelacion&gt;</returns>
		public override TList<LineaRelacion> GetAll(TransactionManager transactionManager)
		{					
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_Get_List");
			
			IDataReader reader = null;
			TList<LineaRelacion> rows = new TList<LineaRelacion>();;
			
			try
			{	
				// Create command wrappers
				OnDataRequesting(new CommandEventArgs( commandWrapper, "GetAll", rows));
				
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,commandWrapper);
				}

				// Read all records from IDataReader into TList.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader!= null) {reader.Close();}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		#region Delete Methods	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if the row was successfully deleted.</returns>
		/// <remarks>
		/// 	Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
        public override bool Delete(TransactionManager transactionManager, LineaRelacionKey key)
		{
			 // When the key carries no entity, an empty stamp is sent instead of null, so the
			 // stored procedure always receives a binary value; whether such a delete can match a
			 // row depends on the procedure's stamp comparison.
			 return Delete(transactionManager, key.IdLineaRelacion, (key.Entity == null) ? new byte[0] : key.Entity.IdSysStamp);
		}


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if the row was successfully deleted.</returns>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="_idLineaRelacion">-</param>
		/// <param name="_idSysStamp">. Primary Key.</param>
		public bool Delete(Int32 _idLineaRelacion, Byte[] _idSysStamp)
		{
			return Delete(null, _idLineaRelacion, _idSysStamp);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idLineaRelacion">-</param>
		/// <param name="_idSysStamp">. Primary Key.</param>
		/// <returns>Returns true if the row was successfully deleted.</returns>
		public bool Delete(TransactionManager transactionManager, Int32 _idLineaRelacion, Byte[] _idSysStamp)
		{		
					
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaRelacion", DbType.Int32, _idLineaRelacion);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);

			// Create command wrappers
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager,commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database,commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows is read as a stamp mismatch and raised as a concurrency conflict,
			// even when the row was already gone. Callers therefore never see a false return from
			// this method; it either returns true or throws.
			if( results == 0)
			{
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}

			// This line is reached only when the delete affected at least one row, so the
			// conversion below always yields true.
			commandWrapper = null;		
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="_idLineaTablaPrimaria"></param>
		/// <remarks></remarks>
		/// <returns>TList&lt;LineaRelacion&gt;</returns>
		public TList<LineaRelacion> GetByIdLineaTablaPrimaria(Int32 _idLineaTablaPrimaria)
		{
			return GetByIdLineaTablaPrimaria(null, _idLineaTablaPrimaria);
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaTablaPrimaria"></param>
		/// <remarks></remarks>
		/// <returns>TList&lt;LineaRelacion&gt;</returns>
		public TList<LineaRelacion> GetByIdLineaTablaPrimaria(TransactionManager transactionManager, Int32 _idLineaTablaPrimaria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_GetByIdLineaTablaPrimaria");
			TList<LineaRelacion> dataset = new TList<LineaRelacion>();
			
			database.AddInParameter(commandWrapper, "@IdLineaTablaPrimaria", DbType.Int32, _idLineaTablaPrimaria);			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaTablaPrimaria", dataset));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, dataset);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaTablaPrimaria", dataset));
			}
			finally
			{
				if (reader!=null) {reader.Close();}
				commandWrapper = null;
			}
				
			return dataset;
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="_idLineaTablaForanea"></param>
		/// <remarks></remarks>
		/// <returns>TList&lt;LineaRelacion&gt;</returns>
		public TList<LineaRelacion> GetByIdLineaTablaForanea(Int32 _idLineaTablaForanea)
		{
			return GetByIdLineaTablaForanea(null, _idLineaTablaForanea);
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaTablaForanea"></param>
		/// <remarks></remarks>
		/// <returns>TList&lt;LineaRelacion&gt;</returns>
		public TList<LineaRelacion> GetByIdLineaTablaForanea(TransactionManager transactionManager, Int32 _idLineaTablaForanea)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_GetByIdLineaTablaForanea");
			TList<LineaRelacion> dataset = new TList<LineaRelacion>();
			
			database.AddInParameter(commandWrapper, "@IdLineaTablaForanea", DbType.Int32, _idLineaTablaForanea);			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaTablaForanea", dataset));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, dataset);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaTablaForanea", dataset));
			}
			finally
			{
				if (reader!=null) {reader.Close();}
				commandWrapper = null;
			}
				
			return dataset;
		}
		
		#endregion
		
		#region Get Methods
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An <see cref="LineaRelacion"/> object that matches the specified primary key.</returns>
		/// <remarks></remarks>
		public override LineaRelacion Get(TransactionManager transactionManager, LineaRelacionKey key)
		{
			return GetByIdLineaRelacion(transactionManager,key.IdLineaRelacion);
		}
		
		#endregion
		
		#region GetByIdRelacion

		/// <summary>
		/// 	Retrieves the rows from the DataSource that belong to a relation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	    /// <param name="_idRelacion">Identificador de la relación lógica entre tablas. PROPIEDAD DE APLICACIÓN.</param>
	    /// <returns>A TList&lt;LineaRelacion&gt; with the rows of the specified relation.</returns>
	    /// <remarks></remarks>
		public TList<LineaRelacion> GetByIdRelacion(TransactionManager transactionManager, Int32 _idRelacion)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_GetByIdRelacion");
			TList<LineaRelacion> dataset = new TList<LineaRelacion>();
			
			database.AddInParameter(commandWrapper, "@IdRelacion", DbType.Int32, _idRelacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRelacion", dataset));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader =  Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, dataset);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRelacion", dataset));
			}
			finally
			{
				if (reader!=null) {reader.Close();}
				commandWrapper = null;
			}
				
			return dataset;
		}
		#endregion GetByIdRelacion
		

		#region GetByIdLineaRelacion

		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	    /// <param name="_idLineaRelacion">-</param>
	    /// <returns>An <see cref="LineaRelacion"/> object that matches the specified primary key.</returns>
	    /// <remarks></remarks>
		public LineaRelacion GetByIdLineaRelacion(TransactionManager transactionManager, Int32 _idLineaRelacion)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_GetByIdLineaRelacion");
			TList<LineaRelacion> dataset = new TList<LineaRelacion>();
			
			database.AddInParameter(commandWrapper, "@IdLineaRelacion", DbType.Int32, _idLineaRelacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaRelacion", dataset));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader =  Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, dataset);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaRelacion", dataset));
			}
			finally
			{
				if (reader!=null) {reader.Close();}
				commandWrapper = null;
			}
				
			// The primary-key lookup must yield at most one row: zero rows give null, one row
			// gives the entity, and two or more rows are treated as a data error.
			if(dataset.Count == 1)
				return dataset[0];
			else if(dataset.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion GetByIdLineaRelacion
		
		#region Fill

		/// <summary>
		/// Reads all records of an <see cref="IDataReader"/> into a list of entities.
		/// </summary>
		/// <remarks>
		/// Fills a List&lt;LineaRelacion&gt; with the results of the reader.
		/// </remarks>
		public static TList<LineaRelacion> Fill(IDataReader reader, TList<LineaRelacion> rows)
		{
			// Custom fields are looked up once per fill, not per row. Each one is read by column
			// name, so the result set must contain a column named after every custom field's
			// Campo, or GetOrdinal throws midway through the fill.
			TList<LineaTabla> _lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaRelacion));
			
			// List change notifications are switched off while rows are added in bulk and switched
			// back on after the loop. If a read throws, the loop is left and they stay off on this
			// list.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				LineaRelacion c = new LineaRelacion();
				// Entity events are suppressed while the fields are set, so loading from the
				// reader is not reported as a user edit. AcceptChanges then marks the freshly read
				// entity as unchanged before events are restored.
				c.SuppressEntityEvents = true;
				// The built-in columns are read by position, 0 to 5, so every procedure whose
				// result this method fills must return them in this exact order. The direct casts
				// throw on a database null.
				c.IdLineaRelacion = (System.Int32)reader[0];
				// The original key is recorded so a later Update can find the row even if
				// IdLineaRelacion is changed in memory.
				c.OriginalIdLineaRelacion = c.IdLineaRelacion;
				c.IdRelacion = (System.Int32)reader[1];
				c.IdLineaTablaForanea = (System.Int32)reader[2];
				c.IdLineaTablaPrimaria = (System.Int32)reader[3];
				c.IdSysStamp = (System.Byte[])reader[4];
				c.EsPersonalizado = (System.Boolean)reader[5];
				if (_lineaTablaList != null)
				{
					foreach (LineaTabla _tmpCustomField in _lineaTablaList)
					{
						c.CustomFields[_tmpCustomField.Campo] = reader.GetValue(reader.GetOrdinal(_tmpCustomField.Campo));
					}
				}
				
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		#endregion

		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaRelacion"/> object by reloading the object from the datasource.
		/// </summary>
		/// <remarks>
		/// This function is very similar to the Fill function except for the fact it works against one <see cref="Obvobex.Altrix.Model.LineaRelacion"/> object instead of a List of entities.
		/// </remarks>
		/// <param name="reader">An <see cref="IDataReader"/> to read the values from.</param>
		/// <param name="entity">A <c>LineaRelacion</c> object.</param>
		public static void RefreshEntity(IDataReader reader, LineaRelacion entity)
		{
			// With no row to read, the entity is left untouched; this is not reported as an error.
			if (!reader.Read())
				return;
			
			entity.IdLineaRelacion = (System.Int32)reader[0];
			// The same key column is read once by position and once by name, so the column at
			// index 0 must be named IdLineaRelacion.
			entity.OriginalIdLineaRelacion = (System.Int32)reader["IdLineaRelacion"];
			entity.IdRelacion = (System.Int32)reader[1];
			entity.IdLineaTablaForanea = (System.Int32)reader[2];
			entity.IdLineaTablaPrimaria = (System.Int32)reader[3];
			entity.IdSysStamp = (System.Byte[])reader[4];
			entity.EsPersonalizado = (System.Boolean)reader[5];
			entity.AcceptChanges();
		}
		#endregion

		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaRelacion"/> object by reloading the entity from the datasource.
		/// </summary>
		/// <remarks>
		/// This function is very similar to the Fill function except for the fact it works against one <see cref="Obvobex.Altrix.Model.LineaRelacion"/> object instead of a List of entities.
		/// </remarks>
		/// <param name="dataSet">A <see cref="DataSet"/> instance to use as the source of the refresh.</param>
		/// <param name="entity">A <c>LineaRelacion</c> object.</param>
		public static void RefreshEntity(DataSet dataSet, LineaRelacion entity)
		{
			// Only the first row of the first table is used; an empty data set makes this indexer
			// throw.
			DataRow row = dataSet.Tables[0].Rows[0];

			entity.IdLineaRelacion = (System.Int32)row["IdLineaRelacion"];
			entity.OriginalIdLineaRelacion = (System.Int32)row["IdLineaRelacion"];
			entity.IdRelacion = (System.Int32)row["IdRelacion"];
			entity.IdLineaTablaForanea = (System.Int32)row["IdLineaTablaForanea"];
			entity.IdLineaTablaPrimaria = (System.Int32)row["IdLineaTablaPrimaria"];
			entity.IdSysStamp = (System.Byte[])row["IdSysStamp"];
			entity.EsPersonalizado = (System.Boolean)row["EsPersonalizado"];
			entity.AcceptChanges();		
		}

		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="LineaRelacion"/> object</param>
		/// <param name="deep">Boolean. States if child objects should also be loaded</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">.NET Type of child objects to exclude from loading</param>
		/// <param name="innerList"><see cref="DeepSession"/> object. Used internally to control Deep Load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaRelacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}


			#region LineaRelacionSource	- FK_LineaRelacion_Relacion
			
				
			// Each parent is fetched only when CanDeepLoad allows that property and it is not
			// already loaded, so existing references are never overwritten.
			if (CanDeepLoad(entity, "Relacion|IdRelacionSource", deepLoadType, innerList) && entity.IdRelacionSource == null)
			{
				entity.IdRelacionSource = DataRepository.RelacionProvider.GetByIdRelacion(transactionManager, entity.IdRelacion);

				#region Deep Load Property - Included by Default
				if (deep && entity.IdRelacionSource != null)
					
				{
					// SkipChildren is set around the recursive call and cleared afterwards. If the
					// nested DeepLoad throws, it is not reset, because there is no finally block.
					innerList.SkipChildren = true;
					
					DataRepository.RelacionProvider.DeepLoad(transactionManager, entity.IdRelacionSource, deep, deepLoadType, childTypes, innerList);
					    innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion LineaRelacionSource
			#region LineaTablaPrimariaSource	- FK_LineaRelacion1_LineaTabla
			
				
			if (CanDeepLoad(entity, "LineaTabla|IdLineaTablaPrimariaSource", deepLoadType, innerList) && entity.IdLineaTablaPrimariaSource == null)
			{
				entity.IdLineaTablaPrimariaSource = DataRepository.LineaTablaProvider.GetByIdLineaTabla(transactionManager, entity.IdLineaTablaPrimaria);

				#region Deep Load Property - Included by Default
				if (deep && entity.IdLineaTablaPrimariaSource != null)
					
				{
					innerList.SkipChildren = true;
					
					DataRepository.LineaTablaProvider.DeepLoad(transactionManager, entity.IdLineaTablaPrimariaSource, deep, deepLoadType, childTypes, innerList);
					    innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion LineaTablaPrimariaSource
			#region LineaTablaForaneaSource	- FK_LineaRelacion_LineaTabla
			
				
			if (CanDeepLoad(entity, "LineaTabla|IdLineaTablaForaneaSource", deepLoadType, innerList) && entity.IdLineaTablaForaneaSource == null)
			{
				entity.IdLineaTablaForaneaSource = DataRepository.LineaTablaProvider.GetByIdLineaTabla(transactionManager, entity.IdLineaTablaForanea);

				#region Deep Load Property - Included by Default
				if (deep && entity.IdLineaTablaForaneaSource != null)
					
				{
					innerList.SkipChildren = true;
					
					DataRepository.LineaTablaProvider.DeepLoad(transactionManager, entity.IdLineaTablaForaneaSource, deep, deepLoadType, childTypes, innerList);
					    innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion LineaTablaForaneaSource
		}
		#endregion
		
		#region Find

		/// <summary>
		/// Finds rows in the DataSource. 
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters of the select. Maybe null.</param>
        /// <param name="orderBy">The sql order by clause.Maybe null.</param>
        /// <returns>A TList&lt;LineaRelacion&gt; with the matching rows.</returns>
		public override TList<LineaRelacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
		
			// A null filter collection becomes an empty one, so the loop below and the dynamic
			// command builder always get a collection.
			SqlFilterParameterCollection filterParameters = null;
			if (parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, the filters and the order-by text are passed to the command
			// builder. The parameters it names are then bound here in the same order as the
			// filters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_Find_Dynamic", typeof(LineaRelacionColumn), filterParameters, orderBy);

			// Add parameters collection
			for (int j = 0;  j < filterParameters.Count;  j++)
			{
				SqlFilterParameter filter = (SqlFilterParameter)filterParameters[j];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			TList<LineaRelacion> rows = new TList<LineaRelacion>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
		    try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader =  Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader!=null) {reader.Close();}
				commandWrapper = null;
			}		

			return rows;
		}
		#endregion

		#region BulkInsert

		/// <summary>
		/// Bulk Load the DataSource. Added entities are accepted after being written.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to load.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaRelacion> entities)
		{
			SqlBulkCopy _bulkCopy = null;
			
			//I'm Using the TransactionManager
			if(transactionManager != null && transactionManager.IsOpen)
			{
				
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tranObject = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check table constraints during the bulk load,
				// which it would otherwise skip.
				_bulkCopy = new SqlBulkCopy(conn, 
									System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, 
									tranObject);
			}
			else //I'm NOT using the TransactionManager
			{
				_bulkCopy = new SqlBulkCopy(_connectionString,System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 s, which is 6 minutes, for the whole write.
			_bulkCopy.BulkCopyTimeout = 360;
			_bulkCopy.DestinationTableName = "LineaRelacion";
			
			DataTable table = new DataTable();
			
			DataColumn IdLineaRelacion = table.Columns.Add("IdLineaRelacion", typeof(System.Int32));
			IdLineaRelacion.AllowDBNull = false;
			
			DataColumn IdRelacion = table.Columns.Add("IdRelacion", typeof(System.Int32));
			IdRelacion.AllowDBNull = false;
			
			DataColumn IdLineaTablaForanea = table.Columns.Add("IdLineaTablaForanea", typeof(System.Int32));
			IdLineaTablaForanea.AllowDBNull = false;
			
			DataColumn IdLineaTablaPrimaria = table.Columns.Add("IdLineaTablaPrimaria", typeof(System.Int32));
			IdLineaTablaPrimaria.AllowDBNull = false;
			
			DataColumn IdSysStamp = table.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			IdSysStamp.AllowDBNull = false;
			
			DataColumn EsPersonalizado = table.Columns.Add("EsPersonalizado", typeof(System.Boolean));
			EsPersonalizado.AllowDBNull = false;
			
			// The mappings pair each DataTable column with a destination column of the same name,
			// so column order in the table does not matter. Custom fields are not copied.
			_bulkCopy.ColumnMappings.Add("IdLineaRelacion", "IdLineaRelacion" );
			_bulkCopy.ColumnMappings.Add("IdRelacion", "IdRelacion" );
			_bulkCopy.ColumnMappings.Add("IdLineaTablaForanea", "IdLineaTablaForanea" );
			_bulkCopy.ColumnMappings.Add("IdLineaTablaPrimaria", "IdLineaTablaPrimaria" );
			_bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp" );
			_bulkCopy.ColumnMappings.Add("EsPersonalizado", "EsPersonalizado" );
			
			foreach (LineaRelacion c in entities)
			{
				// Only entities in the Added state are written; unchanged, modified and deleted
				// entities in the list are ignored.
				if(c.EntityState == EntityState.Added)
				{
					
					DataRow row = table.NewRow();
					row["IdLineaRelacion"] = c.IdLineaRelacion;
					row["IdRelacion"] = c.IdRelacion;
					row["IdLineaTablaForanea"] = c.IdLineaTablaForanea;
					row["IdLineaTablaPrimaria"] = c.IdLineaTablaPrimaria;
					row["IdSysStamp"] = c.IdSysStamp;
					row["EsPersonalizado"] = c.EsPersonalizado;
					table.Rows.Add(row);
					
				}
			}
			
			try
			{
				_bulkCopy.WriteToServer(table);
			}
			finally
			{
				_bulkCopy.Close();
			}
			
	        // Changes are accepted only after WriteToServer returns. If the write fails, the
	        // entities stay Added and can be sent again.
	        foreach (LineaRelacion c in entities)
			{
				if(c.EntityState == EntityState.Added)
				{
					c.OriginalIdLineaRelacion = c.IdLineaRelacion;
					c.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.LineaRelacion"/> object to the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaRelacion"/> object to insert.</param>
		/// <remarks>After inserting to the DataSource, the row stamp of the <see cref="Obvobex.Altrix.Model.LineaRelacion"/> object is updated from the output parameter.</remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaRelacion entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_Insert");
			
			// Create command wrappers
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
							
								
			// The key is sent as an input value, so the caller must assign IdLineaRelacion before
			// inserting.
			database.AddInParameter(commandWrapper, "@IdLineaRelacion", DbType.Int32, entity.IdLineaRelacion);
			database.AddInParameter(commandWrapper, "@IdRelacion", DbType.Int32, entity.IdRelacion);
			database.AddInParameter(commandWrapper, "@IdLineaTablaForanea", DbType.Int32, entity.IdLineaTablaForanea);
			database.AddInParameter(commandWrapper, "@IdLineaTablaPrimaria", DbType.Int32, entity.IdLineaTablaPrimaria);
			// The row stamp is produced by the database and returned as 8 bytes; any stamp already
			// on the entity is not sent.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			TList<LineaTabla> _lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaRelacion));
			
			if (_lineaTablaList != null)
			{
				foreach (LineaTabla _tmpCustomField in _lineaTablaList)
				{
					// Each custom field is sent as a parameter named "@" plus its Campo, so the
					// stored procedure must declare a parameter with each such name.
					database.AddInParameter(commandWrapper, "@" + _tmpCustomField.Campo, Utility.GetDbType(_tmpCustomField.IdCampoSource), entity.CustomFields[_tmpCustomField.Campo]);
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
			
			// Output parameters are read only after execution has finished.
			object _result = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			
			entity.IdSysStamp = (System.Byte[])(_result);
			// After an insert, the current key becomes the original key used by later updates.
			entity.OriginalIdLineaRelacion = entity.IdLineaRelacion;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods

		#region Update Methods	

		/// <summary>
		/// Updates a record in the DataSource.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if update successful</returns>
		/// <remarks>You must pass in a valid <see cref="Obvobex.Altrix.Model.LineaRelacion"/> object.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaRelacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaRelacion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaRelacion", DbType.Int32, entity.IdLineaRelacion);
			// The original key lets the procedure find the row even when IdLineaRelacion itself
			// was changed in memory.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaRelacion", DbType.Int32, entity.OriginalIdLineaRelacion);
			database.AddInParameter(commandWrapper, "@IdRelacion", DbType.Int32, entity.IdRelacion);
			database.AddInParameter(commandWrapper, "@IdLineaTablaForanea", DbType.Int32, entity.IdLineaTablaForanea);
			database.AddInParameter(commandWrapper, "@IdLineaTablaPrimaria", DbType.Int32, entity.IdLineaTablaPrimaria);
			// The current stamp is sent for the concurrency check; the new stamp comes back in
			// @ReturnedIdSysStamp.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			TList<LineaTabla> _lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaRelacion));
			
			if (_lineaTablaList != null)
			{
				foreach (LineaTabla _tmpCustomField in _lineaTablaList)
				{
					database.AddInParameter(commandWrapper, "@" + _tmpCustomField.Campo, Utility.GetDbType(_tmpCustomField.IdCampoSource), entity.CustomFields[_tmpCustomField.Campo]);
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
			
			// Zero affected rows means the stamp or original key no longer matched, and this is
			// raised as a concurrency conflict. The entity keeps its old stamp and stays dirty.
			if( results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}			
			// The new stamp must replace the old one, or the next update with this entity would
			// fail the concurrency check.
			entity.IdSysStamp = (System.Byte[])(database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp"));
			entity.OriginalIdLineaRelacion = entity.IdLineaRelacion;
			
			// Unlike Insert, the Requested event fires before AcceptChanges, so handlers still see
			// the entity in its modified state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}

		#endregion Update Methods

		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="LineaRelacion"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.<br/>
		/// </summary>
		/// <remarks>
		/// 	Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="LineaRelacion"/> object</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes">Default DeepSave Behaviour Excludes Child Collections, to explicitly include Child Collections enter the collection Type to include.</param>
		/// <param name="innerList">A list of Type objects to use as a filter to limit the collection types that are deep loaded. For mixed Child Collections.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaRelacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			// save changes in Source object
			#region LineaRelacionSource	- FK_LineaRelacion_Relacion
			if (CanDeepSave(entity, "Relacion|IdRelacionSource", deepSaveType, innerList) && entity.IdRelacionSource != null)
			{
				DataRepository.RelacionProvider.Save(transactionManager, entity.IdRelacionSource);
				entity.IdRelacion = entity.IdRelacionSource.IdRelacion;
			}	
			#endregion
			
			#region LineaTablaPrimariaSource	- FK_LineaRelacion1_LineaTabla
			if (CanDeepSave(entity, "LineaTabla|IdLineaTablaPrimariaSource", deepSaveType, innerList) && entity.IdLineaTablaPrimariaSource != null)
			{
				DataRepository.LineaTablaProvider.Save(transactionManager, entity.IdLineaTablaPrimariaSource);
				entity.IdLineaTablaPrimaria = entity.IdLineaTablaPrimariaSource.IdLineaTabla;
			}	
			#endregion
			
			#region LineaTablaForaneaSource	- FK_LineaRelacion_LineaTabla
			if (CanDeepSave(entity, "LineaTabla|IdLineaTablaForaneaSource", deepSaveType, innerList) && entity.IdLineaTablaForaneaSource != null)
			{
				DataRepository.LineaTablaProvider.Save(transactionManager, entity.IdLineaTablaForaneaSource);
				entity.IdLineaTablaForanea = entity.IdLineaTablaForaneaSource.IdLineaTabla;
			}	
			#endregion
	
			// Save runs in both branches: a row that is not deleted is inserted or updated, and a
			// row marked deleted is removed. Both checks read IsDeleted again, because the first
			// Save can change it.
			if (!entity.IsDeleted)
			{
				//It is possible for the EntityState to be marked Modified or New by one of the deep saves
				//The new item may be marked as deleted
				Save(transactionManager, entity);
			}
			
			if (entity.IsDeleted)
			{
				// Save will Cascade Delete Items Marked for Deletion
				Save(transactionManager, entity);
			}
			
			return true;
		}	
		#endregion
    }
}
