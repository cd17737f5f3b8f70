#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region CosteArticuloProviderBase
	
	///<summary>
	/// This class is the base class for any <see cref="CosteArticuloProviderBase"/> implementation.
	/// It exposes a strongly typed collection of business objects.
	/// </summary>
	public class CosteArticuloProviderBase : CosteArticuloProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="CosteArticuloProviderBase"/> instance.
		///</summary>
		public CosteArticuloProviderBase(string connectionString) : base(connectionString){}	
		#endregion
	} // End Class


	///<summary>
	/// This class is the base class for any <see cref="CosteArticuloProviderBase"/> implementation.
	/// It exposes a strongly typed collection of business objects.
	///</summary>
	public class CosteArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CosteArticulo, Obvobex.Altrix.Model.CosteArticuloKey>
	{	
		#region Private members

		private string _connectionString;
		
		#endregion

		#region Constructors
		///<summary>
		/// Creates a new <see cref="CosteArticuloProviderBaseCore"/> instance.
		///</summary>
		public CosteArticuloProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		
		#region Properties

		/// <summary>
		/// Gets or sets the active database connection ConnectionString (Overrides the default value specified in the Web.config)
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// The value set here overrides the one given to the constructor, and all later calls
			// use it.
			set { _connectionString = value; }
		}

		#endregion

		#region Get/Find Methods
		
		/// <summary>
		/// 	<para>Gets all rows from the data store.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CosteArticulo objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> GetAll(TransactionManager transactionManager)
		{
			// Each call builds a new SqlDatabase from the current connection string, so a change
			// to ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteArticulo_Get_List");
		
			// Create Collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo>();
			   
			// Execute Query
			IDataReader reader = null;
			
			try
			{
				// OnDataRequesting runs before any database access, and OnDataRequested runs only
				// after the rows are filled. A failed read therefore raises only the first event.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					// A transaction manager runs the read on its connection and transaction.
					// Without one, the command runs on its own connection from the connection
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
				// The reader is closed even if Fill or an event handler throws. Otherwise the
				// connection behind it would stay busy.
				if (reader != null)
				{
					reader.Close();
				}
					
				commandWrapper = null;
			}

			return rows;
		} 
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteArticuloKey key)
		{
			// The composite key is split into Ejercicio and IdArticulo, which are the two columns
			// the delete procedure takes.
			return Delete(transactionManager, key.Ejercicio, key.IdArticulo);
		}

		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <remarks>Deletes based on a composite primary key consisting of all columns in the table.</remarks>
		/// <param name="_ejercicio">. Primary Key.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _ejercicio, string _idArticulo)
		{
			return Delete(null, _ejercicio, _idArticulo);
		}
		
		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <remarks>Deletes based on a composite primary key consisting of all columns in the table.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_ejercicio">. Primary Key.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _ejercicio, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteArticulo_Delete");
			
			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, _ejercicio);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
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
			// No affected rows means no row had this key, and false is returned without treating
			// it as an error.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
		
			// Any positive count gives true. Deleting by the full key normally affects one row.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Custom Methods
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="_idArticulo">. Foreign Key.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<CosteArticulo>"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the WHERE criteria in 'IX_CosteArticulo' index.</para>
		/// </summary>
		/// <remarks>This method uses the foreign keys for selecting data.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo">. Foreign Key.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<CosteArticulo>"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteArticulo_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo>();
			
			// This returns the cost rows of one article across all fiscal years. An empty list
			// means there are none.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion

		#region Get By Index Methods
		
		/// <summary>
		/// 	<para>Gets a row from the DataSource based on its primary key.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.CosteArticulo"/> class.</returns>
		public override Obvobex.Altrix.Model.CosteArticulo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteArticuloKey key)
		{
			// Get by key returns null when no row matches, because it relies on
			// GetByEjercicioIdArticulo.
			return GetByEjercicioIdArticulo(transactionManager, key.Ejercicio, key.IdArticulo);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the WHERE criteria in 'PK__CosteArt__72E60ECB747F285E' primary key.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_ejercicio">. Primary Key.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.CosteArticulo"/> class.</returns>
		public Obvobex.Altrix.Model.CosteArticulo GetByEjercicioIdArticulo(TransactionManager transactionManager, int _ejercicio, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteArticulo_GetByEjercicioIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo>();
			
			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, _ejercicio);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioIdArticulo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEjercicioIdArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key is the pair (Ejercicio, IdArticulo). One row is the normal case, and no row
			// returns null rather than throwing. More than one row can only mean the procedure
			// returned duplicates, and that is reported as a DataException.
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
		
		#endregion

		#region Fill Methods

		/// <summary>
		/// Fills a <see cref="TList<CosteArticulo>"/> from a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="reader">The reader used to fill the collection.</param>
		/// <param name="rows">The collection to be filled.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> rows)
		{
			// Custom fields are looked up once per call, not once per row. Each listed Campo must
			// exist as a column in the result set, or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CosteArticulo));
			// List change notifications stay off while the batch loads, so listeners get no event
			// per added row. They are switched back on only after the loop, so an exception part
			// way through leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.CosteArticulo c = new Obvobex.Altrix.Model.CosteArticulo();
				// Entity events are suppressed while the fields are assigned, so loading from the
				// store is not reported as an edit. They are restored only after AcceptChanges
				// marks the entity unchanged.
				c.SuppressEntityEvents = true;

				// Columns are read by position, so the procedure must return Ejercicio,
				// IdArticulo, CosteMateriaPrima, CosteProduccion and CostesIndirectos in that
				// order. A NULL in any of them makes the cast throw, since none is read as
				// nullable.
				c.Ejercicio = (int)reader[0];
				// The original key values are what Update sends as @OriginalEjercicio and
				// @OriginalIdArticulo to find the row. They must match the values just read, or a
				// later key change could not locate the stored row.
				c.OriginalEjercicio = c.Ejercicio;
				
				c.IdArticulo = (string)reader[1];
				c.OriginalIdArticulo = c.IdArticulo;
				
				c.CosteMateriaPrima = (decimal)reader[2];
				
				c.CosteProduccion = (decimal)reader[3];
				
				c.CostesIndirectos = (decimal)reader[4];
				
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla f in customFields)
					{
						((System.Collections.Hashtable)c.CustomFields)[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));		
					}
				}
				
				// AcceptChanges makes the loaded entity count as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CosteArticulo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to be used.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CosteArticulo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CosteArticulo entity)
		{
			// If the reader has no row, the entity is left exactly as it was and no AcceptChanges
			// is made.
			if (!reader.Read()) return;
			
			entity.Ejercicio = (Int32)reader[0];
			// The first key read is by ordinal and the original key by column name. Both refer to
			// the same column only when the procedure returns Ejercicio first and IdArticulo
			// second.
			entity.OriginalEjercicio = (Int32)reader["Ejercicio"];
			entity.IdArticulo = (string)reader[1];
			entity.OriginalIdArticulo = (string)reader["IdArticulo"];
			entity.CosteMateriaPrima = (decimal)reader[2];
			entity.CosteProduccion = (decimal)reader[3];
			entity.CostesIndirectos = (decimal)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CosteArticulo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to be used.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CosteArticulo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CosteArticulo entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws an
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Ejercicio = (int)dataRow["Ejercicio"];
			entity.OriginalEjercicio = (int)dataRow["Ejercicio"];
			entity.IdArticulo = (string)dataRow["IdArticulo"];
			entity.OriginalIdArticulo = (string)dataRow["IdArticulo"];
			entity.CosteMateriaPrima = (decimal)dataRow["CosteMateriaPrima"];
			entity.CosteProduccion = (decimal)dataRow["CosteProduccion"];
			entity.CostesIndirectos = (decimal)dataRow["CostesIndirectos"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child
		/// property collections to N number of levels for the 
		/// business object specified based
		/// on the current mapping of the object to the underlying datasource.
		/// 
		/// For Methods that take a 'DeepLoadType' as a parameter, they use have the following behavior:
		/// If 'INCLUDE', the DeepLoad method will load only properties in the list 
		/// passed in and will skip any properties marked 'EXCLUDE'.
		/// If 'EXCLUDE', the DeepLoad method will skip any items in the list 
		/// passed in and will load all properties marked 'EXCLUDE'.
		/// 
		/// Raises the following Events:
		/// 
		///		OnDeepLoad The main DeepLoad Entry point.
		///		OnCanDeepLoad On Deep Load Filter Criteria.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CosteArticulo object for which related entities based on the mapping will be loaded</param>
		/// <param name="deep">Boolean. True - Do a Deep Load on Child Objects on the Current Entity Type.</param>
		/// <param name="deepLoadType">Enumeration to indicate to include or exclude types.</param>
		/// <param name="childTypes">System.Type array of the Types to Load.</param>
		/// <param name="innerList">A 'Hashtable' of child Types that allready have been loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteArticulo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			#region IdArticuloSource
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
			
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set during the nested load and cleared afterwards. If the
					// nested DeepLoad throws, the flag stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> values = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach( System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in values.Values )
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			values = null;
				
		}
		
		#endregion

		#region Find
		
		/// <summary>
		/// Find rows in the database that match the parameters specified in
		/// <see cref="IFilterParameterCollection"/> and sorting information passed in
		/// orderBy. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Specifies the filter <see cref="IFilterParameterCollection"/> to use to filter data returned. Filter format based on WHERE clause, but with out the WHERE statement itself. </param>
		/// <param name="orderBy">Specifies the sorting information to use to sort data returned.  Sort format based on ORDER BY clause, but with out the ORDER BY statement itself. </param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<CosteArticulo>"/>.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Validate parameters can be null
			SqlFilterParameterCollection filterParameters = null;
			// A null filter becomes an empty parameter collection, so the dynamic query then runs
			// with no conditions.
			if (parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The filter and the ORDER BY text are built into the command from the
			// CosteArticuloColumn names. Only the filter values are passed as parameters below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteArticulo_Find_Dynamic", typeof(CosteArticuloColumn), filterParameters, orderBy);

			// Every filter parameter is added under its own name and type. The names must match
			// the placeholders that the command wrapper wrote into the filter text.
			foreach(SqlFilterParameter p in filterParameters)								
			{
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());								
			}				

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo>();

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
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}

			finally
			{
				if (reader != null) reader.Close();

				reader = null;
				commandWrapper = null;
			}
					
			return rows;
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.CosteArticulo object using a bulk insert. Note: Caller is responsible for setting
		///		entity as clean or calling AcceptChanges(). This method requires SQL Server 2005 or later.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Obvobex.Altrix.Model.CosteArticulo object to inserts.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteArticulo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager means the bulk copy has to run on its own connection and
			// transaction. Otherwise the copied rows would not commit or roll back together with
			// the caller's other work. Without one, SqlBulkCopy opens its own connection from the
			// connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// such as the key on (Ejercicio, IdArticulo). A duplicate key therefore fails the
				// WriteToServer call.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints); 
			}
			
			// BulkCopyTimeout is in seconds, so 360 gives a single batch six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CosteArticulo";

			System.Data.DataTable dataTable = new System.Data.DataTable();
			DataColumn dataColumn;
			
			// declare Ejercicio column
			dataColumn = dataTable.Columns.Add("Ejercicio", typeof(System.Int32));
			dataColumn.AllowDBNull = false;

			// declare IdArticulo column
			dataColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			dataColumn.AllowDBNull = false;

			// declare CosteMateriaPrima column
			dataColumn = dataTable.Columns.Add("CosteMateriaPrima", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;

			// declare CosteProduccion column
			dataColumn = dataTable.Columns.Add("CosteProduccion", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;

			// declare CostesIndirectos column
			dataColumn = dataTable.Columns.Add("CostesIndirectos", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;

			// Set the order of the dataTable columns to match the destination table

			bulkCopy.ColumnMappings.Add("Ejercicio", "Ejercicio");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("CosteMateriaPrima", "CosteMateriaPrima");
			bulkCopy.ColumnMappings.Add("CosteProduccion", "CosteProduccion");
			bulkCopy.ColumnMappings.Add("CostesIndirectos", "CostesIndirectos");

			foreach (Obvobex.Altrix.Model.CosteArticulo entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// same list are ignored here and keep their state.
				if(entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = dataTable.NewRow();
					row["Ejercicio"] = entity.Ejercicio;
					row["IdArticulo"] = entity.IdArticulo;
					row["CosteMateriaPrima"] = entity.CosteMateriaPrima;
					row["CosteProduccion"] = entity.CosteProduccion;
					row["CostesIndirectos"] = entity.CostesIndirectos;
					dataTable.Rows.Add(row);
				}
			}
			
			
			// If WriteToServer throws, the loop below never runs, so no entity is marked clean and
			// the whole list can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after a successful copy, and only for the rows that were
			// sent. Testing the Added state again picks exactly the rows that were written above.
			foreach (Obvobex.Altrix.Model.CosteArticulo entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalEjercicio = entity.Ejercicio;
					entity.OriginalIdArticulo = entity.IdArticulo;
					entity.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.CosteArticulo object. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CosteArticulo object to insert.</param>
		/// <remarks>
		/// Usage Examples:
		/// <code>
		/// Obvobex.Altrix.Model.CosteArticulo entity = new Obvobex.Altrix.Model.CosteArticulo();
		/// <br />
		/// // Set the properties of the entity
		/// <br />
		/// DataRepository.CosteArticuloProvider.Insert(entity);
		/// </code>
		/// </remarks>
		///<returns>Returns true if operation is successful, otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteArticulo_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, entity.Ejercicio);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@CosteMateriaPrima", DbType.Currency, entity.CosteMateriaPrima);
			database.AddInParameter(commandWrapper, "@CosteProduccion", DbType.Currency, entity.CosteProduccion);
			database.AddInParameter(commandWrapper, "@CostesIndirectos", DbType.Currency, entity.CostesIndirectos);
			// Each custom field is sent as an extra parameter named "@" plus Campo. For example, a
			// Campo of Nota becomes @Nota. The stored procedure has to declare a parameter with
			// each such name.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CosteArticulo));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla f in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), ((System.Collections.Hashtable)entity.CustomFields)[f.Campo]);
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
			// The original key is set to the current key only after the command has run. A later
			// Update then finds the row by the key it was inserted with.
			entity.OriginalEjercicio = entity.Ejercicio;
			entity.OriginalIdArticulo = entity.IdArticulo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// ExecuteNonQuery returns the number of affected rows, so any nonzero count gives
			// true. If the procedure turns off row counts it returns -1, and that also gives true.
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource with the values inside a Obvobex.Altrix.Model.CosteArticulo object.
		///		Use the <see cref="Obvobex.Altrix.Model.CosteArticulo._original_values"/> of the entity to update it to it's original values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CosteArticulo object to Update.</param>
		/// <returns>Returns true if operation is successful, otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CosteArticulo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@Ejercicio", DbType.Int32, entity.Ejercicio);
			// Both the new key and the original key are sent, so the procedure can find the row by
			// its old key and change the key columns in the same call.
			database.AddInParameter(commandWrapper, "@OriginalEjercicio", DbType.Int32, entity.OriginalEjercicio);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@OriginalIdArticulo", DbType.String, entity.OriginalIdArticulo);
			database.AddInParameter(commandWrapper, "@CosteMateriaPrima", DbType.Currency, entity.CosteMateriaPrima);
			database.AddInParameter(commandWrapper, "@CosteProduccion", DbType.Currency, entity.CosteProduccion);
			database.AddInParameter(commandWrapper, "@CostesIndirectos", DbType.Currency, entity.CostesIndirectos);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CosteArticulo));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla f in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), ((System.Collections.Hashtable)entity.CustomFields)[f.Campo]);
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
			
			// Once the key change is stored, the current key becomes the original key, so a second
			// Update finds the row under its new key.
			entity.OriginalEjercicio = entity.Ejercicio;
			entity.OriginalIdArticulo = entity.IdArticulo;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.CosteArticulo object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child
		/// property collections to N number of levels for the 
		/// business object specified based
		/// on the current mapping of the object to the underlying datasource.
		/// 
		/// For Methods that take a 'DeepSaveType' as a parameter, they use have the following behavior:
		/// If 'INCLUDE', the DeepSave method will do an insert or update 
		/// to only the properties in the list passed in and will skip any properties marked 'EXCLUDE'.
		/// If 'EXCLUDE', the DeepSave method will not do an insert or update
		/// for any items in the list passed in and will save all properties marked 'EXCLUDE'.
		/// 
		/// Raises the following Events:
		/// 
		///		OnDeepSave The main DeepSave Entry point.
		///		OnCanDeepSave To Filter the Deep Load Options.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CosteArticulo object for which related entities will be saved.</param>
		/// <param name="deepSaveType">Enumeration to indicate to include or exclude types.</param>
		/// <param name="childTypes">System.Type array of the Types to include or exclude.</param>
		/// <param name="innerList">A 'Hashtable' of child Types that allready have been saved.</param>
		///<returns>Returns true if operation is successful, otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CosteArticulo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region IdArticuloSource
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			// Save Root Entity through Insert/Update/Delete
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); 	
						
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> values = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach( System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in values.Values )
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			// Save Root Entity through Delete
			if (entity.IsDeleted)
				this.Save(transactionManager, entity); 	
			// acceptchanges is called from within the Save call

			values = null;
			return true;
		}
		
		#endregion
	} // end class
	#endregion
} // end namespace
