#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
    ///<summary>
	/// This class is the base class for any <see cref="GPAlarmProviderBase"/> class.
	/// It exposes direct Database access methods.
	/// You should not edit this class, but extend it in <see cref="GPAlarmProviderBase"></see> if need be.
	/// Generated from: EntityProviderBaseCore.cs.txt
	/// </summary>	
	public class GPAlarmProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPAlarm, Obvobex.Altrix.Model.GPAlarmKey>
	{

		string _connectionString = null;

		#region Constructors

		///<summary>
		/// Creates a new <see cref="GPAlarmProviderBaseCore"/> instance.
		///</summary>
		public GPAlarmProviderBaseCore(string connectionString)
		{
			// The connection string is stored, not opened. Each operation creates its own
			// SqlDatabase from it.
			_connectionString = connectionString;
		}

		#endregion
		
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value applies to the next operation, since every method reads this field when
			// it runs.
			set { _connectionString = value; }
		}

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the datasource based on the current index.
		/// </summary>
		/// <returns>TList&lt;GPAlarm&gt;</returns>
		public override TList<GPAlarm> GetAll(TransactionManager transactionManager)
		{
			#region InitialErtia
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPAlarm_Get_List");
            IDataReader dr = null;
            TList<GPAlarm> entityList = new TList<GPAlarm>();
			#endregion
			
			try
			{
				// The requesting event fires before execution, so handlers see the command with
				// its parameters but no results yet.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", entityList));
				
				// With a transaction manager, the command runs on that transaction's connection;
				// otherwise it runs through its own database object.
				if(transactionManager != null)
				{
					dr = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dr = Utility.ExecuteReader(database, cmd);
				}	
				
				Fill(dr, entityList);
				
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed in the finally block, so it is released even when Fill or
				// an event handler throws.
				if (dr != null)
				{
					dr.Close();
					dr = null;
				}
				
				cmd = null;
			}
									
			return entityList;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure in your database.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Entity key to delete</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPAlarmKey key)
		{
			// The key object is reduced to its IdSysAlarm value for the delete procedure.
			return Delete(transactionManager, key.IdSysAlarm);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure in your database.</remarks>
		/// <param name="_idSysAlarm"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysAlarm)
		{
			// A null transaction manager makes the delete run outside any transaction.
			return Delete(null, _idSysAlarm);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure in your database.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlarm"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysAlarm)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPAlarm_Delete");
			
			database.AddInParameter(cmd, "@IdSysAlarm", DbType.Int64, _idSysAlarm);
						
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			

		    if(transactionManager != null)
		    {
                results = Utility.ExecuteNonQuery(transactionManager, cmd);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, cmd);
            }
						
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			
			// A zero row count means no row had this key. The method then returns false rather
			// than throwing.
			if (results == 0)
			{ // No row exists with this key, so nothing was deleted
				return false;
			}
				
			cmd = null;			
			// Any nonzero affected-row count converts to true. For example, 1 gives true.
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods
	
		#region Get By Index Functions	
	
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public override GPAlarm Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPAlarmKey key)
		{
			// The key object is reduced to its IdSysAlarm value for the single-row lookup.
			return GetByIdSysAlarm(transactionManager, key.IdSysAlarm);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key parameter.
		/// </summary>
		/// <remarks> This method is generated from a stored procedure in your database.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlarm"></param>
		public GPAlarm GetByIdSysAlarm(TransactionManager transactionManager, System.Int64 _idSysAlarm)
		{
			#region Initial Checks
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPAlarm_GetByIdSysAlarm");
            TList<GPAlarm> entityList = new TList<GPAlarm>();
			
			database.AddInParameter(cmd, "@IdSysAlarm", DbType.Int64, _idSysAlarm);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysAlarm", entityList));
			IDataReader dr = null;
			#endregion
						
			try
			{
				if(transactionManager != null)
				{
					dr = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dr = Utility.ExecuteReader(database, cmd);
				}				
				
				Fill(dr, entityList);
				
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysAlarm", entityList));
			}
			finally
			{
				if (dr != null)
				{
					dr.Close();
					dr = null;
				}
				cmd = null;
			}			
			
			// A primary key lookup should match at most one row. Zero rows returns null, and two
			// or more rows throw a DataException instead of picking one.
			if ( entityList.Count == 1 )
			{ // return the one object
				return entityList[ 0 ];
			}
			else if ( entityList.Count == 0 )
			{ // nothing found, return null
				return null;
			}
			else
			{ // more than one row, throw error, since output param is single
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill Methods	

		///<summary>
		/// Fill a TList&lt;GPAlarm&gt; From a DataReader.
		/// </summary>
		/// <returns>TList&lt;GPAlarm&gt;</returns>
		public static TList<GPAlarm> Fill(IDataReader reader, TList<GPAlarm> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPAlarm));
			// List-changed notifications are turned off while rows are added one by one. They are
			// turned back on at 420 only if the read loop finishes; if an exception is thrown,
			// they stay off.
			rows.RaiseListChangedEvents = false;
			// Create a new instance of the entity.
			while (reader.Read())
			{
				GPAlarm c = new GPAlarm();
				
				// Suppress Entity events.
				c.SuppressEntityEvents = true;
				
				// Begin copy from Data Access Architect to the entity				
				c.IdSysAlarm = (System.Int64)reader[((int)GPAlarmColumn.IdSysAlarm - 1)];
				c.Alarm = (System.String)reader[((int)GPAlarmColumn.Alarm - 1)];
				c.DateTimeAlarm = (System.DateTime)reader[((int)GPAlarmColumn.DateTimeAlarm - 1)];
				// Nullable columns are tested with IsDBNull first, because casting DBNull to
				// DateTime? or string throws.
				c.DateTimeResponse = (reader.IsDBNull(((int)GPAlarmColumn.DateTimeResponse - 1)))?null:(System.DateTime?)reader[((int)GPAlarmColumn.DateTimeResponse - 1)];
				c.AlarmResponse = (reader.IsDBNull(((int)GPAlarmColumn.AlarmResponse - 1)))?null:(System.String)reader[((int)GPAlarmColumn.AlarmResponse - 1)];
				// End copy from Data Access Architect to the entity

				if (customFields != null)
				{	
					foreach(LineaTabla customField in customFields)
					{
						// Each site-defined field is looked up by its name, Campo. GetOrdinal
						// throws if the result set has no column with that name, so the
						// procedure's output must include every configured custom field.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));								
					}
				}

				// Loaded values become the entity's accepted state, so a freshly read row is not
				// reported as modified. Entity events stay suppressed until this point, so the
				// property assignments above raise none.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}//End Fill
		
		#endregion
		
		#region RefreshEntity Methods

		///<summary>
		/// Refreshes the <see cref="GPAlarm"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to fill the entity from.</param>
		/// <param name="entity">The <see cref="GPAlarm"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPAlarm entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;

			entity.IdSysAlarm = (System.Int64)reader[((int)GPAlarmColumn.IdSysAlarm - 1)];
			entity.Alarm = (System.String)reader[((int)GPAlarmColumn.Alarm - 1)];
			entity.DateTimeAlarm = (System.DateTime)reader[((int)GPAlarmColumn.DateTimeAlarm - 1)];
			entity.DateTimeResponse = (reader.IsDBNull(((int)GPAlarmColumn.DateTimeResponse - 1)))?null:(System.DateTime?)reader[((int)GPAlarmColumn.DateTimeResponse - 1)];
			entity.AlarmResponse = (reader.IsDBNull(((int)GPAlarmColumn.AlarmResponse - 1)))?null:(System.String)reader[((int)GPAlarmColumn.AlarmResponse - 1)];
			entity.AcceptChanges();
		}

		///<summary>
		/// Refreshes the <see cref="GPAlarm"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to fill the entity from.</param>
		/// <param name="entity">The <see cref="GPAlarm"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPAlarm entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdSysAlarm = (System.Int64)dataRow["IdSysAlarm"];
			entity.Alarm = (System.String)dataRow["Alarm"];
			entity.DateTimeAlarm = (System.DateTime)dataRow["DateTimeAlarm"];
			// Nullable columns are checked for DBNull before casting, because a direct cast of
			// DBNull to DateTime? throws.
			entity.DateTimeResponse = Convert.IsDBNull(dataRow["DateTimeResponse"]) ? null : (System.DateTime?)dataRow["DateTimeResponse"];
			entity.AlarmResponse = Convert.IsDBNull(dataRow["AlarmResponse"]) ? null : (System.String)dataRow["AlarmResponse"];
			entity.AcceptChanges();
		}
		
		#endregion		

		#region DeepLoad Methods
		
		public override void DeepLoad(TransactionManager transactionManager, GPAlarm entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes,DeepSession innerList)
		{
            // A null entity is ignored without throwing.
            if(entity == null)
				return;

			// No handlers are registered in this dictionary, so the loop below runs zero times.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}	
		
		#endregion 
		
		#region Find Methods
		
		#region Find by IFilterParameterCollection
		/// <summary>
		/// 	Find By Custom Search Parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Hashtable of parameters to filter by.</param>
		/// <param name="orderBy">Order by clause.</param>
		public override TList<GPAlarm> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			//Create Collection
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			// A null collection is replaced by an empty one, so the dynamic procedure is built
			// with no filter parameters.
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();

            #region Generated Stored Procedure Logic			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and orderBy are passed in so the command text can be built
			// for this query.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPAlarm_Find_Dynamic", typeof(GPAlarmColumn), sqlFilterParameters, orderBy);

            // Each filter value is added as a typed input parameter under the name the filter
            // collection assigned to it.
            for(int i = 0; i < sqlFilterParameters.Count; i++)
            {
                var param = sqlFilterParameters[i];
                database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
            }

            TList<GPAlarm> entityList = new TList<GPAlarm>();
			OnDataRequesting(new CommandEventArgs(cmd, "Find", entityList));
			
			IDataReader dr = null;
			#endregion
			
			try
			{
                if(transactionManager != null)
                {
				    dr = Utility.ExecuteReader(transactionManager, cmd);
			    }
			    else
			    {
			        dr = Utility.ExecuteReader(database, cmd);
			    }			
			    Fill(dr, entityList);
			    
			    OnDataRequested(new CommandEventArgs(cmd, "Find", entityList));
			}
			finally
			{
				if (dr != null)
				{
					dr.Close();
					dr = null;
				}
				cmd = null;
			}
			
			return entityList;
		}

		#endregion
		
		#endregion
		
		#region Custom Methods
		
		#region BulkInsert

        /// <summary>
        ///  This method will insert a List of <see cref="GPAlarm"/> records using SqlBulkCopy.
        /// </summary>
        ///<remarks>This method uses the TableMapping collection to know how the entities should be inserted.</remarks>
        public override void BulkInsert(TransactionManager transactionManager, TList<GPAlarm> entities)
        {
            SqlBulkCopy bc;
            // When an open transaction is supplied, the bulk copy reuses its connection and
            // transaction, so the inserted rows commit or roll back with it. Otherwise SqlBulkCopy
            // opens its own connection from the connection string.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                var conn = transactionManager.TransactionObject.Connection as SqlConnection;
                var tran = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy.
                bc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
            }
            else
            {
                bc = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // BulkCopyTimeout is in seconds, so 360 allows six minutes before the copy is aborted.
            bc.BulkCopyTimeout = 360;
            // The destination table name must match the server table. The column mappings below
            // pair identical names on both sides.
            bc.DestinationTableName = "GPAlarm";

            DataTable dt = new DataTable();
            dt.Columns.Add("IdSysAlarm", typeof (System.Int64)).AllowDBNull = false;
            dt.Columns.Add("Alarm", typeof (System.String)).AllowDBNull = false;
            dt.Columns.Add("DateTimeAlarm", typeof (System.DateTime)).AllowDBNull = false;
            dt.Columns.Add("DateTimeResponse", typeof (System.DateTime)).AllowDBNull = true;
            dt.Columns.Add("AlarmResponse", typeof (System.String)).AllowDBNull = true;

            bc.ColumnMappings.Add("IdSysAlarm", "IdSysAlarm");
            bc.ColumnMappings.Add("Alarm", "Alarm");
            bc.ColumnMappings.Add("DateTimeAlarm", "DateTimeAlarm");
            bc.ColumnMappings.Add("DateTimeResponse", "DateTimeResponse");
            bc.ColumnMappings.Add("AlarmResponse", "AlarmResponse");
            foreach (GPAlarm entity in entities)
            {
                // Only entities in the Added state are copied. Modified, deleted and unchanged
                // entities in the list are ignored.
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow dr = dt.NewRow();
                    dr["IdSysAlarm"] = entity.IdSysAlarm;
                    dr["Alarm"] = entity.Alarm;
                    dr["DateTimeAlarm"] = entity.DateTimeAlarm;
                    // A null nullable DateTime is written as DBNull, because the DataRow column
                    // cannot hold a null Nullable value directly.
                    dr["DateTimeResponse"] = entity.DateTimeResponse ?? (object) DBNull.Value;
                    dr["AlarmResponse"] = entity.AlarmResponse;
                    dt.Rows.Add(dr);
                }
            }
            try
            {
                bc.WriteToServer(dt);
            }
            finally
            {
                bc.Close();
            }

            // Entities are marked unchanged only after WriteToServer returns. If the copy throws,
            // they stay in the Added state.
            foreach (GPAlarm entity in entities)
            {
                if (entity.EntityState == EntityState.Added)
                {
                    entity.AcceptChanges();
                }
            }
        }

        #endregion
		
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	<para>Inserts a <see cref="GPAlarm"/> object.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="GPAlarm"/>#.</param>
		/// <remarks>After insert, <c>IsAutoGenerated</c> properties are set in the entity.</remarks>
		/// <remarks>This method is generated from a stored procedure in your database.</remarks>
		public override bool Insert(TransactionManager transactionManager, GPAlarm entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPAlarm_Insert");
			
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
		
			// The key is an output parameter of 8 bytes, which is the size of an Int64. The
			// procedure generates the value, and it is read back at 658.
			database.AddOutParameter(cmd, "@IdSysAlarm", DbType.Int64, 8);
			database.AddInParameter(cmd, "@Alarm", DbType.String, entity.Alarm);
			database.AddInParameter(cmd, "@DateTimeAlarm", DbType.DateTime, entity.DateTimeAlarm);
			database.AddInParameter(cmd, "@DateTimeResponse", DbType.DateTime, entity.DateTimeResponse ?? (object) DBNull.Value);
			database.AddInParameter(cmd, "@AlarmResponse", DbType.String, entity.AlarmResponse);
			
			#region CustomFields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPAlarm));
			
			if (customFields != null)
			{	
				foreach(LineaTabla customField in customFields)
				{
					// Custom-field parameters are named "@" plus the field name, so the insert
					// procedure must declare a parameter with exactly that name. The DbType comes
					// from the field's IdCampoSource.
					database.AddInParameter(cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			#endregion CustomFields
			
			int results = 0;
            if(transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, cmd);
            }
            else
            {
			    results = Utility.ExecuteNonQuery(database, cmd);
            }
			
			// GetParameterValue reads the output value only after the command has executed.
			object pkValue = (object) database.GetParameterValue(cmd, "@IdSysAlarm");
            // The cast throws if the procedure leaves the output parameter as DBNull.
            entity.IdSysAlarm = (System.Int64) pkValue;
			
			entity.AcceptChanges();
		
			// The requested event fires after the generated key has been copied into the entity.
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
						
			return (bool)Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	<para>Updates a record in the datasource with values from a <see cref="GPAlarm"/> object.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="GPAlarm"/>.</param>
		/// <remarks>This method is generated from a stored procedure in your database.</remarks>
		public override bool Update(TransactionManager transactionManager, GPAlarm entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPAlarm_Update");
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
					
    			
			database.AddInParameter(cmd, "@IdSysAlarm", DbType.Int64, entity.IdSysAlarm);
			database.AddInParameter(cmd, "@Alarm", DbType.String, entity.Alarm);
			database.AddInParameter(cmd, "@DateTimeAlarm", DbType.DateTime, entity.DateTimeAlarm);
			database.AddInParameter(cmd, "@DateTimeResponse", DbType.DateTime, entity.DateTimeResponse ?? (object) DBNull.Value);
			database.AddInParameter(cmd, "@AlarmResponse", DbType.String, entity.AlarmResponse);
			
			#region CustomFields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPAlarm));
			
			if (customFields != null)
			{				
				foreach(LineaTabla customField in customFields)
				{
					// Same naming rule as the insert: each custom field must match an "@"-prefixed
					// parameter of the update procedure.
					database.AddInParameter(cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			#endregion CustomFields
			
			int results = 0;
			if(transactionManager != null)
			{
			    results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));

			// Changes are accepted whatever the row count, so an update that touched no row still
			// leaves the entity marked unchanged. The return value is the only sign of that case.
			entity.AcceptChanges();
						
			return (bool)Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the GPAlarm object with criteria based of a (sub)set of its properties.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">GPAlarm instance</param>
		/// <param name="deepSaveType">Type of the Deep Save.</param>
		/// <param name="childTypes">Collection of child <see cref="Type"/> to be deep saved.</param>
		/// <param name="innerList">A Hashtable of child types that have already been processed.</param>
		public override bool DeepSave(TransactionManager transactionManager, GPAlarm entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if ( entity == null )
			{
				return false;
			}
			
			// A live entity is saved before any child handlers run, so children can refer to its
			// key.
			if(!entity.IsDeleted)
			Save(transactionManager, entity);

			// No handlers are registered in this dictionary, so the loop below runs zero times.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is removed only after the child handlers run, so dependent rows can
			// be handled first.
			if(entity.IsDeleted)
			Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
