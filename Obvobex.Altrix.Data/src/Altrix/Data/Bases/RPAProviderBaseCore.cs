#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="RPAProvider"/> that represents 
	/// the Provider for the <see cref="RPA"/> class.
	///</summary>
	public class RPAProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.RPA, Obvobex.Altrix.Model.RPAKey>
	{
		#region Declarations
		
		/// <summary>
		/// This connection string is used for every command and bulk copy that is not given an open
		/// transaction.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
		#region Constructors

        /// <summary>
        /// Creates a new <see cref="RPAProviderBaseCore"/> instance.
        /// </summary>
        /// <param name="connectionString">Connection string</param>
        public RPAProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }

		#endregion

        /// <summary>
        /// Gets or sets the connection string associated with this Provider Object.
        /// </summary>
        /// <value>The connection string.</value>
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                _connectionString = value;
            }
        }
		
		#region Methods

		#region GetAll

		/// <summary>
		///	Lets you retrieve all records of the RPA table.
		/// </summary> 
		/// <returns>Returns a typed collection of RPA objects.</returns>
		/// <remarks>Operations that return lists of objects should always return all records.</remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RPA_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA>();
			
			try
            {
				// Listeners are told before the command runs and again after the rows have been
				// filled. If the read throws, the second notice is not sent.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// Use transaction if there is one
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
				// The reader is closed in finally, so an exception thrown while filling still
				// releases it.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete
		
		/// <summary>
		///	Deletes a row from the RPA table.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RPAKey key)
		{
			// The composite key is reduced to its single IdRPA part.
			return Delete(transactionManager, key.IdRPA);
		}
		
		/// <summary>
		///		Deletes a row from the RPA table.
		/// </summary>
		/// <param name="_idRPA">Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idRPA)
		{
			// A null transaction manager makes the command run on its own connection from the
			// connection string.
			return Delete(null, _idRPA);
		}
		
		/// <summary>
		///		Deletes a row from the RPA table.
		/// </summary>
		/// <param name="_idRPA">Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idRPA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RPA_Delete");
			
			database.AddInParameter(commandWrapper, "@IdRPA", System.Data.DbType.Int64, _idRPA);
			// Unlike the readers, this call has no try/finally. An exception skips the completion
			// notice.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;

			// Use transaction if there is one
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);			
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
            // An affected-row count of zero means no row had this key, and the method returns
            // false instead of throwing.
            if (results == 0) return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get byIdRPA
		
		/// <summary>
		/// 	Gets a row from the RPA table using the 'RPA_IX_IdRPA' unique index.
		/// </summary>
		/// <param name="key"> Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.RPA Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RPAKey key)
		{
			return GetByIdRPA(transactionManager, key.IdRPA);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'RPA_IX_IdRPA' unique index.
		/// </summary>
		/// <param name="_idRPA"> Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.RPA GetByIdRPA(TransactionManager transactionManager, long _idRPA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RPA_GetByIdRPA");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA>();
			
			database.AddInParameter(commandWrapper, "@IdRPA", System.Data.DbType.Int64, _idRPA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRPA", rows));
            IDataReader reader = null;
            try
            {
				// Use transaction if supplied
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill collection
				Fill(reader, rows);
 				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRPA", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			// The procedure is expected to return at most one row. No row gives null, and more
			// than one row is treated as a data error.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;

            throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Get By RPA
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'RPA_IX_RPA' unique index.
		/// </summary>
		/// <param name="_rPA">The RPA code.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.RPA GetByRPA(TransactionManager transactionManager, string _rPA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RPA_GetByRPA");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA>();
			
			database.AddInParameter(commandWrapper, "@RPA", System.Data.DbType.String, _rPA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByRPA", rows));
            IDataReader reader = null;
            try
            {
				// Use transaction if supplied
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill collection
				Fill(reader, rows);
 				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByRPA", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			// The RPA code is looked up through a unique index, so one row, none (null) or more
			// than one (exception) are the possible results.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;

            throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion

		#region Fill

		/// <summary>
		/// Fills a collection of RPA objects from a data reader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the rows from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>The filled collection.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> Fill(System.Data.IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RPA));
			
			// List change notifications are turned off for the whole read and back on at line 309.
			// If reader.Read throws, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.RPA entity;
				entity = new Obvobex.Altrix.Model.RPA();
				// Entity events are suppressed while the properties are set, and AcceptChanges
				// marks the row as unchanged. A freshly read entity therefore does not count as
				// modified.
				entity.SuppressEntityEvents = true;
				// Columns 0 to 5 are read by position. The stored procedure must return IdRPA,
				// RPA, DescripcionRPA, EstadoRPA, FechaInicioActivoRPA and FechaFinActivoRPA in
				// exactly that order. Only column 2 may be DBNull; a null in any other column
				// makes the cast throw.
				entity.IdRPA = (System.Int64)reader[0];
				// OriginalIdRPA records the key as it was read. Update sends this value so the row
				// can still be found after IdRPA has been changed.
				entity.OriginalIdRPA = entity.IdRPA;
				entity.RPA = (System.String)reader[1];
				entity.DescripcionRPA = (reader.IsDBNull(2))?null:(System.String)reader[2];
				entity.EstadoRPA = (System.Int32)reader[3];
				entity.FechaInicioActivoRPA = (System.DateTime)reader[4];
				entity.FechaFinActivoRPA = (System.DateTime)reader[5];
				// Custom fields are read by column name rather than by ordinal. Every field
				// returned by GetCustomFields must therefore exist as a column in the result set,
				// or GetOrdinal throws.
				if (customFields != null){ foreach(Obvobex.Altrix.Model.LineaTabla customfield in customFields) { entity.CustomFields[customfield.Campo] = reader.GetValue(reader.GetOrdinal(customfield.Campo)); }}

				entity.AcceptChanges();
				
				entity.SuppressEntityEvents = false;
					
				rows.Add(entity);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}

		#endregion 
		
		#region Refresh

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RPA"/> object.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance that is pointing to a record in the RPA table.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> object to refresh.</param>
		public static void RefreshEntity(System.Data.IDataReader reader, Obvobex.Altrix.Model.RPA entity)
		{
			// This method reads only the first row the reader gives. An empty reader leaves the
			// entity untouched. Unlike Fill, it does not load custom fields.
			if (!reader.Read()) return;
			
			entity.IdRPA = (System.Int64)reader[0];
			// The original key is read by column name here, while the key itself is read by
			// ordinal at line 327.
			entity.OriginalIdRPA = (System.Int64)reader["IdRPA"];
			entity.RPA = (System.String)reader[1];
			entity.DescripcionRPA = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.EstadoRPA = (System.Int32)reader[3];
			entity.FechaInicioActivoRPA = (System.DateTime)reader[4];
			entity.FechaFinActivoRPA = (System.DateTime)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RPA"/> object.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance that is pointing to a record in the RPA table.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> object to refresh.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.RPA entity)
		{
			// Only the first row of the first table is used. An empty table throws when the row is
			// accessed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdRPA = (System.Int64)dataRow["IdRPA"];
			entity.OriginalIdRPA = (System.Int64)dataRow["IdRPA"];
			entity.RPA = (System.String)dataRow["RPA"];
			entity.DescripcionRPA = Convert.IsDBNull(dataRow["DescripcionRPA"]) ? null : (System.String)dataRow["DescripcionRPA"];
			entity.EstadoRPA = (System.Int32)dataRow["EstadoRPA"];
			entity.FechaInicioActivoRPA = (System.DateTime)dataRow["FechaInicioActivoRPA"];
			entity.FechaFinActivoRPA = (System.DateTime)dataRow["FechaFinActivoRPA"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Properties in this object.
		/// If you need to load child properties for a property list of objects call the LoadAll() 
		/// methods in the child property
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> object to load.</param>
		/// <param name="deep">Tells if we should process in deep mode.</param>
		/// <param name="deepLoadType">Type of deep load to perform.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.RPA entity, bool deep, DeepLoadType deepLoadType,
			Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
			
			#region DeepLoad Properties

	
			Dictionary<string, KeyValuePair<Delegate,object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			// Load child collection for List<Albaranes>|AlbaranesCollection
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				// Each collection replaces the one already on the entity, and it is filtered by
				// this entity's IdRPA.
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdRPA(transactionManager, entity.IdRPA);

				// Recursion into a collection is queued only in deep mode and only when the
				// collection is not empty. An empty collection adds no handle.
				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}

			// Load child collection for List<Pedidos>|PedidosCollection
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdRPA(transactionManager, entity.IdRPA);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}

			// Load child collection for List<Importacion>|ImportacionCollection
			if (CanDeepLoad(entity, "List<Importacion>|ImportacionCollection", deepLoadType, innerList))
			{
				entity.ImportacionCollection = DataRepository.ImportacionProvider.GetByIdRPA(transactionManager, entity.IdRPA);

				if (deep && entity.ImportacionCollection.Count > 0)
				{
					deepHandles.Add("ImportacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Importacion >) DataRepository.ImportacionProvider.DeepLoad,
						new object[] { transactionManager, entity.ImportacionCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}

			
			#endregion 
			
			#region Process all DeepLoad Delegates
			// Child deep loads run only after all three collections have been fetched. Each
			// delegate is called through DynamicInvoke with the object array stored for it, so
			// that array must match the provider's DeepLoad parameters in order and type.
			foreach(KeyValuePair<Delegate,object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);				
			}			
			deepHandles=null;
			#endregion 
			
		}
		#endregion
				
		#region GetPaged

		/// <summary>
		/// Gets rows from the table using the filter criteria and sorted as specified.
		/// </summary>
		/// <param name="parameters">The query criteria.</param>
		/// <param name="orderBy">The sort criteria.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RPA objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Populate SqlFilterParameter collection and get SQL clause
			
			// Populate SqlFilterParameter collection
			SqlFilterParameterCollection whereParameters = null;
			// A null filter becomes an empty collection. The dynamic find then runs with no filter
			// and its only parameters come from the collection.
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();
			#endregion 

			#region Execute PagedReader

			SqlDatabase database = new SqlDatabase(_connectionString);	
			// The filter and sort text are handed to the command builder together with the column
			// enumeration. Parameters are added afterwards, one for each filter entry, under the
			// names the filter gives.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RPA_Find_Dynamic", typeof(Obvobex.Altrix.Model.RPAColumn), whereParameters, orderBy);
			
			// Add parameters to command object
			for (int i=0; i < whereParameters.Count; i++) 
			{
				SqlFilterParameter whereParameter=whereParameters[i];
				database.AddInParameter(commandWrapper, whereParameter.Name, whereParameter.DbType, whereParameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				// Use transaction if there is one
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);			
				}
				
				// Fill collection
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
			#endregion 
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Performs a bulk Insert using the SqlBulkCopy object.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RPA> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection and does not take part in any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints on the copied rows.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy= new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
		
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "RPA";
			
			DataTable dataTable = new DataTable();
			DataColumn myDataColumn;
			myDataColumn = dataTable.Columns.Add("IdRPA", typeof(System.Int64));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("RPA", typeof(System.String));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("DescripcionRPA", typeof(System.String));
			myDataColumn.AllowDBNull = true;
			myDataColumn = dataTable.Columns.Add("EstadoRPA", typeof(System.Int32));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("FechaInicioActivoRPA", typeof(System.DateTime));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("FechaFinActivoRPA", typeof(System.DateTime));
			myDataColumn.AllowDBNull = false;

			
			#region Bulk Mapping
			
			bulkCopy.ColumnMappings.Add("IdRPA", "IdRPA");
			bulkCopy.ColumnMappings.Add("RPA", "RPA");
			bulkCopy.ColumnMappings.Add("DescripcionRPA", "DescripcionRPA");
			bulkCopy.ColumnMappings.Add("EstadoRPA", "EstadoRPA");
			bulkCopy.ColumnMappings.Add("FechaInicioActivoRPA", "FechaInicioActivoRPA");
			bulkCopy.ColumnMappings.Add("FechaFinActivoRPA", "FechaFinActivoRPA");
			#endregion
		
			foreach (Obvobex.Altrix.Model.RPA entity in entities)
			{	
				// Only entities in the Added state are copied. Modified, unchanged and deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdRPA"] = entity.IdRPA;
					row["RPA"] = entity.RPA;
					// When DescripcionRPA is null the cell keeps its default value, which is
					// allowed because this column permits DBNull.
					row["DescripcionRPA"] = entity.DescripcionRPA;
					row["EstadoRPA"] = entity.EstadoRPA;
					row["FechaInicioActivoRPA"] = entity.FechaInicioActivoRPA;
					row["FechaFinActivoRPA"] = entity.FechaFinActivoRPA;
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
			
			// accept the changes
			foreach (Obvobex.Altrix.Model.RPA entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdRPA = entity.IdRPA;
					entity.AcceptChanges();
				}
			}
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.RPA object.
		/// </summary>
		/// <remarks>
		///	This method does not cascade modified properties to sub 
		///	or parent table objects. This method persists the properties in this object
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.RPA object</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.RPA entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);		
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RPA_Insert");
						
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
						
			database.AddInParameter(commandWrapper, "@IdRPA", System.Data.DbType.Int64, entity.IdRPA);
			database.AddInParameter(commandWrapper, "@RPA", System.Data.DbType.String, entity.RPA);
			database.AddInParameter(commandWrapper, "@DescripcionRPA", System.Data.DbType.String, entity.DescripcionRPA);
			database.AddInParameter(commandWrapper, "@EstadoRPA", System.Data.DbType.Int32, entity.EstadoRPA);
			database.AddInParameter(commandWrapper, "@FechaInicioActivoRPA", System.Data.DbType.DateTime, entity.FechaInicioActivoRPA);
			database.AddInParameter(commandWrapper, "@FechaFinActivoRPA", System.Data.DbType.DateTime, entity.FechaFinActivoRPA);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RPA));
			// Each custom field becomes an extra parameter named after its field. The stored
			// procedure must declare a parameter with that name.
			if (customFields != null){ foreach(Obvobex.Altrix.Model.LineaTabla customfield in customFields) { database.AddInParameter(commandWrapper, "@" + customfield.Campo, Utility.GetDbType(customfield.IdCampoSource), entity.CustomFields[customfield.Campo]);}}
			
			int results = 0;
			// Use transaction if there is one
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			
			// The key and the accepted state are set even when the insert affected no rows. The
			// return value is the only sign of that outcome.
			entity.OriginalIdRPA = entity.IdRPA;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Convert.ToBoolean turns any non-zero row count into true. Zero rows gives false.
			return Convert.ToBoolean(results);
			
		}
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// Updates an existing Entity to the underlying datasource.
		/// </summary>
		/// <remarks>
		/// 	This method does not cascade modified properties to sub 
		///		or parent Entity. This method persists the properties in this entity only
		/// and not the child property collections.  
		/// </remarks>
		/// <param name="entity">Entity</param>	
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.RPA entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);	
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RPA_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdRPA", System.Data.DbType.Int64, entity.IdRPA);
			// The new key and the original key are both sent, so an update can change the primary
			// key itself.
			database.AddInParameter(commandWrapper, "@OriginalIdRPA", System.Data.DbType.Int64, entity.OriginalIdRPA);
			database.AddInParameter(commandWrapper, "@RPA", System.Data.DbType.String, entity.RPA);
			database.AddInParameter(commandWrapper, "@DescripcionRPA", System.Data.DbType.String, entity.DescripcionRPA);
			database.AddInParameter(commandWrapper, "@EstadoRPA", System.Data.DbType.Int32, entity.EstadoRPA);
			database.AddInParameter(commandWrapper, "@FechaInicioActivoRPA", System.Data.DbType.DateTime, entity.FechaInicioActivoRPA);
			database.AddInParameter(commandWrapper, "@FechaFinActivoRPA", System.Data.DbType.DateTime, entity.FechaFinActivoRPA);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RPA));
			if (customFields != null){ foreach(Obvobex.Altrix.Model.LineaTabla customfield in customFields) { database.AddInParameter(commandWrapper, "@" + customfield.Campo, Utility.GetDbType(customfield.IdCampoSource), entity.CustomFields[customfield.Campo]);}}
			
			int results = 0;
			// Use transaction if there is one
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);	
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
			// Once the update has run, the current key becomes the original key for any later
			// update. This happens whatever row count was returned.
			entity.OriginalIdRPA = entity.IdRPA;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Changes are accepted after listeners have been told of the update, so they still see
			// the entity's pending state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		#region DeepSave Methods
		
		/// <summary>
		/// Saves all <see cref="IEntity"/> objects within the property collection only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RPA"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.RPA entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Every other path returns true.
			if (entity == null)
				return false;
				 
			// only save if IsDeleted flag is false
			if (entity.IsDeleted == false)
			{
				this.Save(transactionManager, entity);
			}
			#region Deep Save Items
			Dictionary<string, KeyValuePair<Delegate,object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			// deep save collection properties (any level of depth)
			
			#region List<Albaranes>
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{			
				foreach(Albaranes child in entity.AlbaranesCollection)
				{
					// A child whose IdRPASource is set takes its key from that source entity.
					// Otherwise it takes this parent's IdRPA, which line 688 has just saved.
					if(child.IdRPASource != null)
					{
						child.IdRPA = child.IdRPASource.IdRPA;
					}
					else
					{
						child.IdRPA = entity.IdRPA;
					}

				}

				// A collection is saved even when it has no items, as long as items were removed
				// from it. This lets the child provider delete those rows.
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
				
			#endregion 
			#region List<Pedidos>
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{			
				foreach(Pedidos child in entity.PedidosCollection)
				{
					if(child.IdRPASource != null)
					{
						child.IdRPA = child.IdRPASource.IdRPA;
					}
					else
					{
						child.IdRPA = entity.IdRPA;
					}

				}

				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
				
			#endregion 
			#region List<Importacion>
			if (CanDeepSave(entity.ImportacionCollection, "List<Importacion>|ImportacionCollection", deepSaveType, innerList))
			{			
				foreach(Importacion child in entity.ImportacionCollection)
				{
					if(child.IdRPASource != null)
					{
						child.IdRPA = child.IdRPASource.IdRPA;
					}
					else
					{
						child.IdRPA = entity.IdRPA;
					}

				}

				if (entity.ImportacionCollection.Count > 0 || entity.ImportacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ImportacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Importacion >) DataRepository.ImportacionProvider.DeepSave,
						new object[] { transactionManager, entity.ImportacionCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
				
			#endregion 
			#region Process all DeepSave Delegates
			// Each saved array is passed as the argument list of the provider's DeepSave, so it
			// must match that method's parameters in order and type.
			foreach(KeyValuePair<Delegate,object> pair in deepHandles.Values)
			{	
				pair.Key.DynamicInvoke((object[])pair.Value);				
			}			
			#endregion 
			#endregion
 
			// only save if IsDeleted flag is true
			if (entity.IsDeleted == true)
			{
				this.Save(transactionManager, entity);
			}
			deepHandles=null;					
			return true;
		}
		#endregion
		#endregion
	} // end class
	
	/// <summary>
	/// An object that represents a strongly typed where clause for the table.
	/// </summary>	
    [CLSCompliant(true)]
	public class RPAFilterBuilder : SqlFilterBuilder<RPAColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="RPAFilterBuilder"/> class.
		/// </summary>
		public RPAFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RPAFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag indicating whether string comparisons are case-sensitive or not.</param>
		public RPAFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RPAFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag indicating whether string comparisons are case-sensitive or not.</param>
		/// <param name="useAnd">Flag indicating whether to use "AND" in the generated where clause.</param>
		public RPAFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
		#endregion
		
	} // end class
	
} // end namespace
