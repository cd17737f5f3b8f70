#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TitulacionProviderBase"/> implementation.
	/// It exposes methods to retrieve (select) and persist (insert, update, delete) <see cref="Obvobex.Altrix.Model.Titulacion"/> objects using
	/// stored procedures. It's usually never necessary to directly use or override this class unless 
	/// there's need to change the underlying stored procedures or modify other intrinsic 
	/// behavior. 
	///</summary>
	public class TitulacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Titulacion, Obvobex.Altrix.Model.TitulacionKey>
	{	
		#region Constructors
		/// <summary>
		/// Stays null until the constructor runs. Every data call builds a fresh SqlDatabase from
		/// this value, so a later change through ConnectionString affects only calls made after it.
		/// </summary>
		private string _connectionString = null; 
		
		/// <summary>
		///		Initializes a new instance of the <see cref="TitulacionProviderBaseCore"/> class.
		/// </summary>
		public TitulacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion Constructors

		#region Properties
		
		///<summary>
		///	Gets or sets the ConnectionString in use for this provider.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion Properties

		#region Get Methods

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Titulacion objects.</returns>
		public override TList<Titulacion> GetAll(TransactionManager transactionManager)
		{			
			// A new SqlDatabase is built per call, so no connection state is kept on the provider
			// between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Titulacion_Get_List");
						
			IDataReader reader = null;
						
			TList<Titulacion> tmp = new TList<Titulacion>();
			try
			{
				 // The event fires before execution, so handlers see the command and the
				 // still-empty list.
				 OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			
				// With a transaction manager, the command runs on that manager's connection and
				// transaction. Without one, it runs standalone against the connection string.
				if (transactionManager != null)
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
				// The reader is closed even if Fill or the event handler throws. A null reader
				// means execution itself failed.
				if (reader!= null)
				{
					reader.Close();
				}

				commandWrapper = null;
			}
					
			return tmp;						
		}
		
		#endregion
		
		#region Delete Methods	
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TitulacionKey key)
		{
			// Only IdTitulacion is taken from the key, so a null key throws here before any
			// database work.
			return Delete(transactionManager, key.IdTitulacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTitulacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idTitulacion)
		{
			return Delete(null, _idTitulacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTitulacion">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idTitulacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Titulacion_Delete");
						
			// The key is sent as DbType.String, which matches the string primary key.
			database.AddInParameter(commandWrapper, "@IdTitulacion", DbType.String, _idTitulacion);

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
			
			// Returning early when no row was affected skips clearing commandWrapper, which has no
			// effect on the result.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;

			// Any nonzero affected-row count converts to true.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Get By Index Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the key of type Obvobex.Altrix.Model.TitulacionKey.
		/// </summary>
		/// <param name="key">Type <see cref="Obvobex.Altrix.Model.TitulacionKey"/> - The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Titulacion"/>.</returns>
		public override Titulacion Get(TransactionManager transactionManager, TitulacionKey key)
		{
			return GetByIdTitulacion(transactionManager, key.IdTitulacion);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key.
		/// </summary>
		/// <param name="_idTitulacion">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Titulacion"/>.</returns>
		public Obvobex.Altrix.Model.Titulacion GetByIdTitulacion(TransactionManager transactionManager, System.String _idTitulacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Titulacion_GetByIdTitulacion");
						
			TList<Titulacion> tmp = new TList<Titulacion>();
			// The parameter is added before OnDataRequesting, so handlers already see the key
			// value.
			database.AddInParameter(commandWrapper, "@IdTitulacion", DbType.String, _idTitulacion);
			 OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTitulacion", tmp));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTitulacion", tmp));
			}
			finally
			{
				if (reader!= null)
				{
					reader.Close();
				}

				commandWrapper = null;
			}
									
			// The primary key should yield at most one row. No row returns null rather than
			// throwing, and more than one row is treated as a data error.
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
		
		#region Fill DataReader
		/// <summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.TList"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"> <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows"><see cref="Obvobex.Altrix.Model.TList"/> to fill.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList"/> filled with the <see cref="IDataReader"/>.</returns>
		public static TList<Titulacion> Fill(IDataReader reader, TList<Titulacion> rows)
		{
			// Custom fields are looked up once per fill, not once per row. A null result means the
			// entity has no custom fields.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Titulacion));

			// List-changed notifications are turned off while rows are added in bulk and turned
			// back on at the end. If Read or a cast throws, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read()) 
			{
				Titulacion c = new Titulacion();
				// Entity events are suppressed while properties are set from the database, so
				// loading does not look like user edits.
				c.SuppressEntityEvents = true;

				// Column 0 is cast directly, so a DBNull there throws InvalidCastException. Only
				// column 1 is checked for null.
				c.IdTitulacion = (System.String)reader[0];
				// The loaded key is kept as the original so that a later Update can find the row
				// even after IdTitulacion is changed.
				c.OriginalIdTitulacion = c.IdTitulacion;
				c.Titulacion = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				if (customFields != null)
				{
					 foreach (LineaTabla lineaTabla in customFields)
					 {
						 // Each custom field is read by column name. If the result set lacks a
						 // column named by Campo, GetOrdinal throws, and the whole fill fails.
						 c.CustomFields[lineaTabla.Campo]=reader.GetValue( reader.GetOrdinal( lineaTabla.Campo)); 
					 }
				}

				// AcceptChanges runs after all fields, custom ones included, are set, so a freshly
				// loaded entity counts as unchanged.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		#endregion
		#region Refresh
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Titulacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"> <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Titulacion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Titulacion entity)
		{
			// An empty reader leaves the entity untouched, with no error.
			if (!reader.Read())
				return;
			

			entity.IdTitulacion =  (System.String)reader[0];
			// The original key is read by column name here, while IdTitulacion comes from ordinal
			// 0. Both must refer to the same column.
			entity.OriginalIdTitulacion = (System.String)reader["IdTitulacion"];
			entity.Titulacion = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.AcceptChanges();
		}

		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Titulacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Titulacion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Titulacion entity)
		{
			// Only the first row of the first table is used. An empty table throws here instead of
			// returning silently as the reader overload does.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTitulacion = (System.String)dataRow["IdTitulacion"];
			entity.OriginalIdTitulacion = (System.String)dataRow["IdTitulacion"];
			entity.Titulacion = Convert.IsDBNull(dataRow["Titulacion"]) ? null : (System.String)dataRow["Titulacion"];
			entity.AcceptChanges();
		}
		#endregion

        #region DeepLoad Methods

		///<summary>
		///  Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///  property collections only N Level Deep based on the <see cref="DeepLoadType"/>. 
		///</summary>
		///<remarks>
		///	Use this method to load the child property collections in the <see cref="IEntity"/> object.
		///	Note that child property collections will not be cleared on each load.
		///</remarks>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.Titulacion"/> object to load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Titulacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region List<T> Properties

			// Child loads are collected first and run after this level is filled. The dictionary
			// key allows only one entry per collection name.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			// CanDeepLoad Custom Rule
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList))
			{
				// The child collection is replaced by a fresh query result for the current
				// IdTitulacion.
				entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdTitulacion(transactionManager, entity.IdTitulacion);

				// Recursion into employees happens only when deep is set and at least one employee
				// was found.
				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Empleados >) DataRepository.EmpleadosProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
	
			#endregion List<T> Properties

			#region Deep Load Delegates
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				// The argument array must match the DeepLoadHandle signature in order and type.
				// DynamicInvoke checks this only at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion Deep Load Delegates

			deepHandles = null;
		}
		
		#endregion
		#region Find Methods
		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters passed. 
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/>  that represents the parameters to use in the Where clause.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Titulacion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Titulacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;

			// A null filter becomes an empty parameter collection, so the dynamic search runs with
			// no conditions.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Titulacion_Find_Dynamic", typeof(TitulacionColumn), sqlParams, orderBy);

			// Every filter parameter built into the command text gets a matching input parameter
			// with the same name.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				var param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Titulacion> tmp = new Obvobex.Altrix.Model.TList<Titulacion>();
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
				if (reader!= null)
				{
					reader.Close();
				}

				commandWrapper = null;
			}
									
			return tmp;
		}
		
		#endregion

		#region BulkInsert
		/// <summary>
		/// 	Bulk Inserts all 
		/// </summary>
		/// <param name="entities">A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.Titulacion"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Titulacion> entities)
		{
			SqlBulkCopy sbc = null;
			
			// Bulk copy joins the caller's transaction only when the manager is open. Otherwise it
			// opens its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				var conn = transactionManager.TransactionObject.Connection as SqlConnection;
				var tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints, which bulk copy
				// would skip by default.
				sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else 
			{
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is given in seconds.
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = "Titulacion";
			DataTable dt = new DataTable();
			DataColumn column;
			
			column = dt.Columns.Add("IdTitulacion", typeof(System.String));
			column.AllowDBNull = false;
			column = dt.Columns.Add("Titulacion", typeof(System.String));
			column.AllowDBNull = true;

			// Columns are mapped by name, so column order in the DataTable does not matter. Custom
			// fields are not copied.
			sbc.ColumnMappings.Add("IdTitulacion", "IdTitulacion");
			sbc.ColumnMappings.Add("Titulacion", "Titulacion");
		
			foreach (Titulacion entity in entities)
			{				
				// Only entities marked Added are copied. Unchanged, modified and deleted entities
				// in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();

					row["IdTitulacion"] = entity.IdTitulacion;
					row["Titulacion"] = entity.Titulacion;

					dt.Rows.Add(row);
				}
			}

			try
			{
				sbc.WriteToServer(dt);
			}
			finally
			{
				sbc.Close();
			}
			

			// Entity states are reset only after WriteToServer returns. If the copy throws, the
			// entities stay Added and can be retried.
			foreach (Titulacion entity in entities)
			{				
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTitulacion = entity.IdTitulacion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Titulacion object using a stored procedure.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Titulacion"/> object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Titulacion entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Titulacion_Insert");
						
			// This event fires before any parameter is added, unlike GetByIdTitulacion, so
			// handlers see a command without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));			
			
			database.AddInParameter(commandWrapper, "@IdTitulacion", DbType.String, entity.IdTitulacion);
			database.AddInParameter(commandWrapper, "@Titulacion", DbType.String, entity.Titulacion);
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Titulacion));
			if (lineaTablaCollection != null) {
				
				 foreach (LineaTabla lineaTabla in lineaTablaCollection)
				 {
						// Each custom field becomes a parameter named "@" plus the field name. The
						// stored procedure must declare a parameter of that exact name for every
						// custom field.
						database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource)  ,entity.CustomFields[lineaTabla.Campo]);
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
			
			// The original key and change state are updated even when no row was affected, and the
			// boolean result is the only signal of that case.
			entity.OriginalIdTitulacion = entity.IdTitulacion;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.Titulacion object using a stored procedure.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Titulacion"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Titulacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Titulacion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTitulacion", DbType.String, entity.IdTitulacion);
			// Both the new key and the original key are sent, so the procedure can locate the row
			// by its old key while the key itself changes.
			database.AddInParameter(commandWrapper, "@OriginalIdTitulacion", DbType.String, entity.OriginalIdTitulacion);
			database.AddInParameter(commandWrapper, "@Titulacion", DbType.String, entity.Titulacion);
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Titulacion));
			if (lineaTablaCollection != null) {
				
				 foreach (LineaTabla lineaTabla in lineaTablaCollection)
				 {
						database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource)  ,entity.CustomFields[lineaTabla.Campo]);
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
			
			// After the update, the current key becomes the reference for the next Update.
			entity.OriginalIdTitulacion = entity.IdTitulacion;

			// Handlers here still see the entity in its modified state, because AcceptChanges runs
			// after this event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Titulacion object with criteria based of a child 
		/// property collections only N Level Deep based on DeepSaveType. 
		/// </summary>	
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Titulacion object to deep Save.  Cannot be null.</param>
		/// <param name="deepSaveType">A Obvobex.Altrix.Data.DeepSaveType that is one of the Obvobex.Altrix.Data.DeepSaveType enumeration values.
		/// Use this method to save the child property collections in the property.
		///</param>
		/// <returns>
		///<c>true</c> if the Obvobex.Altrix.Model.Titulacion object succeeds; otherwise, <c>false</c>.
		///</returns>
		public override bool DeepSave(TransactionManager transactionManager, Titulacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			// A live parent is saved before its children, so new children can reference a row that
			// already exists.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			#region List<T> Properties
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			// CanDeepSave Custom Rule
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Empleados child in entity.EmpleadosCollection)
				{
					// A child with a linked source takes its key from that source. Otherwise it
					// takes the parent's key, which after an insert is the final value.
					if(child.IdTitulacionSource != null)
					{
						child.IdTitulacion = child.IdTitulacionSource.IdTitulacion;
					}
					else
					{
						child.IdTitulacion = entity.IdTitulacion;
					}

				}
				
				// Deleted items are counted too, so removals are saved even when the collection is
				// now empty.
				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpleadosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Empleados >) DataRepository.EmpleadosProvider.DeepSave,
					new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			
			#region Fire Deep Save Deegates

			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			#endregion			

			// A deleted parent is saved last, after its children have been saved or removed, so
			// child rows do not block the delete.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
	
			deepHandles = null;

			return true;
		}
		#endregion	
	} // end class
	
	#region TitulacionFilterBuilder

	/// <summary>
	/// Represents a filter to be used in a query to filter the results the query returns.
	/// Currently only works with SQL data sources.
	/// </summary>
	[CLSCompliant(true)]
	public class TitulacionFilterBuilder : SqlFilterBuilder<TitulacionColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TitulacionFilterBuilder"/> class.
		/// </summary>
		public TitulacionFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TitulacionFilterBuilder"/> class.
		/// </summary>
		public TitulacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TitulacionFilterBuilder"/> class.
		/// </summary>
		public TitulacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion

	#region TitulacionParameterBuilder
	
	/// <summary>
	/// Represents a parameterized filter to be used in a query to filter the results the query returns.
	/// Currently only works with SQL data sources.
	/// </summary>
	[CLSCompliant(true)]
	public class TitulacionParameterBuilder : ParameterizedSqlFilterBuilder<TitulacionColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TitulacionParameterBuilder"/> class.
		/// </summary>
		public TitulacionParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TitulacionParameterBuilder"/> class.
		/// </summary>
		public TitulacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TitulacionParameterBuilder"/> class.
		/// </summary>
		public TitulacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
}
