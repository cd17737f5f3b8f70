using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="PackMedicadoOFProvider"/> that 
	/// represents the Data Access Layer for the <c>PackMedicadoOF</c> object.
	///</summary>
	public class PackMedicadoOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PackMedicadoOF, Obvobex.Altrix.Model.PackMedicadoOFKey>
	{
		private string _connectionString;
		
		///<summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOFProviderBase"/> class.
		///</summary>
		public PackMedicadoOFProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string used to connect to the <see cref="PackMedicadoOFProviderBase"/>.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		///<summary>
		/// Returns all rows from the PackMedicadoOF table that match the criteria 'All Rows'.
		///</summary>
		public override TList<PackMedicadoOF> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoOF_Get_List");
			IDataReader reader = null;
			TList<PackMedicadoOF> rows = new TList<PackMedicadoOF>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				// With a transaction manager the command runs in that transaction; without one it
				// runs on its own connection built from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill
				// throws.
				if ( reader != null ) reader.Close();
				cmd = null;
			}
			
			return rows;
		}
		
		///<summary>
		///	This method wrap the 'PackMedicadoOF_Delete' stored procedure. 
		///</summary>
		/// <remarks>
		/// 	<para>This methods unpack the PrimaryKey object and call the overload method.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.PackMedicadoOFKey"/> key.</param>
		/// <returns>Returns true if a row was deleted.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoOFKey key)
		{
			// Delete and Get by key both split the composite key into its two parts and pass them
			// to the overloads, so a null key throws here.
			return Delete(transactionManager, key.IdOF, key.IdReceta);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idOF">. Primary Key.</param>
		/// <param name="_idReceta">. Primary Key.</param>
		public bool Delete(long _idOF, int _idReceta)
		{
			return Delete(null, _idOF, _idReceta);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOF">. Primary Key.</param>
		/// <param name="_idReceta">. Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, long _idOF, int _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoOF_Delete");
			
				database.AddInParameter(cmd, "@IdOF", DbType.Int64, _idOF);
				database.AddInParameter(cmd, "@IdReceta", DbType.Int32, _idReceta);
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			// A count of zero means no row had both keys and gives false; any other count gives
			// true.
			if (results == 0)
			{
				return false;
			}
			cmd = null;
			return Convert.ToBoolean(results);
		}
		
		///<summary>
		///	This method wrap the 'PackMedicadoOF_GetByIdOFIdReceta' stored procedure. 
		///</summary>
		/// <remarks>
		/// 	<para>This methods unpack the PrimaryKey object and call the overload method.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.PackMedicadoOFKey"/> key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override PackMedicadoOF Get(TransactionManager transactionManager, PackMedicadoOFKey key)
		{
			return GetByIdOFIdReceta(transactionManager, key.IdOF, key.IdReceta);
		}
		
		///<summary>
		///	This method wrap the 'PackMedicadoOF_GetByIdOF' stored procedure. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOF"> A <c>Int64</c> instance.</param>
		/// <returns>A <see cref="TList&lt;PackMedicadoOF&gt;"/> instance.</returns>
		public TList<PackMedicadoOF> GetByIdOF(TransactionManager transactionManager, long _idOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoOF_GetByIdOF");
			
			TList<PackMedicadoOF> rows = new TList<PackMedicadoOF>();

			database.AddInParameter(cmd, "@IdOF", DbType.Int64, _idOF);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOF", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdOF", rows));
			}
			finally
			{			
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		}
		
		///<summary>
		///	This method wrap the 'PackMedicadoOF_GetByIdReceta' stored procedure. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReceta"> A <c>Int32</c> instance.</param>
		/// <returns>A <see cref="TList&lt;PackMedicadoOF&gt;"/> instance.</returns>
		public TList<PackMedicadoOF> GetByIdReceta(TransactionManager transactionManager, int _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoOF_GetByIdReceta");
			
			TList<PackMedicadoOF> rows = new TList<PackMedicadoOF>();

			database.AddInParameter(cmd, "@IdReceta", DbType.Int32, _idReceta);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdReceta", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdReceta", rows));
			}
			finally
			{			
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		}
		
		///<summary>
		///	This method wrap the 'PackMedicadoOF_GetByIdOFIdReceta' stored procedure. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOF">A <c>Int64</c> instance.</param>
		/// <param name="_idReceta">A <c>Int32</c> instance.</param>
		/// <returns>An instance of <see cref="PackMedicadoOF"/> class.</returns>
		public PackMedicadoOF GetByIdOFIdReceta(TransactionManager transactionManager, long _idOF, int _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoOF_GetByIdOFIdReceta");
			
			TList<PackMedicadoOF> rows = new TList<PackMedicadoOF>();
			database.AddInParameter(cmd, "@IdOF", DbType.Int64, _idOF);
			database.AddInParameter(cmd, "@IdReceta", DbType.Int32, _idReceta);
	
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOFIdReceta", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);					
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdOFIdReceta", rows));
			}
			finally
			{	
				if (reader != null) reader.Close();			
				cmd = null;
			}

			// The lookup is by the full composite key, so a second matching row means the data
			// breaks the key rule and is reported as an error rather than quietly picking one.
			if (rows.Count == 1)
			{
				return rows[0];				
			}
			else if (rows.Count == 0)
			{
				// A key that matches nothing gives null, not an exception, so callers must check
				// the result.
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		///<summary>
		/// Fill a TList&lt;PackMedicadoOF&gt; From a DataReader.
		///</summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList&lt;PackMedicadoOF&gt;"/> instance.</returns>
		public static TList<PackMedicadoOF> Fill(IDataReader reader, TList<PackMedicadoOF> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PackMedicadoOF));
			// List change events stay off for the whole loop and are switched on again only after
			// it ends; if Read or a cast throws, the list is left with events disabled.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				PackMedicadoOF c = new PackMedicadoOF();
				c.SuppressEntityEvents = true;
				// Columns are read by position here: the result set must put IdOF first and
				// IdReceta second, and neither may be DBNull or the casts throw.
				c.IdOF = (System.Int64)reader[0];
				// Copying each key into its Original counterpart marks the freshly read key as the
				// one stored in the database, so a later Update can locate the row even if IdOF or
				// IdReceta is changed in memory.
				c.OriginalIdOF = c.IdOF;
				c.IdReceta = (System.Int32)reader[1];
				c.OriginalIdReceta = c.IdReceta;
				if (customFields != null)
				{
					foreach (LineaTabla item in customFields)
					{
						// Every custom field must be present as a column in the result set under
						// its Campo name, otherwise GetOrdinal throws and the whole fill stops.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}		
				// AcceptChanges runs while entity events are still suppressed, so a row comes out
				// of Fill unchanged and no change notifications fire for values that were only
				// loaded.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
				
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PackMedicadoOF"/> object from the <see cref="IDataReader"/>.
		///</summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.PackMedicadoOF"/> object.</param>
		public static void RefreshEntity(IDataReader reader, PackMedicadoOF entity)
		{
			// With no row to read the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdOF = (System.Int64)reader[0];
			// Current values are read by position and originals by name, so column 0 must be IdOF
			// and column 1 IdReceta.
			entity.OriginalIdOF = (System.Int64)reader["IdOF"];
			entity.IdReceta = (System.Int32)reader[1];
			entity.OriginalIdReceta = (System.Int32)reader["IdReceta"];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PackMedicadoOF"/> object from the <see cref="DataSet"/>.
		///</summary>
		/// <param name="dataSet">A <see cref="DataSet"/>instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.PackMedicadoOF"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, PackMedicadoOF entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdOF = (System.Int64)dataRow["IdOF"];
			entity.OriginalIdOF = (System.Int64)dataRow["IdOF"];
			entity.IdReceta = (System.Int32)dataRow["IdReceta"];
			entity.OriginalIdReceta = (System.Int32)dataRow["IdReceta"];
			entity.AcceptChanges();
		}
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Properties in this object. Use the Overload
		/// to exclude child object types you do/don't want loaded when performing the
		/// DeepLoad.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Entity instance</param>
		/// <param name="deep">Boolean. true if Deep Loaded otherwise shallow loaded</param>
		/// <param name="deepLoadType">Type of Deep Load.</param>
		/// <param name="childTypes">Type of child property to exclude when loading.</param>
		/// <param name="innerList">Collection of all objects currently being loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoOF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// Load children of type GPReceta|IdRecetaSource
			if (CanDeepLoad(entity, "GPReceta|IdRecetaSource", deepLoadType, innerList) && entity.IdRecetaSource == null)
			{
				entity.IdRecetaSource = DataRepository.GPRecetaProvider.GetByIdReceta(transactionManager, entity.IdReceta);

				if (deep && entity.IdRecetaSource != null)
				{
					// Children are skipped while the recipe is deep loaded and switched back on
					// afterwards, so the nested load stays at one level for the session.
					innerList.SkipChildren = true;
					DataRepository.GPRecetaProvider.DeepLoad(transactionManager, entity.IdRecetaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			// Load children of type OF|IdOFSource
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) && entity.IdOFSource == null)
			{
				// The order is looked up by this row's IdOF, so IdOF has to be set before DeepLoad
				// is called.
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.IdOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			// Execute the strongly Typed DeepLoad Delegates
			Dictionary<string, KeyValuePair<Delegate, object>> delegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in delegates.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Make sure the delegates are removed before moving forward
			delegates = null;
		}
		#endregion
	
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource that match the parameters.
		/// The table is retreived based on the enumerable <see cref="IFilterParameterCollection"/> using the <c>AND</c> clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Parameters are specified using the <see cref="SqlFilterParameter"/> subclasses.
		/// You can Add <see cref="SqlFilterParameter"/> object to the <see cref="SqlFilterParameterCollection"/>.</param>
		/// <param name="orderBy">Optional column to sort by.</param>
		/// <returns>Returns a <see cref="TList&lt;PackMedicadoOF&gt;"/> class.</returns>
		public override TList<PackMedicadoOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
		
			// A null parameter collection gives an empty filter set, and the dynamic find then
			// returns every row.
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoOF_Find_Dynamic", typeof(PackMedicadoOFColumn), filters, orderBy );
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i];
				// Each filter's Name is used as the parameter name, so it must match a placeholder
				// in the command built from the same filters.
				database.AddInParameter(cmd, filter.Name, filter.DbType, filter.GetValue());
			}
			TList<PackMedicadoOF> rows = new TList<PackMedicadoOF>();
			
			// Indicate this is a query
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{			
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Bulk inserts a collection
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.PackMedicadoOF> entities) 
		{
			SqlBulkCopy bulkcopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// Inside an open transaction the bulk copy reuses that transaction's connection
				// and transaction, so the rows are committed or rolled back together with the rest
				// of the unit of work.
				bulkcopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction the copy opens its own connection from the
				// connection string and commits on its own.
				bulkcopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds: 360 allows six minutes for the whole copy.
			bulkcopy.BulkCopyTimeout = 360;
			bulkcopy.DestinationTableName = "PackMedicadoOF";
			//the name of the table in the database

			DataTable dataTable = new DataTable();
			//our schema
			
			DataColumn column;
			
			column = dataTable.Columns.Add("IdOF", typeof(System.Int64));
			column.AllowDBNull = false;
		
			column = dataTable.Columns.Add("IdReceta", typeof(System.Int32));
			column.AllowDBNull = false;
		
			bulkcopy.ColumnMappings.Add("IdOF", "IdOF");
		
			bulkcopy.ColumnMappings.Add("IdReceta", "IdReceta");

			foreach (Obvobex.Altrix.Model.PackMedicadoOF entity in entities)
			{
				// only insert new rows
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row;
					row = dataTable.NewRow();
			
					row["IdOF"] = entity.IdOF;
					row["IdReceta"] = entity.IdReceta;
					
					dataTable.Rows.Add(row);
				}				
			}

			// The copy runs before any entity is accepted, so if WriteToServer throws, every
			// entity keeps its Added state and can be retried.
			try
			{
				bulkcopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkcopy.Close();
			}
			
			// The second pass relies on the states being unchanged since the first, so it accepts
			// exactly the entities that were copied.
			foreach (Obvobex.Altrix.Model.PackMedicadoOF entity in entities)
			{
				// only accept changes of inserted rows
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdOF = entity.IdOF;
					entity.OriginalIdReceta = entity.IdReceta;
					entity.AcceptChanges();
				}				
			}
		}
		
		/// <summary>
		///	This method wrap the 'PackMedicadoOF_Insert' stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity instance.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoOF_Insert");
	
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			database.AddInParameter(cmd, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(cmd, "@IdReceta", DbType.Int32, entity.IdReceta);

			// Set custom fields.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PackMedicadoOF));
			
			if (customFields != null)
			{
				foreach (LineaTabla item in customFields)
				{
					// Custom field parameters are named "@" plus Campo and must match the
					// procedure's parameter names; each value is read from CustomFields, so the
					// entity must hold an entry for every configured field.
					database.AddInParameter(cmd, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);		
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// After an insert the stored key equals the current key, which lets a following Update
			// find the row.
			entity.OriginalIdOF = entity.IdOF;
			entity.OriginalIdReceta = entity.IdReceta;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Update Methods

		/// <summary>
		///	This method wrap the 'PackMedicadoOF_Update' stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity instance.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoOF entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoOF_Update");
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			database.AddInParameter(cmd, "@IdOF", DbType.Int64, entity.IdOF);
			// The original key values are sent next to the current ones so the procedure can find
			// the row by its old key while writing the new one; a changed IdOF or IdReceta is
			// applied as a key move.
			database.AddInParameter(cmd, "@OriginalIdOF", DbType.Int64, entity.OriginalIdOF);
			database.AddInParameter(cmd, "@IdReceta", DbType.Int32, entity.IdReceta);
			database.AddInParameter(cmd, "@OriginalIdReceta", DbType.Int32, entity.OriginalIdReceta);

			// Set custom fields.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PackMedicadoOF));

			if (customFields != null)
			{
				foreach (LineaTabla item in customFields)
				{
					database.AddInParameter(cmd, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// The originals are brought up to the saved key only after the procedure has run, so
			// the next Update looks for the row under its new key.
			entity.OriginalIdOF = entity.IdOF;
			entity.OriginalIdReceta = entity.IdReceta;
				
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Custom Methods

		/// <summary>
		/// Saves a compositie object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Entity instance.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <param name="innerList">The inner list.</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, PackMedicadoOF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// Save the parent object first
			// Composite Parent Object Type: GPReceta
			if (CanDeepSave(entity, "GPReceta|IdRecetaSource", deepSaveType, innerList) && entity.IdRecetaSource != null)
			{
				DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaSource);
				entity.IdReceta = entity.IdRecetaSource.IdReceta;
			}
			
			// Composite Parent Object Type: OF
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) && entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				entity.IdOF = entity.IdOFSource.IdOF;
			}

			// Save this object
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			// Execute the strongly Typed DeepSave Delegates
			Dictionary<string, KeyValuePair<Delegate, object>> delegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in delegates.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Save this object when it is marked as deleted
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			// Make sure the delegates are removed before moving forward
			delegates = null;

			// True is returned whatever the individual saves did; a failure shows up only as an
			// exception.
			return true;
		}
		
		#endregion

	} // end class
			
	/// <summary>
	/// This class is a strongly typed FilterBuilder for the PackMedicadoOF table.
	/// </summary>
	[CLSCompliantAttribute(true)]
	public class PackMedicadoOFFilterBuilder : SqlFilterBuilder<PackMedicadoOFColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOFFilterBuilder"/> class.
		/// </summary>
		public PackMedicadoOFFilterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOFFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If true is searched case-insensitive.</param>
		public PackMedicadoOFFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOFFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If true is searched case-insensitive.</param>
		/// <param name="useAnd">If true, the filters are applied with a logical AND otherwise a logical OR is used.</param>
		public PackMedicadoOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}

	/// <summary>
	/// This class is a strongly typed ParameterizedSqlFilterBuilder for the PackMedicadoOF table.
	/// The builder implements a pattern where the underlying DataProvider uses parameterized queries that are reused
	/// across multiple calls.
	/// </summary>
	[CLSCompliantAttribute(true)]
	public class PackMedicadoOFParameterBuilder : ParameterizedSqlFilterBuilder<PackMedicadoOFColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOFParameterBuilder"/> class.
		/// </summary>
		public PackMedicadoOFParameterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOFParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If true is searched case-insensitive.</param>
		public PackMedicadoOFParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOFParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If true is searched case-insensitive.</param>
		/// <param name="useAnd">If true, the filters are applied with a logical AND otherwise a logical OR is used.</param>
		public PackMedicadoOFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace
