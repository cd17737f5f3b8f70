#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoCentroTrabajoProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update, and delete TipoCentroTrabajo objects
	/// from a SQL Server data source.
	///	All custom SqlTipoCentroTrabajoProvider should derive from this class.
	///</summary>
	public class TipoCentroTrabajoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoCentroTrabajo, Obvobex.Altrix.Model.TipoCentroTrabajoKey>
	{		
		#region Declarations
		
		private string _connectionString;
			#endregion
		
		#region Constructors
		public TipoCentroTrabajoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		#endregion
		
		#region Methods
		///<summary>
		/// Gets All rows from the datasource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of TipoCentroTrabajo objects.</returns>
		public override TList<TipoCentroTrabajo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCentroTrabajo_Get_List");
						
			IDataReader reader = null;
			TList<TipoCentroTrabajo> rows = new TList<TipoCentroTrabajo>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
				
		#region DeleteMethods
		/// <summary>
		/// Only the IdTipoCentroTabajo part of the key is used; the composite key holds nothing
		/// else that matters for the delete.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, TipoCentroTrabajoKey key)
		{
			return Delete(transactionManager, key.IdTipoCentroTabajo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoCentroTabajo">Id Tipo Centro de Trabajo</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTipoCentroTabajo)
		{
			return Delete(null, _idTipoCentroTabajo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoCentroTabajo">Id Tipo Centro de Trabajo</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public bool Delete(TransactionManager transactionManager, string _idTipoCentroTabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCentroTrabajo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoCentroTabajo", DbType.String, _idTipoCentroTabajo);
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
			
			// Zero affected rows means no row had that key, which returns false rather than
			// throwing.
			if (results == 0) {return false;}
			commandWrapper = null;
			
			// Any nonzero count converts to true, so a delete that removed several rows still
			// reports plain success.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Functions
		public override TipoCentroTrabajo Get(TransactionManager transactionManager, TipoCentroTrabajoKey key)
		{
			return GetByIdTipoCentroTabajo(transactionManager, key.IdTipoCentroTabajo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Primary Key PK_TipoCentroTrabajo index.
		/// </summary>
		/// <param name="_idTipoCentroTabajo">Id Tipo Centro de Trabajo</param>
		/// <returns>Returns an instance of <see cref="TipoCentroTrabajo"/>.</returns>
		public TipoCentroTrabajo GetByIdTipoCentroTabajo(TransactionManager transactionManager, string _idTipoCentroTabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCentroTrabajo_GetByIdTipoCentroTabajo");
			
			TList<TipoCentroTrabajo> rows = new TList<TipoCentroTrabajo>();
			
			database.AddInParameter(commandWrapper, "@IdTipoCentroTabajo", DbType.String, _idTipoCentroTabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoCentroTabajo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoCentroTabajo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key is unique, so one row is the normal hit and zero means not found. More than
			// one row breaks that rule and raises a DataException instead of choosing a row.
			if (rows.Count == 1)
				return rows[0];
			
			// Not Found
			if (rows.Count == 0)
				return null;

			throw new System.Data.DataException("Cannot find the unique instance of the class.");			
		}
		
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Column order is positional: ordinal 0 must be the key and ordinal 1 the description.
		/// Custom fields are read by column name, so every configured custom field must appear in
		/// the result set or GetOrdinal throws. List-change events are switched off while loading
		/// so bound controls see one reset, not one event per row.
		/// </summary>
		public static TList<TipoCentroTrabajo> Fill(IDataReader reader, TList<TipoCentroTrabajo> rows)
		{
			// Use base class property to retrieve CustomFieldCollection for entity
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCentroTrabajo));
			
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				TipoCentroTrabajo c = new TipoCentroTrabajo();
				c.SuppressEntityEvents = true;
				// A DBNull in either of the first two columns throws InvalidCastException here,
				// because the cast is a direct string cast.
				c.IdTipoCentroTabajo = (string)reader[0];
				// Keeping the original key lets Update locate the row even after the key itself is
				// edited.
				c.OriginalIdTipoCentroTabajo = c.IdTipoCentroTabajo;
				c.TipoCentroTrabajo = (string)reader[1];
				// Load all the Custom Fields
				if (customFields != null)
				{
					foreach(LineaTabla customField in customFields)
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not treat it as a new or modified row.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
					
			// Events stay suppressed if Read or a cast throws; the list is then left with
			// RaiseListChangedEvents false.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoCentroTrabajo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An object that implements <see cref="IDataReader"/> using which to refresh the entity.</param>
		/// <param name="entity">A <see cref="TipoCentroTrabajo"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TipoCentroTrabajo entity)
		{
			// An empty reader leaves the entity untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdTipoCentroTabajo = (string)reader[0];
			// The original key is read by name while the current key is read by ordinal, so both
			// must resolve to the same column.
			entity.OriginalIdTipoCentroTabajo = (string)reader["IdTipoCentroTabajo"];
			entity.TipoCentroTrabajo = (string)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoCentroTrabajo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance that the entity should look for updated values.</param>
		/// <param name="entity">A <see cref="TipoCentroTrabajo"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TipoCentroTrabajo entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoCentroTabajo = (string)dataRow["IdTipoCentroTabajo"];
			entity.OriginalIdTipoCentroTabajo = (string)dataRow["IdTipoCentroTabajo"];
			entity.TipoCentroTrabajo = (string)dataRow["TipoCentroTrabajo"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="TipoCentroTrabajo"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="TipoCentroTrabajo"/> objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCentroTrabajo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// Child loads are queued first and run only after the collection is assigned, so the
			// whole level is populated before recursion goes deeper.
			Dictionary<string, KeyValuePair<System.Delegate, object>> deferredData = new Dictionary<string, KeyValuePair<Delegate, object>>();
				#region CentroTrabajoCollection
			if (CanDeepLoad(entity, "List<CentroTrabajo>|CentroTrabajoCollection", deepLoadType, innerList)) 
			{
				entity.CentroTrabajoCollection = DataRepository.CentroTrabajoProvider.GetByIdTipoCentroTabajo(transactionManager, entity.IdTipoCentroTabajo);

				// Deep recursion is skipped when there are no children, which avoids an empty
				// DeepLoad call.
				if (deep && entity.CentroTrabajoCollection.Count > 0)
				{
					deferredData.Add("CentroTrabajoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.CentroTrabajo>) DataRepository.CentroTrabajoProvider.DeepLoad,
						new object[] { transactionManager, entity.CentroTrabajoCollection, deep, deepLoadType, childTypes,innerList }
					));
				}
			}
			#endregion 
			
			
			foreach (KeyValuePair<System.Delegate, object> pair in deferredData.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]); 			
			}
			
			deferredData = null;					
		}
		
		#endregion
		
		#region Find By DynamicParameters Methods
		/// <summary>
		/// Find rows in the datasource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort order.</param>
		/// <returns>Returns a list of <see cref="TipoCentroTrabajo"/> class.</returns>
		public override TList<TipoCentroTrabajo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			// Build the stored procedure name and parameters
			SqlFilterParameterCollection whereParameters = null;
			// A null parameter collection becomes an empty one, which gives an unfiltered query.
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCentroTrabajo_Find_Dynamic", typeof(TipoCentroTrabajoColumn), whereParameters, orderBy);
			
			// Each filter parameter must be added under the same name the dynamic procedure text
			// refers to; extra or renamed parameters make the call fail.
			for (int i=0; i<whereParameters.Count; i++) 
			{
				SqlFilterParameter p = whereParameters[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
				

			TList<TipoCentroTrabajo> rows = new TList<TipoCentroTrabajo>();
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
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

		#region BulkInsert
		/// <summary>
		/// 	The data is saved as an atomic unit and the operation takes place in a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of <c>TList<TipoCentroTrabajo></c> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoCentroTrabajo> entities)
		{
			/* BulkInsert Temporary typed DataTable */
			
			SqlBulkCopy bulkCopy = null;
			// A bulk copy joins the caller's transaction only when it is open, so a closed manager
			// falls back to its own connection, outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoCentroTrabajo";
			
			DataTable bulkData = new DataTable();
			// Create Column Schema for BulkInsert Table 

			DataColumn column;
			// Column IdTipoCentroTabajo of Type String
			column = bulkData.Columns.Add("IdTipoCentroTabajo", typeof(string));
			// Nulls are rejected when rows are added to the local table, before anything reaches
			// the server.
			column.AllowDBNull = false;
			// Column TipoCentroTrabajo of Type String
			column = bulkData.Columns.Add("TipoCentroTrabajo", typeof(string));
			column.AllowDBNull = false;

			
			bulkCopy.ColumnMappings.Add("IdTipoCentroTabajo","IdTipoCentroTabajo" );
			bulkCopy.ColumnMappings.Add("TipoCentroTrabajo","TipoCentroTrabajo" );
	
			// Only Added entities are copied. Modified or unchanged ones are ignored, so bulk
			// insert never updates existing rows.
			foreach (TipoCentroTrabajo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = bulkData.NewRow();
					
					row["IdTipoCentroTabajo"] = entity.IdTipoCentroTabajo;
					row["TipoCentroTrabajo"] = entity.TipoCentroTrabajo;
					bulkData.Rows.Add(row);
				}
			}
			
			// Custom fields are not part of the bulk copy; those columns receive their database
			// defaults.
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Update the Collection with any changes
			foreach (TipoCentroTrabajo entity in entities)
			{
				// AcceptChanges runs only after WriteToServer returns. If the copy throws,
				// entities keep their Added state so they can be retried.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoCentroTabajo = entity.IdTipoCentroTabajo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		///  Inserts a TipoCentroTrabajo object into the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TipoCentroTrabajo"/> object.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCentroTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCentroTrabajo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The value for each custom field is looked up in entity.CustomFields by name, and the
			// parameter name is '@' followed by that name, so the procedure must declare a
			// matching parameter.
			database.AddInParameter(commandWrapper, "@IdTipoCentroTabajo", DbType.String, entity.IdTipoCentroTabajo);
			database.AddInParameter(commandWrapper, "@TipoCentroTrabajo", DbType.String, entity.TipoCentroTrabajo);

			// Dynamic Parameters are any Custom Fields
			// Retrieve list of Custom Field for this Entity
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCentroTrabajo));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, string.Format("@{0}", customField.Campo), Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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


			// Once inserted, the current key becomes the original key, so a later Update targets
			// the newly stored row.
			entity.OriginalIdTipoCentroTabajo = entity.IdTipoCentroTabajo;
		
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		///<summary>
		///  Updates an existing <see cref="TipoCentroTrabajo"/> object into the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TipoCentroTrabajo"/> object.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCentroTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCentroTrabajo_Update");			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoCentroTabajo", DbType.String, entity.IdTipoCentroTabajo);
			// The original key finds the row and the current key is the new value, so a key change
			// is a single update.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoCentroTabajo", DbType.String, entity.OriginalIdTipoCentroTabajo);
			database.AddInParameter(commandWrapper, "@TipoCentroTrabajo", DbType.String, entity.TipoCentroTrabajo);
			
			// Dynamic Parameters are any Custom Fields
			// Retrieve list of Custom Field for this Entity
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCentroTrabajo));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, string.Format("@{0}", customField.Campo), Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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


			// After a key change, the new key becomes the reference for the next update.
			entity.OriginalIdTipoCentroTabajo = entity.IdTipoCentroTabajo;


			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		
			// Entity state is reset even when zero rows were affected; callers must check the
			// returned bool.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}		
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="TipoCentroTrabajo"/> object including any <see cref="IEntity"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoCentroTrabajo"/> instance.</param>
		/// <remarks>All changes are committed at the end of the method.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCentroTrabajo entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A parent that is not deleted is saved first, so children inserted after it can
			// reference its key.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<System.Delegate, object>> deferredData = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region CentroTrabajoCollection
			if (CanDeepSave(entity.CentroTrabajoCollection, "List<CentroTrabajo>|CentroTrabajoCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.CentroTrabajo child in entity.CentroTrabajoCollection)
				{
					// A child linked to a parent object takes that object's key; otherwise it
					// inherits this entity's key. This keeps new children pointing at the real
					// parent key.
					if(child.IdTipoCentroTabajoSource != null)
					{
						child.IdTipoCentroTabajo = child.IdTipoCentroTabajoSource.IdTipoCentroTabajo;
					}
					else
					{
						child.IdTipoCentroTabajo = entity.IdTipoCentroTabajo;
					}
				}
		
				// The deferred save also runs when the only changes are removals, so deleted
				// children are sent to the database.
				if (entity.CentroTrabajoCollection.Count > 0 || entity.CentroTrabajoCollection.DeletedItems.Count > 0)
				{
					deferredData.Add("CentroTrabajoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.CentroTrabajo>) DataRepository.CentroTrabajoProvider.DeepSave,
						new object[] { transactionManager, entity.CentroTrabajoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
						
			foreach (KeyValuePair<System.Delegate, object> pair in deferredData.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]); 			
			}
			
		
			// A deleted parent is removed last, after its children are saved or deleted, so
			// foreign-key references are gone before the parent row goes.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deferredData = null;	
			
			// Always true for a non-null entity; failures come out as exceptions, not as the
			// return value.
			return true;
		}
		#endregion
		#endregion

	} // end class
} // end namespace
