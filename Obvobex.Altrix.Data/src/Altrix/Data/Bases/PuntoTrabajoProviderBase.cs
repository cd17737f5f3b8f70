#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PuntoTrabajoProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update, and delete records from the 'PuntoTrabajo' table that live in the Altrix_sub_datos database.
	///</summary>
	public class PuntoTrabajoProviderBase : PuntoTrabajoProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the <see cref="PuntoTrabajoProviderBase"/> class.
		///</summary>
		public PuntoTrabajoProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		
	} // end class
	
	///<summary>
	/// This class is the base class for any <see cref="PuntoTrabajoProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update, and delete records from the 'PuntoTrabajo' table that live in the Altrix_sub_datos database.
	///</summary>
	public class PuntoTrabajoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PuntoTrabajo, Obvobex.Altrix.Model.PuntoTrabajoKey>
	{
		#region Private Variables
		private string _connectionString;
		#endregion

		///<summary>
		/// Initializes a new instance of the <see cref="PuntoTrabajoProviderBaseCore"/> class.
		///</summary>
		public PuntoTrabajoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#region Properties
		/// <summary>
		/// 	Gets or sets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Methods
		/// <summary>
		///		Returns all rows from the 'PuntoTrabajo' table.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PuntoTrabajo objects.</returns>
		public override TList<PuntoTrabajo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuntoTrabajo_Get_List");

			IDataReader reader = null;
			TList<PuntoTrabajo> rows = new TList<PuntoTrabajo>();
			try
			{
				// The requesting event fires before the reader opens, so handlers can still change
				// the command.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, cmd);
				}
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, releasing the connection it holds.
				if ( !(reader == null) )
					reader.Close();
				cmd = null;
			}
			return rows;
		}

		#region Delete Methods
		/// <summary>
		///		Deletes a row from the 'PuntoTrabajo' table.
		/// </summary>
		/// <remarks>
		///		Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idPuntoTrabajo">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, PuntoTrabajoKey key)
		{
			// Deleting by key passes only the IdPuntoTrabajo value, so deletion always matches on
			// the current key.
			return Delete(transactionManager, key.IdPuntoTrabajo);
		}
		
		/// <summary>
		///		Deletes a row from the 'PuntoTrabajo' table.
		/// </summary>
		/// <param name="_idPuntoTrabajo"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.String _idPuntoTrabajo)
		{
			return Delete(null, _idPuntoTrabajo);
		}
		
		/// <summary>
		///		Deletes a row from the 'PuntoTrabajo' table.
		///		All transient method will be calling the master method passing null as the TransactionManager
		/// </summary>
		/// <param name="_idPuntoTrabajo"></param> 
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idPuntoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuntoTrabajo_Delete");
			database.AddInParameter(cmd, "@IdPuntoTrabajo", DbType.String, _idPuntoTrabajo);
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			// Zero affected rows returns false before cmd is cleared; any non-zero count,
			// including more than one, returns true.
			if (results == 0)
			{
				return false;
			}
			cmd = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region Get By Index Functions
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_PuntoTrabajo index.
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>Returns an instance of the <see cref="Entities.PuntoTrabajo"/> class.</returns>
		public override Obvobex.Altrix.Model.PuntoTrabajo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PuntoTrabajoKey key)
		{
			// Get by key relies on GetByIdPuntoTrabajo, so it returns null when no row matches.
			return GetByIdPuntoTrabajo(transactionManager, key.IdPuntoTrabajo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_PuntoTrabajo index.
		/// </summary>
		/// <param name="_idPuntoTrabajo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> class.</returns>
		public Obvobex.Altrix.Model.PuntoTrabajo GetByIdPuntoTrabajo(TransactionManager transactionManager, System.String _idPuntoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuntoTrabajo_GetByIdPuntoTrabajo");
			TList<Obvobex.Altrix.Model.PuntoTrabajo> rows = new TList<Obvobex.Altrix.Model.PuntoTrabajo>();
			database.AddInParameter(cmd, "@IdPuntoTrabajo", DbType.String, _idPuntoTrabajo);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdPuntoTrabajo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdPuntoTrabajo", rows));
			}
			finally
			{
				if ( !(reader == null) )
					reader.Close();
				cmd = null;
			}
			// Exactly one row gives the entity, no row gives null, and more than one row throws,
			// because the lookup is by primary key and duplicates mean the data cannot be trusted
			// as unique.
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
		
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;PuntoTrabajo&gt; From a database DbDataReader.
		/// </summary>
		/// <param name="reader">The reader needs to be opened before coming (reader.IsClosed = false), and will be Closed at the end of this method</param>
		/// <param name="rows">The TList&lt;PuntoTrabajo&gt; that will contain the result set.</param>
		public static TList<PuntoTrabajo> Fill(IDataReader reader, TList<PuntoTrabajo> rows)
		{
			// Fill, Insert and Update all read the same custom-field list, so the stored
			// procedures must accept and return one parameter and column per field.
			TList<LineaTabla> tmpCols = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PuntoTrabajo));
			// List-changed notifications are switched off while rows are added, so binding
			// consumers see one refresh rather than one per row; they are turned back on only if
			// no exception is thrown in between.
			rows.RaiseListChangedEvents = false;
			// fill the object
			while (reader.Read())
			{
				Obvobex.Altrix.Model.PuntoTrabajo c = new Obvobex.Altrix.Model.PuntoTrabajo();
				// Entity events stay suppressed until AcceptChanges has run, so loading the fields
				// is not reported as user edits and the entity ends in an unchanged state.
				c.SuppressEntityEvents = true;
					// Column ordinals come from the PuntoTrabajoColumn enum, which is 1-based, so
					// each value is reduced by one; for example an enum value of 2 reads reader
					// column 1. The result set must keep the enum's column order.
					c.IdPuntoTrabajo = (System.String)reader[((int)PuntoTrabajoColumn.IdPuntoTrabajo - 1)];
					// The original key is recorded so that a later Update can find the row even
					// after IdPuntoTrabajo has been changed in memory.
					c.OriginalIdPuntoTrabajo = c.IdPuntoTrabajo;
					c.NombrePuntoTrabajo = (reader.IsDBNull(((int)PuntoTrabajoColumn.NombrePuntoTrabajo - 1)))?null:(System.String)reader[((int)PuntoTrabajoColumn.NombrePuntoTrabajo - 1)];
					c.DescripcionPuntoTrabajo = (reader.IsDBNull(((int)PuntoTrabajoColumn.DescripcionPuntoTrabajo - 1)))?null:(System.String)reader[((int)PuntoTrabajoColumn.DescripcionPuntoTrabajo - 1)];
					c.ExtensionTelefono = (reader.IsDBNull(((int)PuntoTrabajoColumn.ExtensionTelefono - 1)))?null:(System.String)reader[((int)PuntoTrabajoColumn.ExtensionTelefono - 1)];
                    if( tmpCols != null) {
                    	foreach (LineaTabla col in tmpCols)
						{
							// Custom-field columns are looked up by name, not position, so the
							// stored procedure must return a column named exactly as each field's
							// Campo; a missing one makes GetOrdinal throw. DBNull values are
							// stored as DBNull, not converted to null.
							c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
						}
                    }
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="PuntoTrabajo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PuntoTrabajo entity)
		{
			// read the single record, it should be only one record
			if (!reader.Read()) return;
			entity.IdPuntoTrabajo = (System.String)reader[((int)PuntoTrabajoColumn.IdPuntoTrabajo - 1)];
			// The original key is read by column name here while the current key is read by
			// position, so the result set must have both the expected order and a column named
			// IdPuntoTrabajo.
			entity.OriginalIdPuntoTrabajo = (System.String)reader["IdPuntoTrabajo"];
			entity.NombrePuntoTrabajo = (reader.IsDBNull(((int)PuntoTrabajoColumn.NombrePuntoTrabajo - 1)))?null:(System.String)reader[((int)PuntoTrabajoColumn.NombrePuntoTrabajo - 1)];
			entity.DescripcionPuntoTrabajo = (reader.IsDBNull(((int)PuntoTrabajoColumn.DescripcionPuntoTrabajo - 1)))?null:(System.String)reader[((int)PuntoTrabajoColumn.DescripcionPuntoTrabajo - 1)];
			entity.ExtensionTelefono = (reader.IsDBNull(((int)PuntoTrabajoColumn.ExtensionTelefono - 1)))?null:(System.String)reader[((int)PuntoTrabajoColumn.ExtensionTelefono - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="PuntoTrabajo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PuntoTrabajo entity)
		{
			// Only the first row of the first table is read; an empty table makes this throw
			// rather than leave the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdPuntoTrabajo = (System.String)dataRow["IdPuntoTrabajo"];
			entity.OriginalIdPuntoTrabajo = (System.String)dataRow["IdPuntoTrabajo"];
			entity.NombrePuntoTrabajo = Convert.IsDBNull(dataRow["NombrePuntoTrabajo"]) ? null : (System.String)dataRow["NombrePuntoTrabajo"];
			entity.DescripcionPuntoTrabajo = Convert.IsDBNull(dataRow["DescripcionPuntoTrabajo"]) ? null : (System.String)dataRow["DescripcionPuntoTrabajo"];
			entity.ExtensionTelefono = Convert.IsDBNull(dataRow["ExtensionTelefono"]) ? null : (System.String)dataRow["ExtensionTelefono"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method to load entire entity hierarchy, such as entity with all of its children.
		/// The child Property collections must be of type <see cref="TList&lt;Entity&gt;"/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> object.</param>
		/// <param name="deep">Boolean. true to deep loads the child entity.</param>
		/// <param name="deepLoadType">Includes child joins to the main object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PuntoTrabajo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			//Childs:
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList))
			{
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdPuntoTrabajo(transactionManager, entity.IdPuntoTrabajo);

				// Deep loading of employees runs only when deep is true and at least one employee
				// was found; the employee list itself is always assigned when CanDeepLoad allows
				// it.
				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Empleados>) DataRepository.EmpleadosProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// Child loads are gathered first and run afterwards, so the parent's collections are
			// all set before any grandchild load starts.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region Find By Functions

		/// <summary>
		/// Find rows in the database using a dynamic <see cref="SqlFilterParameterCollection"/>, and a SQL construct for the WHERE and ORDER BY clauses.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects for the WHERE clause.</param>
		/// <param name="orderBy">The SQL construct, to get or set additional sorting and filtering criteria.</param>
		/// <returns>Returns an instance of the <see cref="Entities.PuntoTrabajo"/> class.</returns>
		public override TList<PuntoTrabajo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection Parameters = null;
			// A null filter collection becomes an empty one, which adds no filter parameters to
			// the command.
			if (parameters == null)
				Parameters = new SqlFilterParameterCollection();
			else
				Parameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter parameters and sort clause shape the command text, and each parameter is
			// then bound by name, so names in the collection must match those the builder emits.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuntoTrabajo_Find_Dynamic", typeof(PuntoTrabajoColumn), Parameters, orderBy);
			
			foreach ( SqlFilterParameter p in Parameters )
			{
				database.AddInParameter(cmd, p.Name, p.DbType, p.GetValue());
			}

			TList<PuntoTrabajo> rows = new TList<PuntoTrabajo>();
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if ( !(reader == null) )
					reader.Close();
				cmd = null;
			}
			return rows;
		}
		
		#endregion Find By Functions
		
		#region Insert Methods
		
		/// <summary>
		/// Bulk inserts into the database a collection of entities.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PuntoTrabajo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When an open transaction exists the bulk copy joins its connection and transaction,
			// so the inserted rows commit or roll back with the rest of the work; otherwise it
			// opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransObject = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// invalid rows fail the write instead of being inserted.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTransObject);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, so a large batch may run for up to 6 minutes before failing.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PuntoTrabajo";
			
			#region Create Schema
			DataTable bulkData = new DataTable();
			DataColumn c;
			
			// Create bulkData schema
			c = bulkData.Columns.Add("IdPuntoTrabajo", typeof(System.String));
			c.AllowDBNull = false;
			c = bulkData.Columns.Add("NombrePuntoTrabajo", typeof(System.String));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("DescripcionPuntoTrabajo", typeof(System.String));
			c.AllowDBNull = true;
			c = bulkData.Columns.Add("ExtensionTelefono", typeof(System.String));
			c.AllowDBNull = true;
			#endregion
			
			#region Add Column Mappings
			bulkCopy.ColumnMappings.Add("IdPuntoTrabajo", "IdPuntoTrabajo");
			bulkCopy.ColumnMappings.Add("NombrePuntoTrabajo", "NombrePuntoTrabajo");
			bulkCopy.ColumnMappings.Add("DescripcionPuntoTrabajo", "DescripcionPuntoTrabajo");
			bulkCopy.ColumnMappings.Add("ExtensionTelefono", "ExtensionTelefono");
			#endregion
			
			#region Bulk Copy Data
			foreach (Obvobex.Altrix.Model.PuntoTrabajo entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = bulkData.NewRow();
					dataRow["IdPuntoTrabajo"] = entity.IdPuntoTrabajo;
					dataRow["NombrePuntoTrabajo"] = entity.NombrePuntoTrabajo;
					dataRow["DescripcionPuntoTrabajo"] = entity.DescripcionPuntoTrabajo;
					dataRow["ExtensionTelefono"] = entity.ExtensionTelefono;
					bulkData.Rows.Add(dataRow);
				}
			}
			#endregion

            #region AddTableRows
			// Custom fields are not part of the bulk schema, so rows inserted this way get only
			// the four fixed columns.
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			#endregion
			
			#region Accepting Changes
			
			// Cleanup
			foreach (Obvobex.Altrix.Model.PuntoTrabajo entity in entities)
			{
				// Changes are accepted only after WriteToServer returns, so if the copy throws,
				// the entities stay Added and can be retried.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPuntoTrabajo = entity.IdPuntoTrabajo;
					entity.AcceptChanges();
				}
			}
			#endregion
		}
		
			
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> object using a SQL INSERT/SELECT command.
		/// </summary>
		/// <param name="entity">The <see cref="Entities.PuntoTrabajo"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PuntoTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuntoTrabajo_Insert");

			
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));

			database.AddInParameter(cmd, "@IdPuntoTrabajo", DbType.String, entity.IdPuntoTrabajo);
			database.AddInParameter(cmd, "@NombrePuntoTrabajo", DbType.String, entity.NombrePuntoTrabajo);
			database.AddInParameter(cmd, "@DescripcionPuntoTrabajo", DbType.String, entity.DescripcionPuntoTrabajo);
			database.AddInParameter(cmd, "@ExtensionTelefono", DbType.String, entity.ExtensionTelefono);
			TList<LineaTabla> tmpCols = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PuntoTrabajo));
            if( tmpCols != null) {
            	foreach (LineaTabla col in tmpCols)
 				{
					// Each custom field is sent as a parameter named "@" plus its Campo, typed
					// from IdCampoSource; an entry missing from CustomFields is read with the
					// indexer and may throw.
					database.AddInParameter(cmd, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
            }
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, cmd);
			}
			
			// The original key is set only after the command has run, so later updates target the
			// key that was just written.
			entity.OriginalIdPuntoTrabajo = entity.IdPuntoTrabajo;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));

			return (Convert.ToBoolean(results));
		}
		#endregion 

		#region Update Methods
   
		/// <summary>
		/// Updates an existing row in the 'PuntoTrabajo' table.
		/// </summary>
		/// <param name="entity">The <see cref="Entities.PuntoTrabajo"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PuntoTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PuntoTrabajo_Update");
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

			database.AddInParameter(cmd, "@IdPuntoTrabajo", DbType.String, entity.IdPuntoTrabajo);
			// Both the new and the original key are passed, which lets the stored procedure change
			// the primary key of an existing row.
			database.AddInParameter(cmd, "@OriginalIdPuntoTrabajo", DbType.String, entity.OriginalIdPuntoTrabajo);
			database.AddInParameter(cmd, "@NombrePuntoTrabajo", DbType.String, entity.NombrePuntoTrabajo);
			database.AddInParameter(cmd, "@DescripcionPuntoTrabajo", DbType.String, entity.DescripcionPuntoTrabajo);
			database.AddInParameter(cmd, "@ExtensionTelefono", DbType.String, entity.ExtensionTelefono);
			TList<LineaTabla> tmpCols = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PuntoTrabajo));
            if( tmpCols != null) {
            	foreach (LineaTabla col in tmpCols)
 				{
					database.AddInParameter(cmd, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
            }
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, cmd);
			}
			// The original key moves to the new key after the update, so a second Update in the
			// same session matches the row by its changed key.
			entity.OriginalIdPuntoTrabajo = entity.IdPuntoTrabajo;

			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		 
		}
		
		#endregion
		
		#region DeepSave
		/// <summary>
		/// Deep Save an <see cref="IEntity"/> object and its child entities using repository methods
		/// </summary>
		/// <remarks>
		/// Internally calls different repository methods to update the entire entity hierarchy, such as entity with all of its children.
		/// The child Property collections must be of type <see cref="TList&lt;Entity&gt;"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PuntoTrabajo"/> object.</param>
		/// <param name="deepSaveType">Includes collection property to the hierarchy.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PuntoTrabajo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		if (entity == null) return false;
			
			// A record that is not deleted is saved before its children, so the parent row exists
			// when employees that reference it are written.
			if (!entity.IsDeleted)
			{
				// Save the root object
				Save(transactionManager, entity);
			}
			
			// Peek into the deep session
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
            
			#region List<Empleados>
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList))	
			{
			    // update every entity in the collection
			    foreach (Empleados obj in entity.EmpleadosCollection)
				{
					// An employee whose IdPuntoTrabajoSource is set takes its key from that
					// source; otherwise it is tied to this work point, which keeps children linked
					// after a key change.
					if(obj.IdPuntoTrabajoSource != null)
					{
						obj.IdPuntoTrabajo = obj.IdPuntoTrabajoSource.IdPuntoTrabajo;
					}
					else
					{
						obj.IdPuntoTrabajo = entity.IdPuntoTrabajo;
					}
				}

				// A child deep save also runs when only deletions are pending, so removed
				// employees are deleted even if the list is now empty.
				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Empleados >) DataRepository.EmpleadosProvider.DeepSave,
					new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes,innerList }
					));
				}
			}	
			#endregion 

			
            // Call deep save on the entire object hierarachy
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                pair.Key.DynamicInvoke(pair.Value as object[]);
            }

			
			// A deleted record is removed only after its children have been saved or deleted, so
			// no employee row is left pointing at a missing work point.
			if (entity.IsDeleted)
			{
				// Save the root object
				Save(transactionManager, entity);
			}
			deepHandles = null;

			return true;

		}
		#endregion
		#endregion Methods
	} // end class
	
	///<summary>
	/// This class is used to filter the 'PuntoTrabajo' table.
	///</summary>
	[CLSCompliant(true)]
	public class PuntoTrabajoFilterBuilder : SqlFilterBuilder<PuntoTrabajoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PuntoTrabajoFilterBuilder class.
		/// </summary>
		public PuntoTrabajoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the PuntoTrabajoFilterBuilder class.
		/// </summary>
		public PuntoTrabajoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the PuntoTrabajoFilterBuilder class.
		/// </summary>
		public PuntoTrabajoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	///<summary>
	/// This class is used to filter the 'PuntoTrabajo' table.
	///</summary>
	[CLSCompliant(true)]
	public class PuntoTrabajoParameterBuilder : ParameterizedSqlFilterBuilder<PuntoTrabajoColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PuntoTrabajoParameterBuilder class.
		/// </summary>
		public PuntoTrabajoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the PuntoTrabajoParameterBuilder class.
		/// </summary>
		public PuntoTrabajoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the PuntoTrabajoParameterBuilder class.
		/// </summary>
		public PuntoTrabajoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
} // end namespace
