using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPCamionProviderBaseCore"/> implementation.
	/// It exposes public methods that allow developer to interact (save/update/delete/select) with the GPCamion_Provider datasource.
	///</summary>	
	public class GPCamionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPCamion, Obvobex.Altrix.Model.GPCamionKey>
	{
		private string _connectionString;
		
		///<summary>
		/// Creates a new <see cref="GPCamionProviderBaseCore"/> instance.
		///</summary>
		public GPCamionProviderBaseCore(string connectionString)
		{
			// Each data call opens its own database from this string unless a transaction manager
			// supplies a connection, so changing it affects only later calls.
			_connectionString = connectionString;
		}
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#region Get By Index Functions

		/// <summary>	
		/// Gets All GPCamions as a <see cref="Obvobex.Altrix.Model.TList&lt;GPCamion&gt;"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of GPCamion objects.</returns>
		public override TList<GPCamion> GetAll(TransactionManager transactionManager)
		{
			// A new database object is created per call, and the command is not reused after the
			// call returns.
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPCamion_Get_List");
			IDataReader reader = null;
			TList<GPCamion> tmp = new TList<GPCamion>();
			try
			{
				// Listeners receive the command and the list before execution, so they can inspect
				// or adjust parameters. The list is still empty at that point.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a transaction manager, the query runs on its connection and transaction.
				// Without one, it runs on a connection opened for this call.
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
				// The reader is closed even when Fill throws, but only if execution got as far as
				// opening it.
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}	
			return tmp;
		}
		///<summary>
		///	Deletes a row using the <see cref="Obvobex.Altrix.Model.GPCamionKey"/> key parameter.
		///</summary>
		///<remarks>
		///	Deletes based on primary key(s). 
		///</remarks> 
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPCamionKey key)
		{
            // Deleting through the key object uses only IdSysCamion, so any other values the key
            // carries are ignored.
            return Delete(transactionManager, key.IdSysCamion);
		}
        /// <summary>	
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idSysCamion"></param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(long _idSysCamion)
        {
            // Runs the delete without a transaction, as a single statement on its own connection.
            return Delete(null, _idSysCamion);
        }

		/// <summary>	
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
        /// <param name="_idSysCamion"></param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(TransactionManager transactionManager, long _idSysCamion)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            int results = 0;
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPCamion_Delete");
			
			// The key is passed as a 64-bit parameter to match the IdSysCamion column type.
			database.AddInParameter(commandWrapper, "@IdSysCamion", DbType.Int64, _idSysCamion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            // A delete that touched no rows reports false, so a missing key is not an exception.
            // Any nonzero row count converts to true.
            if (results == 0)
            {
                return false;
            }
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
        /// <summary>
        /// 	Gets rows from the datasource based on the Index key passed.
        ///		 <para>	Gets By idSysConductor index value</para>
        /// </summary>
        /// <param name="_idSysConductor"></param>
        /// <remarks></remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPCamion objects.</returns>
        public Obvobex.Altrix.Model.TList<GPCamion> GetByIdSysConductor(System.Nullable<System.Int64> _idSysConductor)
        {
            // Runs the query without a transaction.
            return GetByIdSysConductor(null, _idSysConductor);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key passed.
        ///		 <para>	Gets By idSysConductor index value</para>
        /// </summary>
        /// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
        /// <param name="_idSysConductor"></param>
        /// <remarks></remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPCamion objects.</returns>
        public Obvobex.Altrix.Model.TList<GPCamion> GetByIdSysConductor(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysConductor)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPCamion_GetByIdSysConductor");
            TList<GPCamion> tmp = new TList<GPCamion>();
            // A null driver id is passed through as a nullable value. How the procedure matches
            // rows for a null id depends on the procedure itself.
            database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, _idSysConductor);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", tmp));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", tmp));
            }
            finally
            {
                if (reader != null) 
                    reader.Close();
                commandWrapper = null;
            }
            return tmp;
        }
		///<summary>
		///	Gets a row from the DataSource.
		///</summary>
		///<remarks>Gets a GPCamion from the DataSource using the passed Key object</remarks> 
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		///<param name="key">A <see cref="Obvobex.Altrix.Model.GPCamionKey"/>Key object encapsulating primary key(s).</param>
		///<returns>Returns an instance of the Obvobex.Altrix.Model.GPCamion class.</returns>
		public override Obvobex.Altrix.Model.GPCamion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPCamionKey key)
		{
            // Looking up by key object uses only IdSysCamion.
            return GetByIdSysCamion(transactionManager, key.IdSysCamion);
		}

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key passed.
        ///		 <para>	Gets By idCamion index value</para>
        /// </summary>
        /// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
        /// <param name="_idCamion"></param>
        /// <remarks></remarks>
        /// <returns>Returns an instance of the Obvobex.Altrix.Model.GPCamion class.</returns>
        public Obvobex.Altrix.Model.GPCamion GetByIdCamion(TransactionManager transactionManager, System.String _idCamion)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPCamion_GetByIdCamion");
            TList<GPCamion> tmp = new TList<GPCamion>();
            // The truck code is passed as a string and is expected to be unique, which is enforced
            // by the count check after the read.
            database.AddInParameter(commandWrapper, "@IdCamion", DbType.String, _idCamion);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCamion", tmp));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCamion", tmp));
            }
            finally
            {
                if (reader != null) 
                    reader.Close();
                commandWrapper = null;
            }
            if ( tmp.Count == 1 )
            {
                return tmp[0];
            }
            else if ( tmp.Count == 0 )
            {
                return null;
            }
            else
            {
                // More than one row for a key that is meant to be unique is treated as a data
                // error rather than picking one of them. Zero rows gives null, and exactly one row
                // gives that entity.
                throw new DataException("Cannot find the unique instance of the class.");
            }
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the Index key passed.
        ///		 <para>	Gets By idSysCamion index value</para>
        /// </summary>
        /// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
        /// <param name="_idSysCamion"></param>
        /// <remarks></remarks>
        /// <returns>Returns an instance of the Obvobex.Altrix.Model.GPCamion class.</returns>
        public Obvobex.Altrix.Model.GPCamion GetByIdSysCamion(TransactionManager transactionManager, System.Int64 _idSysCamion)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPCamion_GetByIdSysCamion");
            TList<GPCamion> tmp = new TList<GPCamion>();
            database.AddInParameter(commandWrapper, "@IdSysCamion", DbType.Int64, _idSysCamion);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCamion", tmp));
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCamion", tmp));
            }
            finally
            {
                if (reader != null) 
                    reader.Close();
                commandWrapper = null;
            }
            if ( tmp.Count == 1 )
            {
                return tmp[0];
            }
            else if ( tmp.Count == 0 )
            {
                return null;
            }
            else
            {
                // More than one row for the truck key is treated as a data error. Zero rows gives
                // null, and exactly one row gives that entity.
                throw new DataException("Cannot find the unique instance of the class.");
            }
        }
		#endregion
		
		#region Fill Helper Method

		/// <summary>
		/// Fill a TList&lt;GPCamion&gt; From a DataReader.
        /// <para>The DataReader must first be initialised, then the Read() method should be called</para>
        /// <remarks>This method leaves the DataReader open so that you can Fill several DataReaders sequentially.
        /// However, you should remember to call the Close() method on the DataReader when you are completely
        /// finished.</remarks>
        /// </summary>
        /// <param name="reader">A <see cref="IDataReader"/>.</param>
        /// <param name="rows">The collection to fill.</param>
        /// <returns>A TList&lt;GPCamion&gt;</returns>
		public static TList<Obvobex.Altrix.Model.GPCamion> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPCamion> rows)
		{
			// add custom fields
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPCamion));
			
			// List change notifications are turned off for the whole load and restored after the
			// loop, so bound consumers see one refresh instead of one per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPCamion c = new GPCamion();
                // Entity events stay suppressed while the fields are assigned, so building the
                // object does not look like a user edit.
                c.SuppressEntityEvents = true;
				// Columns are read by position 0 to 6, so the stored procedure must return
				// IdSysCamion, IdCamion, MatriculaVehiculo, Descripcion, TipoCamion,
				// IdSysConductor and Desactivado in that order. Adding or reordering columns
				// shifts every cast below.
				c.IdSysCamion = (System.Int64)reader[0];
				// The original key is recorded so a later Update can locate the row even after
				// IdSysCamion is changed in memory.
				c.OriginalIdSysCamion = c.IdSysCamion;
				c.IdCamion = (System.String)reader[1];
				c.MatriculaVehiculo = (System.String)reader[2];
				// Only Descripcion and IdSysConductor may be DBNull. The other columns are cast
				// directly and throw InvalidCastException if the database returns null.
				c.Descripcion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.TipoCamion = (System.Int32)reader[4];
				c.IdSysConductor = (reader.IsDBNull(5)) ? null : (System.Nullable<System.Int64>)reader[5];
				c.Desactivado = (System.Boolean)reader[6];
					// add custom fields
					if (customFields != null)
					{
						// Custom fields are read by column name, not by position, so they may
						// appear anywhere after the fixed columns. A missing column makes
						// GetOrdinal throw.
						foreach (LineaTabla tf in customFields)
						{
							// add the key/value pair to our hashtable
							c.CustomFields[tf.Campo] = reader.GetValue(reader.GetOrdinal(tf.Campo));
						}
					}
				// Marks the freshly read entity as unchanged, so a Save right after loading does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPCamion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The GPCamion object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPCamion entity)
		{
			// Only the first row is consumed. If the reader has no rows, the entity is left
			// untouched and no error is raised.
			if (!reader.Read()) 
				return;
				
			entity.IdSysCamion = (System.Int64)reader[0];
			// The original key is read by name here but the current key by position. Both must
			// refer to the same column for the pair to stay equal.
			entity.OriginalIdSysCamion = (System.Int64)reader["IdSysCamion"];
			entity.IdCamion = (System.String)reader[1];
			entity.MatriculaVehiculo = (System.String)reader[2];
			entity.Descripcion = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.TipoCamion = (System.Int32)reader[4];
			entity.IdSysConductor = (reader.IsDBNull(5))?null:(System.Nullable<System.Int64>)reader[5];
			entity.Desactivado = (System.Boolean)reader[6];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DataSet Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPCamion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The GPCamion object to refresh.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.GPCamion entity)
		{
			
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException, so callers must pass a result containing at least one row.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysCamion = (System.Int64)dataRow["IdSysCamion"];
			entity.OriginalIdSysCamion = (System.Int64)dataRow["IdSysCamion"];
			entity.IdCamion = (System.String)dataRow["IdCamion"];
			entity.MatriculaVehiculo = (System.String)dataRow["MatriculaVehiculo"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.TipoCamion = (System.Int32)dataRow["TipoCamion"];
			entity.IdSysConductor = Convert.IsDBNull(dataRow["IdSysConductor"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysConductor"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.AcceptChanges();
		}
		
		#endregion End DataSet Methods
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="IEntity"/> instance to load.</param>
		/// <param name="deep">Boolean. False will not deep load.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of Types to include while deep loading. All other types will be excluded.</param>
		/// <param name="innerList">A Collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPCamion entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
				
			#region IdSysConductorSource	- FK_GPCamion_rel01
			// The driver is fetched only when no driver object is attached yet, so an
			// already-loaded or caller-supplied driver is never overwritten.
			if (CanDeepLoad(entity, "GPConductor|IdSysConductorSource", deepLoadType, innerList) 
				&& entity.IdSysConductorSource == null)
			{
				// A truck without a driver looks up key 0, so the result is whatever row, if any,
				// has IdSysConductor 0.
				entity.IdSysConductorSource = DataRepository.GPConductorProvider.GetByIdSysConductor(transactionManager, (entity.IdSysConductor.HasValue ? entity.IdSysConductor.Value : (long)0));
				
				#region Deep Load Child
				if (deep && entity.IdSysConductorSource != null)
				{
					// Children are skipped while the driver is deep-loaded, so the recursion stops
					// one level below the driver and is not followed back into its own
					// collections.
					innerList.SkipChildren = true;
					DataRepository.GPConductorProvider.DeepLoad(transactionManager, entity.IdSysConductorSource, deep, deepLoadType, childTypes, innerList);
					// The flag is restored so later branches of the same session load children
					// again.
					innerList.SkipChildren = false;
					
					System.Diagnostics.Debug.WriteLine("- [DEBUG]: DeepLoad: " + "IdSysConductorSource" + ": " + entity.IdSysConductor);
				}
				#endregion Deep Load
				
			}
			#endregion IdSysConductorSource
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Fire all deep load handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		#region Custom Find Methods
		/// <summary>
		/// 	Returns a typed collection of Obvobex.Altrix.Model.GPCamion objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic search criteria of the form "Column = 'Value'[ and|or ...n]".</param>
		/// <param name="orderBy">A <see cref="System.String"/> Column name and order (ASC or DESC), or string.Empty to ignore.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPCamion objects.</returns>
		/// <remarks>
		/// 	<para>
		///			Provide a custom string filter. For found on a list of columns, separate values with commas(,)
		///			<list type="table">
		///				<listheader>
		///					<term>usage</term>
		///					<description></description>
		///				</listheader>
		///				<item>	
		///					<term>Two Or More Values On Right Hand Side</term>
		///					<description>[EmployeeName = 'Jim, Bob, Tom']</description>
		///				</item>
		///				<item>	
		///					<term>With Wildcards</term>
		///					<description>EmployeeName like '%Smith%'</description>
		///				</item>
		///			</list>
		///			Supported Operators
		///			<code><![CDATA[ =, <, >, <=, >=, !=, <>, !>, <! ]]></code>
		/// 	</para>
		/// 	<example>
		/// 		<code>
		/// 		// Some Examples
		/// 		Id = 10
		/// 		<br />
		/// 		Salary > 10000
		/// 		<br />
		/// 		[Name] != 'Brian' AND Salary < 10000
		/// 		<br />
		/// 		Cast(columnName as varchar) = '1234'
		/// 		<br />
		/// 		ColumnName = 'QWERTY' ORDER BY Id DESC
		/// 		</code>
		///		</example>
		/// </remarks>
		public override TList<Obvobex.Altrix.Model.GPCamion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
            // A null filter becomes an empty collection, so Find with no criteria returns every
            // row the procedure yields.
            if (parameters == null)
            {
                whereParameters = new SqlFilterParameterCollection();
            }
            else
            {
                whereParameters = parameters.GetParameters();
            }
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter collection first. The loop below must then
			// add one parameter per clause with the same names, or the dynamic query will
			// reference undeclared parameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPCamion_Find_Dynamic", typeof(GPCamionColumn), whereParameters, orderBy);
			SqlFilterParameter clause;
            // Append parameters
            for (int i = 0; i < whereParameters.Count; ++i)
            {
            	clause = whereParameters[i];
                database.AddInParameter(commandWrapper, clause.Name, clause.DbType, clause.GetValue());                   
            }
			TList<GPCamion> tmp = new TList<GPCamion>();			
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
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
				
		#region BulkInsert
		/// <summary>
		/// Bulk insert all the entities to the database in one transaction
		/// </summary>
		/// <param name="transactionManager">A Obvobex.Altrix.Data.TransactionManager object.</param>
		/// <param name="entities">A list of Obvobex.Altrix.Model.GPCamion objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.GPCamion> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkData = null;
			
			// When a transaction is open, the copy runs on its connection and transaction so it
			// commits or rolls back with the caller's other work. Otherwise a separate connection
			// from the connection string is used and the copy commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection tmpConn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction tmpTrans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;		
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, so a truck pointing to a nonexistent driver fails the copy.
				bulkData = new System.Data.SqlClient.SqlBulkCopy(tmpConn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tmpTrans);
			}
			else
			{
				bulkData = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints );	
			}
						
			// The timeout is in seconds, here 360, which is six minutes for the whole copy.
			bulkData.BulkCopyTimeout = 360;
			bulkData.DestinationTableName = "GPCamion";
			
			// The in-memory table mirrors the GPCamion columns and nullability. The column
			// mappings below match the columns by name, so a renamed column must be changed in all
			// three places.
			DataTable schemaTable = new DataTable();
			DataColumn dataColumn;

			dataColumn = schemaTable.Columns.Add("IdSysCamion", typeof(System.Int64));
			dataColumn.AllowDBNull = false;

			dataColumn = schemaTable.Columns.Add("IdCamion", typeof(System.String));
			dataColumn.AllowDBNull = false;

			dataColumn = schemaTable.Columns.Add("MatriculaVehiculo", typeof(System.String));
			dataColumn.AllowDBNull = false;

			dataColumn = schemaTable.Columns.Add("Descripcion", typeof(System.String));
			dataColumn.AllowDBNull = true;

			dataColumn = schemaTable.Columns.Add("TipoCamion", typeof(System.Int32));
			dataColumn.AllowDBNull = false;

			dataColumn = schemaTable.Columns.Add("IdSysConductor", typeof(System.Int64));
			dataColumn.AllowDBNull = true;

			dataColumn = schemaTable.Columns.Add("Desactivado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;

			bulkData.ColumnMappings.Add("IdSysCamion", "IdSysCamion");
			bulkData.ColumnMappings.Add("IdCamion", "IdCamion");
			bulkData.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo");
			bulkData.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkData.ColumnMappings.Add("TipoCamion", "TipoCamion");
			bulkData.ColumnMappings.Add("IdSysConductor", "IdSysConductor");
			bulkData.ColumnMappings.Add("Desactivado", "Desactivado");

			foreach (Obvobex.Altrix.Model.GPCamion entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted ones in the
				// same list are ignored and must be saved separately.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = schemaTable.NewRow();

					row["IdSysCamion"] = entity.IdSysCamion;
					row["IdCamion"] = entity.IdCamion;
					row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
					row["Descripcion"] = entity.Descripcion;
					row["TipoCamion"] = entity.TipoCamion;
					// A missing driver is written as DBNull so the nullable column receives SQL
					// NULL.
					row["IdSysConductor"] = entity.IdSysConductor != null ? entity.IdSysConductor : (object) System.DBNull.Value;
					row["Desactivado"] = entity.Desactivado;
					schemaTable.Rows.Add(row);
				}
			}
			
			// All rows go to the server in a single call. If it throws, the loop below does not
			// run and the entities keep their Added state.
			try
			{
				bulkData.WriteToServer(schemaTable);
			}
			finally
			{
				bulkData.Close();
			}
			
			foreach (Obvobex.Altrix.Model.GPCamion entity in entities)
			{
				// Only the entities that were copied are marked unchanged. The check repeats the
				// first loop's condition so that both loops select the same set.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysCamion = entity.IdSysCamion;
					entity.AcceptChanges();													   
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a Obvobex.Altrix.Model.GPCamion object into the database
		/// using the stored procedure GPCamion_Insert
		///</summary>
		///<param name="transactionManager">A Obvobex.Altrix.Data.TransactionManager object</param>
		///<param name="entity">Obvobex.Altrix.Model.GPCamion object to insert</param>
		///<returns>true on success or false on failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPCamion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPCamion_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysCamion", DbType.Int64, entity.IdSysCamion);
			database.AddInParameter(commandWrapper, "@IdCamion", DbType.String, entity.IdCamion);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@TipoCamion", DbType.Int32, entity.TipoCamion);
			// A missing driver must be sent as DBNull. Sending a null object would leave the
			// parameter without a value.
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor != null ? entity.IdSysConductor : (object) DBNull.Value);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			

			// Add Custom Input fields
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPCamion));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{	
					// Each custom field becomes a parameter named after its column, so the insert
					// procedure must declare a matching parameter for every configured custom
					// field.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			//Preserves the existing primary key once the entity has been Inserted.
			entity.OriginalIdSysCamion = entity.IdSysCamion;
			// The entity is marked unchanged whatever the row count, so the return value is the
			// only sign of whether a row was inserted.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The row count converts to true for any nonzero value and to false for zero.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing Obvobex.Altrix.Model.GPCamion object into the database
		/// using the stored procedure GPCamion_Update
		///</summary>
		///<param name="transactionManager">A Obvobex.Altrix.Data.TransactionManager object.</param>
		///<param name="entity">Obvobex.Altrix.Model.GPCamion object to Update.</param>
		///<returns>true on success, ortherwise false</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPCamion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPCamion_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysCamion", DbType.Int64, entity.IdSysCamion);
			// Both the new and the original key are sent, so the procedure can find the row by its
			// old key while the key itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdSysCamion", DbType.Int64, entity.OriginalIdSysCamion);
			database.AddInParameter(commandWrapper, "@IdCamion", DbType.String, entity.IdCamion);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@TipoCamion", DbType.Int32, entity.TipoCamion);
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor != null ? entity.IdSysConductor : (object) DBNull.Value);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			
			// Add Custom Input fields
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPCamion));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{					
					// The update procedure must declare a parameter for every configured custom
					// field, just like the insert procedure.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}	
			}
			int results =0;
			if (transactionManager != null)
            {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
			
			//Preserves the existing primary key once the entity has been updated.
			entity.OriginalIdSysCamion = entity.IdSysCamion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object N Levels Deep all the children and grand children and relationships.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPCamion"/> instance</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of Types to include while deep saving. All other types will be excluded.</param>
		/// <param name="innerList">A Collection of child types for easy access.</param>
		/// <returns>Returns true on success, false otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPCamion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			#region IdSysConductorSource
			// The driver is saved before the truck, so a newly inserted driver's key exists and
			// can be copied into IdSysConductor before the truck row references it.
			if (CanDeepSave(entity, "GPConductor|IdSysConductorSource", deepSaveType, innerList) 
				&& entity.IdSysConductorSource != null)
			{
				DataRepository.GPConductorProvider.Save(transactionManager, entity.IdSysConductorSource);
				// The key is copied after the driver save, because that save may have assigned or
				// changed IdSysConductor.
				entity.IdSysConductor = entity.IdSysConductorSource.IdSysConductor;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Fire all deep save handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		
		#endregion
	} // end class
} // end namespace
