#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EstadosSATProviderBase"/> implementation. It exposes methods to retreive the items of type <see cref="EstadosSAT"/>.
	///</summary>
	public class EstadosSATProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EstadosSAT, Obvobex.Altrix.Model.EstadosSATKey>
	{	
		#region Private members
		/// <summary>
		/// This is the connection string used by every command the provider builds.
		/// </summary>
		private string _connectionString; 		
		#endregion
	
		#region Constructors
	
		/// <summary>
		///		Initializes a new instance of the <see cref="EstadosSATProviderBaseCore"/> class.
		/// </summary>
		public EstadosSATProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString; 
		}

		#endregion
		
		#region string ConnectionString
		
		/// <summary>
		/// Gets or sets the connectionString
		/// </summary>
		public String ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
				
		#region GetAll

		///<summary>
		/// Returns all rows from the Estados_SAT table.
		///</summary>		
		public override Obvobex.Altrix.Model.TList<EstadosSAT> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own database object from the current ConnectionString, so
			// changing that property affects later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadosSAT_Get_List");
			IDataReader reader = null;
			
			TList<EstadosSAT> rows = new TList<EstadosSAT>();

			try
			{			
				// Listeners get the command before it runs and the filled list afterwards.
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// execute command
				if (transactionManager != null)
				{
					// With a transaction manager, the command runs on the caller's connection and
					// transaction. Otherwise it runs on its own connection from the connection
					// string.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{			
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);			
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or the event handler throws.
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			} 
			
			return rows;
		}
		
		#endregion
		
		#region Delete methods

		///<summary>
		/// Deletes a row from the Estados_SAT table. 
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The <see cref="EstadosSATKey"/> key to Delete.</param>
		/// <remarks>Deletes based on collection of <see cref="EstadosSATKey"/></remarks>
		public override bool Delete(TransactionManager transactionManager, EstadosSATKey key)
		{
			return Delete(transactionManager, key.IdEstadoSAT);
		}
		
		///<summary>
		/// Deletes a row from the Estados_SAT table. 
		///</summary>
		/// <param name="_idEstadoSAT">Código de estado. Valores admisibles:-RE (Rehusado)<br />-RG (Registrado)<br />-RIT (Registrado con ITV pendiente)<br />-TC (Trabajo concluido)<br />-TP (Trabajo parado)</param>
		public bool Delete(string _idEstadoSAT)
		{
			return Delete((TransactionManager)null, _idEstadoSAT);
		}
		
		///<summary>
		/// Deletes a row from the Estados_SAT table. 
		///</summary>
		/// <param name="_idEstadoSAT">Código de estado. Valores admisibles:-RE (Rehusado)<br />-RG (Registrado)<br />-RIT (Registrado con ITV pendiente)<br />-TC (Trabajo concluido)<br />-TP (Trabajo parado)</param>
		/// <remarks>Deletes based on primary key(s)</remarks>
		public bool Delete(TransactionManager transactionManager, string _idEstadoSAT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadosSAT_Delete");

			database.AddInParameter(commandWrapper, "@IdEstadoSAT", DbType.String, _idEstadoSAT);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			
			// execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{			
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A delete that affected no rows reports false.
			if (results == 0)
				return false; 			
			
			commandWrapper = null;
			
			// Any nonzero count from the delete is reported as true.
			return Convert.ToBoolean(results);						
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the Estados_SAT table using the 'PK_Estados_SAT' primary key.
		/// </summary>		
		/// <param name="_idEstadoSAT">Código de estado. Valores admisibles:-RE (Rehusado)<br />-RG (Registrado)<br />-RIT (Registrado con ITV pendiente)<br />-TC (Trabajo concluido)<br />-TP (Trabajo parado)</param>
		override public EstadosSAT Get(TransactionManager transactionManager, EstadosSATKey key)
		{
			return GetByIdEstadoSAT(transactionManager, key.IdEstadoSAT);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_Estados_SAT' primary key.
		///		<br/>
		/// 	Use this function for highly optimized PK Lookups.
		///		<br/>
		/// 	Fill a <see cref="TList&lt;EstadosSAT&gt;"/> via the 'PK_Estados_SAT' index. 
		/// 	If you want to get a specific item by its primary key, use the GetByPrimaryKey() function instead.
		/// </summary>
		/// <param name="_idEstadoSAT">Código de estado. Valores admisibles:-RE (Rehusado)<br />-RG (Registrado)<br />-RIT (Registrado con ITV pendiente)<br />-TC (Trabajo concluido)<br />-TP (Trabajo parado)</param>
		public EstadosSAT GetByIdEstadoSAT(TransactionManager transactionManager, string _idEstadoSAT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadosSAT_GetByIdEstadoSAT");
			TList<EstadosSAT> rows = new TList<EstadosSAT>();
				
			database.AddInParameter(commandWrapper, "@IdEstadoSAT", DbType.String, _idEstadoSAT);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEstadoSAT", rows));

			IDataReader reader = null;
			
			try
			{				
				// execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEstadoSAT", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			} 
			
			// Zero rows yield null. More than one row for the key raises DataException instead of
			// picking one.
			if (rows.Count==1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
	
		#endregion
		
		#region Fill
		
		///<summary>
		/// Fills a <see cref="TList&lt;EstadosSAT&gt;"/> from a <c>IDataReader</c>.
		/// </summary>
		/// <param name="reader">The datasource to retrieve data from.</param>
		/// <param name="rows">List of entities EstadosSAT.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EstadosSAT objects.</returns>
		public static TList<EstadosSAT> Fill(IDataReader reader, TList<EstadosSAT> rows)
		{
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadosSAT));
			// List change notifications are off during the read loop so bound consumers are not
			// notified once per row. They are turned back on at the end.
			rows.RaiseListChangedEvents = false; 
			while (reader.Read())
			{
				EstadosSAT c = new EstadosSAT();
				// Entity events stay off while fields are set, and AcceptChanges marks the entity
				// unchanged. A freshly read row therefore does not look modified to a later Save.
				c.SuppressEntityEvents = true;
				// Columns 0 and 1 are cast directly to string, so a DBNull in either column throws
				// InvalidCastException.
				c.IdEstadoSAT = (string)reader[0];
				// Loaded rows start with OriginalIdEstadoSAT equal to the key, which is what
				// Update later uses to find the row.
				c.OriginalIdEstadoSAT = c.IdEstadoSAT;
				c.DescripcionEstadoSAT = (string)reader[1];
				if (customFields != null)
				{
					foreach(LineaTabla customField in customFields)
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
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
		
		///<summary>
		/// Refreshes the <see cref="EstadosSAT"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">Source Database Provider.</param>
		/// <param name="entity">EstadosSAT object.</param>
		public static void RefreshEntity(IDataReader reader, EstadosSAT entity)
		{
			// An empty reader leaves the entity as it was.
			if (!reader.Read()) return;

			entity.IdEstadoSAT = (string)reader[0];
			entity.OriginalIdEstadoSAT = (string)reader["IdEstadoSAT"];
			entity.DescripcionEstadoSAT = (string)reader[1];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="EstadosSAT"/> object from a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">An untyped data set containing the records to set.</param>
		/// <param name="entity">EstadosSAT object.</param>
		public static void RefreshEntity(DataSet dataSet, EstadosSAT entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdEstadoSAT = (string)dataRow["IdEstadoSAT"];
			entity.OriginalIdEstadoSAT = (string)dataRow["IdEstadoSAT"];
			entity.DescripcionEstadoSAT = (string)dataRow["DescripcionEstadoSAT"];			
			entity.AcceptChanges();			
		}
		
		#endregion

			
		#region DeepLoad methods
			
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>
		/// Use this method to load the child property collection in this <see cref="IEntity"/> instance. 
		/// An example of child property collections: if the <see cref="ClassName"/> class had a 1-N relationship named FK_Employee_Sales 
		/// this method would load the <see cref="TList{Sales}"/> property.
		/// </remarks>. 
		/// </summary>
		/// <remarks>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadosSAT object.</param>
		/// <param name="deep">Boolean.</param>
		/// <param name="deepLoadType">Obvobex.Altrix.Data.DeepLoadType object.</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.EntityTypes object</param>
		/// <param name="innerList">Internal list for circular references.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadosSAT entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{ 
			// A null entity is ignored rather than treated as an error.
			if (entity == null)
				return;

			// Child loads are collected first and run after all relationships are checked. Each is
			// keyed by its property name, so one relationship is added at most once.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<SAT>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<SAT>|SATCollection", deepLoadType, innerList))
			{
				// The SAT collection is replaced with rows whose IdEstadoSAT equals this state's
				// key.
				entity.SATCollection = DataRepository.SATProvider.GetByIdEstadoSAT(transactionManager, entity.IdEstadoSAT);
				// Deeper levels are loaded only when requested and when there are children to
				// recurse into.
				if (deep && entity.SATCollection.Count > 0)
				{
					deepHandles.Add("SATCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SAT >) DataRepository.SATProvider.DeepLoad,
					new object[] { transactionManager, entity.SATCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Execute all DeepLoad handles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;
		}	
		#endregion
		
		#region Find methods

		#region Find By DynamicParameters

		/// <summary>
		/// 	Finds rows in the datasourse that match the parameters passed.
		///		<br/>
		/// 	Use this function for dynamic procedure retrieval of the table
		///		<br/>
		/// 	Fill a <see cref="TList&lt;EstadosSAT&gt;"/> via a dynamic WHERE criteria.
		/// </summary>
		/// <param name="parameters">Dynamic filter parameters</param>
		/// <param name="orderBy">Sorting order.</param>
		/// <returns>Returns a typed collection of Model.EstadosSAT objects.</returns>
		public override TList<EstadosSAT> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		
			SqlFilterParameterCollection sqlFilter = null;
			// A null parameter collection becomes an empty one, so the dynamic search runs with no
			// filter and returns every row.
			if (parameters == null)
			{
				sqlFilter = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilter = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadosSAT_Find_Dynamic", typeof(Obvobex.Altrix.Model.EstadosSATColumn), sqlFilter, orderBy);
			
			// Each filter value is added as a parameter with the same name the filter expression
			// used when the command was built.
			for (int i = 0; i < sqlFilter.Count; i++)
			{
				SqlFilterParameter filter = sqlFilter[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<EstadosSAT> rows = new TList<EstadosSAT>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

			IDataReader reader = null;
			try
			{							
				// execute command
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
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			} 
							
			return rows;
		}
		#endregion 
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts a list of <c>EstadosSAT</c> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of <c>EstadosSAT</c> objects.</param>
		/// <exception cref="SqlException">Thrown when a user violates a unique constraint or a foreign key constraint.</exception>
		public override void BulkInsert(TransactionManager transactionManager, TList<EstadosSAT> entities)
		{
			SqlBulkCopy sbc = null;
			// When an open transaction exists, the bulk copy uses its connection and transaction
			// so the rows commit or roll back with the caller's work. Otherwise it opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				sbc = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The bulk copy timeout is 360 seconds, which allows larger loads than a default
			// command timeout.
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = "EstadosSAT";
			
			DataTable table = new DataTable();
			
			DataColumn dc;
			dc = table.Columns.Add("IdEstadoSAT", typeof(System.String));
			// Both columns reject nulls, so a null key or description fails while the DataTable is
			// being filled, before anything is sent.
			dc.AllowDBNull = false;
			dc = table.Columns.Add("DescripcionEstadoSAT", typeof(System.String));
			dc.AllowDBNull = false;
			sbc.ColumnMappings.Add("IdEstadoSAT", "IdEstadoSAT");
			sbc.ColumnMappings.Add("DescripcionEstadoSAT", "DescripcionEstadoSAT");
			
			foreach(EstadosSAT entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdEstadoSAT"] = entity.IdEstadoSAT;
					row["DescripcionEstadoSAT"] = entity.DescripcionEstadoSAT;
					table.Rows.Add(row);
				}
			}
			
			try
			{
				sbc.WriteToServer(table);
			}
			finally
			{
				sbc.Close();
			}
			
			// AcceptChanges runs only after WriteToServer returns. If the copy throws, the
			// entities stay Added and can be retried.
			foreach(EstadosSAT entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdEstadoSAT = entity.IdEstadoSAT;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert

		///<summary>
		/// Inserts a <see cref="EstadosSAT"/> object into the datasource using a stored procedure. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadosSAT object.</param>
		/// <remarks>After inserting into the datasource, the <see cref="EstadosSAT"/> object will be updated.</remarks>
		public override bool Insert(TransactionManager transactionManager, EstadosSAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadosSAT_Insert");
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity));
				
			database.AddInParameter(commandWrapper, "@IdEstadoSAT", DbType.String, entity.IdEstadoSAT);
			database.AddInParameter(commandWrapper, "@DescripcionEstadoSAT", DbType.String, entity.DescripcionEstadoSAT);
			// Each configured custom field is passed as a parameter named "@" plus the field name,
			// so the stored procedure must declare a matching parameter.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadosSAT));
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
			}
			
			int results = 0;

			// execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			entity.OriginalIdEstadoSAT = entity.IdEstadoSAT;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Convert.ToBoolean turns any nonzero affected-row count into true, and zero into
			// false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update
		
		///<summary>
		/// Updates an existing <see cref="EstadosSAT"/> object into the datasource using a stored procedure. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadosSAT object.</param>
		/// <remarks>After updating the datasource, the <see cref="EstadosSAT"/> object will be updated.</remarks>
		public override bool Update(TransactionManager transactionManager, EstadosSAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadosSAT_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
			database.AddInParameter(commandWrapper, "@IdEstadoSAT", DbType.String, entity.IdEstadoSAT);
			// OriginalIdEstadoSAT identifies the row being updated, so the key itself can be
			// changed. For example, with original "RG" and new "RIT", the row stored as "RG" is
			// rewritten to "RIT".
			database.AddInParameter(commandWrapper, "@OriginalIdEstadoSAT", DbType.String, entity.OriginalIdEstadoSAT);
			database.AddInParameter(commandWrapper, "@DescripcionEstadoSAT", DbType.String, entity.DescripcionEstadoSAT);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadosSAT));
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
			}
									
			int results = 0;

			// execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the update, the stored key becomes the new original, so a later update locates
			// the row by its current key.
			entity.OriginalIdEstadoSAT = entity.IdEstadoSAT;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
				
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadosSAT object.</param>
		/// <param name="deepSaveType">Obvobex.Altrix.Data.DeepLoadType object.</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.EntityTypes object</param>
		/// <param name="innerList">Internal list for circular references.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadosSAT entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{         
			// A null entity returns false and saves nothing.
			if (entity == null)
				return false;

			if (!entity.IsDeleted)
			{
				// Non-deleted entities are saved before their children, so each SAT row can take
				// this state's key (which may have just changed) before it is saved.
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<SAT>
			
			if (CanDeepSave(entity.SATCollection, "List<SAT>|SATCollection", deepSaveType, innerList))
			{
				foreach (SAT child in entity.SATCollection)
				{
					// A child that has its own loaded state object keeps that state's key. Only
					// children without one are tied to this entity's IdEstadoSAT.
					if(child.IdEstadoSATSource != null)
					{
						child.IdEstadoSAT = child.IdEstadoSATSource.IdEstadoSAT;
					}
					else
						child.IdEstadoSAT = entity.IdEstadoSAT;
				}

				// The child save still runs when the collection is empty but has DeletedItems, so
				// removals from the collection reach the database.
				if (entity.SATCollection.Count > 0 || entity.SATCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SATCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< SAT >) DataRepository.SATProvider.DeepSave,
					new object[] { transactionManager, entity.SATCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
				
			// Execute all DeepSave handles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			// Deleted entities are saved only after the child handles have run. This lets the SAT
			// rows that point at this state be saved or removed before the parent row disappears.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			return true;
		}
		#endregion
	} // End Class
	
} // End Namespace
