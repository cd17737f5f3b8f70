using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AreasSATProviderBase"/> implementation.
	/// It exposes methods to raise events
	/// (Inherited from EntityProviderBase)
	///<para>
	/// Events that can be subscribed are:
	/// <see cref="AreasSATProviderBaseCore.Updated"/>,
	/// <see cref="AreasSATProviderBaseCore.Updating"/>,
	/// <see cref="AreasSATProviderBaseCore.Inserted"/>,
	/// <see cref="AreasSATProviderBaseCore.Inserting"/>,
	/// <see cref="AreasSATProviderBaseCore.Deleted"/>,
	/// <see cref="AreasSATProviderBaseCore.Deleting"/>,
	/// <see cref="AreasSATProviderBaseCore.DataRequesting"/>,
	/// <see cref="AreasSATProviderBaseCore.DataRequested"/>
	///</para>
	///</summary>
	public class AreasSATProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AreasSAT, Obvobex.Altrix.Model.AreasSATKey>
	{		
		#region Declarations
		
		/// <summary>
		/// The connection string is read again on every call, so a change made through the property
		/// affects later operations only.
		/// </summary>
		private string _connectionString;
		#endregion
		
		public AreasSATProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#region Properties
		
		
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		
		#region Get By Index Functions
		#endregion	
		
		#region GetAll

        /// <summary>
        ///	Gets All rows from the data store
        /// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AreasSAT objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AreasSAT> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AreasSAT_Get_List");
				
			IDataReader reader = null;
			TList<AreasSAT> rows = new TList<AreasSAT>();
			try
			{				
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null) 
				{ 
					reader = Utility.ExecuteReader(
					  transactionManager
					, commandWrapper
					);
				}
				else
				{
					reader = Utility.ExecuteReader(
					  database
					, commandWrapper
					);
				}
				
				Fill(reader, rows);
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if(reader!=null)reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///  This method deletes based on a <see cref="Obvobex.Altrix.Model.AreasSATKey"/> key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.AreasSAT"/> key.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AreasSATKey key)
		{
		    return Delete(transactionManager, key.IdAreaSAT);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAreaSAT"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
        public bool Delete(string _idAreaSAT)
		{
            return Delete(null, _idAreaSAT);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idAreaSAT"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, string _idAreaSAT)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AreasSAT_Delete");
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, _idAreaSAT);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null) 
			{ 
				results = Utility.ExecuteNonQuery(
				  transactionManager
				, commandWrapper
				);
			}
			else
			{
				results = Utility.ExecuteNonQuery(
				  database
				, commandWrapper
				);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			
			// Zero affected rows means nothing was deleted, so false is returned. Any other count
			// converts to true.
			if (results == 0)
			{ 
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);			
		}
				#endregion
		
		#region GetByIdAreaSAT
		
		/// <summary>
		///	This method selects default record in the DataSource
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.AreasSAT"/> key.</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.AreasSAT class.</returns>
		public override Obvobex.Altrix.Model.AreasSAT Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AreasSATKey key)
		{
			return GetByIdAreaSAT(transactionManager, key.IdAreaSAT);
		}
		
		/// <summary>
		///	This method selects default record in the DataSource
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idAreaSAT"></param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.AreasSAT class.</returns>
		public Obvobex.Altrix.Model.AreasSAT GetByIdAreaSAT(TransactionManager transactionManager, string _idAreaSAT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AreasSAT_GetByIdAreaSAT");
			TList<AreasSAT> rows = new TList<AreasSAT>();
			
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, _idAreaSAT);
			
			base.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAreaSAT", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null) 
				{ 
					reader = Utility.ExecuteReader(
					  transactionManager
					, commandWrapper
					);
				}
				else
				{					
					reader = Utility.ExecuteReader(
					  database
					, commandWrapper
					);
				}
				
				Fill(reader, rows);

				base.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAreaSAT", rows));
			}
			finally
			{
				if(reader!=null)reader.Close();
				commandWrapper = null;
			}
			
			// A key lookup gives back the single row, null when nothing matches, and throws a
			// DataException when the procedure returns more than one row.
			if (rows.Count == 1)
				return rows[0];
				
			if (rows.Count == 0)
				return null;
				
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

		/// <summary>
		/// Fill a TList&lt;AreasSAT&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList&lt;AreasSAT&gt; that is to be filled.</param>
		public static TList<AreasSAT> Fill(IDataReader reader, TList<AreasSAT> rows)
		{
			// Custom field definitions are read once per call, and every column they name must be
			// present in the result set, otherwise GetOrdinal throws for a missing column.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AreasSAT));
            // List-changed notifications stay off while rows are added so that subscribers see one
            // complete list instead of one event per row; they are switched back on only after the
            // last row.
            rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				
				AreasSAT c = new AreasSAT();
				// Entity events are suppressed while the reader values are copied in, so that the
				// loaded values do not count as user edits before AcceptChanges marks the row as
				// unchanged.
				c.SuppressEntityEvents = true;
                // Columns 0 and 1 are taken by position and cast straight to string, so a DBNull
                // value in either column throws an InvalidCastException.
                c.IdAreaSAT = (System.String)reader[0];
				// OriginalIdAreaSAT keeps the key as it was read, and Update passes it as
				// @OriginalIdAreaSAT so a row whose key has been changed can still be located.
				c.OriginalIdAreaSAT = c.IdAreaSAT;
                c.AreaSAT = (System.String)reader[1];
				if (customFields != null)
				{
				    foreach (LineaTabla lt in customFields)
					{
						// Custom field values are stored exactly as the reader returns them,
						// including DBNull, and are keyed by the column name held in Campo.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AreasSAT"/> object from the <see cref="TransactionManager"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AreasSAT"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AreasSAT entity)
		{
            // An empty reader leaves the entity unchanged and does not call AcceptChanges.
            if (!reader.Read())
				return;
			
			entity.IdAreaSAT = (System.String)reader[0];
			// The original key is read by column name while the current key is read by ordinal, so
			// both assume that the IdAreaSAT column comes first.
			entity.OriginalIdAreaSAT = (System.String)reader["IdAreaSAT"];
			entity.AreaSAT = (System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AreasSAT"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AreasSAT"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AreasSAT entity)
		{
			// The DataSet must contain at least one table with at least one row, otherwise
			// indexing throws; only the first row is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdAreaSAT = (System.String)dataRow["IdAreaSAT"];
			entity.OriginalIdAreaSAT = (System.String)dataRow["IdAreaSAT"];
			entity.AreaSAT = (System.String)dataRow["AreaSAT"];
			entity.AcceptChanges();
		}
		#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="Obvobex.Altrix.Model.AreasSAT"/> object and it's children.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AreasSAT"/> instance.</param>
		/// <param name="deep">Boolean flag to recursively deep save/load hierarchies.</param>
		/// <param name="deepLoadType">Type that defines the behaviour of the deep load.</param>
		/// <param name="childTypes">An Array of Types that defines the child objects that should be loaded/saved.  If null, all Types will be considered.</param>
		/// <param name="innerList">A collection of objects already visited (if any) in a deep save/load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AreasSAT entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// Return If the entity is null.
			if (entity == null) return;
			
			// Initialize the collection to hold the children of this type.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// A child collection is fetched only when CanDeepLoad allows it and the collection has
			// not already been loaded, so collections already loaded are never queried again.
			if (CanDeepLoad(entity, "List<SAT>|SATCollection", deepLoadType, innerList) 
				&& entity.SATCollection == null)
			{
				entity.SATCollection = DataRepository.SATProvider.GetByIdAreaSAT(transactionManager, entity.IdAreaSAT);
				// Child deep loads are queued and run only after both collections have been
				// fetched, and only when deep is set and the collection contains rows.
				if (deep && entity.SATCollection.Count > 0)
				{
					deepHandles.Add("SATCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< SAT >) DataRepository.SATProvider.DeepLoad,
						new object[] { transactionManager, entity.SATCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollection", deepLoadType, innerList) 
				&& entity.IncidenciaCollection == null)
			{
				entity.IncidenciaCollection = DataRepository.IncidenciaProvider.GetByIdAreaSAT(transactionManager, entity.IdAreaSAT);
				if (deep && entity.IncidenciaCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.IncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// Execute all the deep load operations
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
					// The delegates run in the order they were added to the dictionary, so the
					// service records load before the incidents.
					pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion
		
		
		
		#region DeepSave
		
		/// <summary>
		/// Deep Save the entire object graph of the AreasSAT object with criteria based of a PK/FK relationship.
		/// </summary>
		/// <remarks> 
		///		<para> In DeepSave the entire object graph through all 1->1, 1->n, n->1 and n->n relationships.  </para>
		///	</remarks>
		///	
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AreasSAT"/> instance.</param>
		/// <param name="deepSaveType">Type that defines the behaviour of the deep save.</param>
		/// <param name="childTypes">An Array of Types that defines the child objects that should be loaded/saved.  If null, all Types will be considered.</param>
		/// <param name="innerList">A collection of objects already visited (if any) in a deep save/load.</param>
		/// <returns>True if deep saving should continue.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AreasSAT entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// Return False If the entity is null.
			if (entity == null) return false;

			// An entity that is not deleted is saved before its children, so the parent row exists
			// before child rows refer to it by foreign key.
			if (entity.IsDeleted == false)
			{
				Save(transactionManager, entity);
			}

			// Initialize the collection to hold the children of this type.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			if (CanDeepSave(entity.SATCollection, "List<SAT>|SATCollection", deepSaveType, innerList))
			{
				// update each child's foreign key(s) 
				foreach (Obvobex.Altrix.Model.SAT child in entity.SATCollection)
				{   
					// A child linked to a source area takes that area's key; otherwise it takes
					// this entity's key, which also carries a renamed parent key down to the
					// child.
					if(child.IdAreaSATSource == null)
					{
						child.IdAreaSAT = entity.IdAreaSAT;
					}
					else
					{
						child.IdAreaSAT = child.IdAreaSATSource.IdAreaSAT;
					}

				}
				
				
				// The child save is queued when the collection has live items or pending
				// deletions, so that removing every child still reaches the database.
				if (entity.SATCollection.Count > 0 || entity.SATCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SATCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SAT >) DataRepository.SATProvider.DeepSave,
						new object[] { transactionManager, entity.SATCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			if (CanDeepSave(entity.IncidenciaCollection, "List<Incidencia>|IncidenciaCollection", deepSaveType, innerList))
			{
				// update each child's foreign key(s) 
				foreach (Obvobex.Altrix.Model.Incidencia child in entity.IncidenciaCollection)
				{   
					if(child.IdAreaSATSource == null)
					{
						child.IdAreaSAT = entity.IdAreaSAT;
					}
					else
					{
						child.IdAreaSAT = child.IdAreaSATSource.IdAreaSAT;
					}

				}
				
				
				if (entity.IncidenciaCollection.Count > 0 || entity.IncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.IncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			

			
			
			// Execute all the deep save operations
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			// A deleted parent is removed only after its children have been saved or deleted, so
			// no child row is left pointing at a missing area.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			
			deepHandles = null;			
			return true;
		}
		#endregion

        #region Find

        /// <summary>
        /// Finds rows in the DataSource that match the parameters.
        /// </summary>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">The query parameters.</param>
        /// <param name="orderBy">Sql formatted ORDER By based on <see cref="AreasSATColumn"/> enum values.
        /// You can also use standard ORDER By SQL Syntax.  ie: "ORDER BY FirstName DESC, LastName ASC"</param>
        /// <returns>A list of <c>AreasSAT</c> objects.</returns>
		public override TList<AreasSAT> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
            // With no filter an empty parameter collection is used, so the dynamic find returns
            // every row.
            SqlFilterParameterCollection whereParameters = null; 
            
            // Create Parameter Collection
            if (parameters == null){ 
				whereParameters = new SqlFilterParameterCollection(); 
            } else { 
				whereParameters = parameters.GetParameters();
            }

			SqlDatabase database = new SqlDatabase(_connectionString);

            // The command text is built from the column enum, the filters and orderBy; each filter
            // value is then bound below as a parameter.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AreasSAT_Find_Dynamic", typeof(AreasSATColumn), whereParameters, orderBy); 

			// Add parameters collection
			for (int i=0; i < whereParameters.Count; i++)
			{			
				SqlFilterParameter filterParameter = whereParameters[i];
				database.AddInParameter(commandWrapper, filterParameter.Name, filterParameter.DbType, filterParameter.GetValue());
			}

			TList<AreasSAT> rows = new TList<AreasSAT>();
			IDataReader reader = null;
			try
			{
				base.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null) 
				{ 
					reader = Utility.ExecuteReader(
					  transactionManager
					, commandWrapper
					);
				}
				else
				{
					reader = Utility.ExecuteReader(
					  database
					, commandWrapper
					);
				}
				
				Fill(reader, rows);
				base.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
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
		#region BulkInsert

		/// <summary>
		/// Bulk Insert a collection of <c>AreasSAT</c> objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entities"><c>AreasSAT</c> collection to insert.</param>				
		public override void BulkInsert(TransactionManager transactionManager, TList<AreasSAT> entities)
		{
			System.Data.SqlClient.SqlBulkCopy copy = null;

			// A transaction manager that exists but is not open is ignored, and the copy then
			// opens its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints on the copied rows.
				copy = new SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				copy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is given in seconds, so 360 allows six minutes for the whole copy.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "AreasSAT";

			// Create DataTable that matches Table:AreasSAT columns.
			System.Data.DataTable table = new DataTable();

			DataColumn column;
		
			// Add the columns that are not managed (ReadOnly) and are not identity.
			column = table.Columns.Add("IdAreaSAT", typeof(System.String));
			// Both columns reject nulls, so a null id or name fails while the DataTable is being
			// built, before anything is sent to the server.
			column.AllowDBNull = false;
			column = table.Columns.Add("AreaSAT", typeof(System.String));
			column.AllowDBNull = false;

			copy.ColumnMappings.Add("IdAreaSAT", "IdAreaSAT");
			copy.ColumnMappings.Add("AreaSAT", "AreaSAT");

			foreach (AreasSAT entity in entities)
			{
				// Only entities in the Added state are copied; entities in any other state are
				// skipped here and are left unchanged afterwards.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdAreaSAT"] = entity.IdAreaSAT;
					row["AreaSAT"] = entity.AreaSAT;

					table.Rows.Add(row);
				}
			}
			
			//Write it to the destination
			try
			{
				copy.WriteToServer(table);
			}
			finally
			{
				((IDisposable)copy).Dispose();
			}
			
			// Changes are accepted only after WriteToServer has returned, so if the copy throws,
			// the entities stay in the Added state.
			foreach (AreasSAT entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdAreaSAT = entity.IdAreaSAT;
					entity.AcceptChanges();
				}
			}
		}
		#endregion		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.AreasSAT object into the database.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.AreasSAT object to insert.</param>
		/// <remarks>After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.AreasSAT"/> object will be updated.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AreasSAT entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AreasSAT_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity)); 
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, entity.IdAreaSAT);
			database.AddInParameter(commandWrapper, "@AreaSAT", DbType.String, entity.AreaSAT);
			// Each custom field is sent as a parameter named "@" followed by the field name, so
			// the stored procedure must declare a matching parameter.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AreasSAT));
			if (customFields != null)
			{
			    foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			// The original key is set to the new key once the insert has run, so that a later
			// Update can find the row.
			entity.OriginalIdAreaSAT = entity.IdAreaSAT;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity)); 
			// The result is true whenever at least one row was affected.
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates the specified <see cref="Obvobex.Altrix.Model.AreasSAT"/> object into the database.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.AreasSAT object to update.</param>
		/// <remarks>After updating the datasource, the <see cref="Obvobex.Altrix.Model.AreasSAT"/> object will be updated.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AreasSAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AreasSAT_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity)); 
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, entity.IdAreaSAT);
			// The key that was loaded is sent together with the current key, which lets the
			// procedure locate the row even after its key has been edited.
			database.AddInParameter(commandWrapper, "@OriginalIdAreaSAT", DbType.String, entity.OriginalIdAreaSAT);
			database.AddInParameter(commandWrapper, "@AreaSAT", DbType.String, entity.AreaSAT);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AreasSAT));
			if (customFields != null)
			{
			    foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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

			// After the update the new key becomes the original key for the next update.
			entity.OriginalIdAreaSAT = entity.IdAreaSAT;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity)); 
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion		
		
		#region Custom Methods

		#endregion
	} // end class
	
	#region AreasSATFilterBuilder
	
	#region AreasSATFilterBuilder class
	///<summary>
	/// Provides direct access to the database methods.
	///<para>
	/// Commonly used when passing parameters into the methods is not practical.
	/// For example, enterprise systems with many parameters where only a few are likely to be used.
	///</para>
	///</summary>
	[CLSCompliant(true)]
	public class AreasSATFilterBuilder : SqlFilterBuilder<AreasSATColumn>
	{         	
		///<summary>
		///  Initializes a new instance of the <see cref="AreasSATFilterBuilder"/> class.
		///</summary>
		public AreasSATFilterBuilder() : base()
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="AreasSATFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">True to ignore case.</param>
		public AreasSATFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="AreasSATFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">True to ignore case.</param>
		///<param name="useAnd">Boolean flag which indicates to use an AND with any parameters.</param>
		public AreasSATFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#region Dynamic Where Parameter
		#endregion
	}
	
	#endregion AreasSATFilterBuilder class
	
	#endregion AreasSATFilterBuilder
	
	#region AreasSATParameterBuilder

	#region AreasSATParameterBuilder class
	///<summary>
	/// Represents the <see cref="AreasSAT"/> class that is used to filter query results.
	/// Use it with a typed collection.
	///<para>
	/// Particularly useful when writing query batchers because stored procedures can be reused when
	/// parameter name are generic.
	///</para>	
	///</summary>
	[CLSCompliant(true)]
	public class AreasSATParameterBuilder : ParameterizedSqlFilterBuilder<AreasSATColumn>
	{         	
		///<summary>
		///  Initializes a new instance of the <see cref="AreasSATParameterBuilder"/> class.
		///</summary>
		public AreasSATParameterBuilder() : base()
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="AreasSATParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">True to ignore case.</param>
		public AreasSATParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="AreasSATParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">True to ignore case.</param>
		///<param name="useAnd">Boolean flag which indicates to use an AND with any parameters.</param>
		public AreasSATParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}
	
	#endregion AreasSATParameterBuilder class
	
	#endregion AreasSATParameterBuilder
} // end namespace
