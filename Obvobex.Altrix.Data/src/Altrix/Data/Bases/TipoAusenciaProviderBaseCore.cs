using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoAusenciaProviderBase"/> implementation.
	/// It exposes overridable Insert, Update and Delete methods to allow fine grain control over these methods.
	/// The <see cref="TipoAusenciaProviderBaseCore"/> class is intended to be used when implementing the <see cref="ITipoAusenciaProviderBase"/> interface.
	/// </summary>
	public class TipoAusenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoAusencia, Obvobex.Altrix.Model.TipoAusenciaKey>
	{		
		#region Private Variables
		private string _connectionString;
		#endregion
        
        #region Constructors
        /// <summary>
        /// The connection string is stored as given. Every operation builds a new SqlDatabase from
        /// it, so assigning ConnectionString affects all later calls.
        /// </summary>
        public TipoAusenciaProviderBaseCore(string connectionString)
        {
			this._connectionString = connectionString;
        }
        #endregion
        
        #region Properties
        public string ConnectionString
        {
            get { return _connectionString; }
            // Takes effect at the next operation. Commands already running keep their connection.
            set { _connectionString = value; }
        }
        #endregion

		#region GetAll
		///<summary>
		///	Gets All rows from the datasource.		
		///</summary>
		///<numTabla>12</numTabla>
		///<remarks>
		///	Use this method with caution, if the datasource contains a large amount of records, this can lead to rather poor performance.
		///</remarks>
		///<returns>TList&lt;TipoAusencia&gt;</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoAusencia> GetAll(TransactionManager transactionManager)
		{
			#region well-known code
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAusencia_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoAusencia> rows = new TList<TipoAusencia>();
			
			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                
				// With a transaction manager, the command runs on its connection and transaction.
				// Without one, it runs on a connection of its own.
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
				// The reader is closed even when reading or the event handlers throw.
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			#endregion
			return rows;
		}
		#endregion
		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///	Deletes based on the multiple-field primary key key specified by the data parameter.
		///</remarks>	
		///<numTabla>12</numTabla>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAusenciaKey key)
		{
			// The key's only member, IdTipoAusencia, is the whole primary key.
			return Delete(transactionManager, key.IdTipoAusencia);
		}
		
		
					/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the multiple-field primary key specified by the _idTipoAusencia argument.
		///		<br>
		///		This method internally calls the <c>TipoAusencia_Delete</c> overloaded method.
		///	</remarks>	
		/// <remarks>Primary Key:<br/>idTipoAusencia</remarks>
		/// <numTabla>12</numTabla>
		/// <returns>
		///		Returns true if operation suceeded.
		/// </returns>
		/// <param name="_idTipoAusencia"></param>
		/// <param name="_idTipoAusencia"></param>
		public bool Delete(System.String _idTipoAusencia)
		{
			// A null transaction manager makes the delete run outside any transaction.
			return Delete(null, _idTipoAusencia);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the multiple-field primary key specified by the _idTipoAusencia argument.
		///		<br>
		///		This method is called by the overloaded <c>Delete</c> method.
		///	</remarks>
		/// <numTabla>12</numTabla>
		/// <returns>
		///		Returns true if operation suceeded.
		/// </returns>
		/// <param name="_idTipoAusencia"></param>
		/// <param name="_idTipoAusencia"></param>
		public bool Delete(TransactionManager transactionManager, System.String _idTipoAusencia)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAusencia_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoAusencia", DbType.String, _idTipoAusencia);
			
			
			// Handlers on the requesting event see the command with its parameters already set and
			// can still change it before it runs.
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

			// Zero affected rows means no row had this key, and false is returned.
			if (results == 0)
                return false;
                
			commandWrapper = null;
            return Convert.ToBoolean(results);
		}
		#endregion

		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
        /// <para>The entity retrieved by this method is not tracked. That is, if you change the entity's value(s), and call the Save() method
        /// no update will be issued because the system was not tracking any changes made to the entity. To enable tracking, use the
        /// GetByAll() method.</para>
        /// </remarks>
		public override Obvobex.Altrix.Model.TipoAusencia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAusenciaKey key)
		{
			// Uses the unique-lookup rules of GetByIdTipoAusencia: null when nothing matches,
			// DataException on duplicates.
			return GetByIdTipoAusencia(transactionManager, key.IdTipoAusencia);
		}
		
			/// <summary>
		///	Gets rows from the datasource based on the 
		///	multiple-column, non-unique index 
		///	IX_TipoAusencia_IdTipoAusencia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoAusencia"></param>
		/// <returns>Returns an instance of the <see cref="TipoAusencia"/> class.</returns>
		/// <remarks>
		///   The entity retrieved by this method is not tracked. That is, if you change the entity's value(s), and call the Save() method
        ///   no update will be issued because the system was not tracking any changes made to the entity. To enable tracking, use the
        ///   GetByAll() method.
		/// </remarks>
		public Obvobex.Altrix.Model.TipoAusencia GetByIdTipoAusencia(TransactionManager transactionManager, System.String _idTipoAusencia)
		{			
			#region well-known code
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAusencia_GetByIdTipoAusencia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoAusencia> rows = new TList<TipoAusencia>();
			
			database.AddInParameter(commandWrapper, "@IdTipoAusencia", DbType.String, _idTipoAusencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoAusencia", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoAusencia", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			// The lookup expects at most one row. No row gives null, and two or more rows throw
			// DataException instead of picking one.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

        #region Fill
        /// <summary>
		/// 	Fills a TList&lt;TipoAusencia&gt; From a SqlDataReader
		/// </summary>
		/// <param name="reader">DataReader to read from. Must be positioned before "First Record" (i.e. first Read() should retrieve first record.</param>
		/// <param name="rows">InOut - The collection object that this method should fill.</param>
		/// <numTabla>12</numTabla>
		/// <returns>TList&lt;TipoAusencia&gt;</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoAusencia> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoAusencia> rows)
		{
		    #region Custom Report Fields
			// Custom field definitions are fetched once per Fill call, not once per row.
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoAusencia));
		    #endregion
			
			// turn off change tracking while we fill the collection
			rows.RaiseListChangedEvents = false;
			
			// Rows are appended, so anything already in the list is kept.
			while (reader.Read())
			{
				TipoAusencia c = new TipoAusencia();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures feeding this reader must
				// return IdTipoAusencia, NombreTipoAusencia and Color as their first three
				// columns, in that order. IdTipoAusencia and Color are cast without a null check,
				// so a DBNull in either throws InvalidCastException.
				c.IdTipoAusencia = (System.String)reader[0];
				// Records the key as loaded, so Update can find the row through
				// @OriginalIdTipoAusencia even after IdTipoAusencia is changed in memory.
				c.OriginalIdTipoAusencia = c.IdTipoAusencia;
				// A NULL name becomes null, not an empty string.
				c.NombreTipoAusencia = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.Color = (System.Int32)reader[2];


				#region Custom Report Fields

				if (customs != null)
				{
					foreach (LineaTabla f in customs)
					{
						// Each custom field is looked up by its Campo name, so every result set
						// passed to Fill must carry a column with that exact name. If the column
						// is missing, GetOrdinal throws. A DBNull value is stored as DBNull, not
						// null.
						c.CustomFields[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));
					}
				}

				#endregion
				// Marks the freshly read entity as unchanged, so a later Save does not treat
				// loaded values as pending edits. This runs while entity events are still
				// suppressed.
				c.AcceptChanges();

				c.SuppressEntityEvents = false;
				
			   rows.Add(c);
			}
            
			// turn change tracking back on
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoAusencia"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the <see cref="Obvobex.Altrix.Model.TipoAusencia"/> Object from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAusencia"/> object to refresh.</param>
		/// <numTabla>12</numTabla>
		/// <returns></returns>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoAusencia entity)
		{
			// If the reader has no row, the entity is left exactly as it was, including its change
			// state.
			if (!reader.Read()) return;
					
			entity.IdTipoAusencia = (System.String)reader[0];
			// The original key is read by column name while the others are read by position. Both
			// must resolve to the same column in the result set.
			entity.OriginalIdTipoAusencia = (System.String)reader["IdTipoAusencia"];
			entity.NombreTipoAusencia = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Color = (System.Int32)reader[2];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="TipoAusencia"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read the <see cref="Obvobex.Altrix.Model.TipoAusencia"/> Object from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAusencia"/> object to refresh.</param>
		/// <numTabla>12</numTabla>
		/// <returns></returns>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoAusencia entity)
		{
			// Only the first row of the first table is used. An empty DataSet or empty table makes
			// this indexer throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoAusencia = (System.String)dataRow["IdTipoAusencia"];
			entity.OriginalIdTipoAusencia = (System.String)dataRow["IdTipoAusencia"];
			entity.NombreTipoAusencia = Convert.IsDBNull(dataRow["NombreTipoAusencia"]) ? null : (System.String)dataRow["NombreTipoAusencia"];
			entity.Color = (System.Int32)dataRow["Color"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediate Property collections List of this instance an N levels deep, specifying which relations to walk using the type array.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoAusencia"/> object.</param>
		/// <param name="deep">Boolean. True if property collections should be deep loaded.</param>
		/// <param name="deepLoadType">Enumeration of <c>DeepLoadType</c> that is either <c>Include</c> or <c>Exclude</c> the <c>Type</c> Array.</param>
		/// <param name="childTypes">Type Array of <see cref="Obvobex.Altrix.Model.TipoAusencia"/> Types to <c>Include</c> or <c>Exclude</c> while deep loading.</param>
		/// <param name="innerList">Internally used by the DeepLoad Methods to avoid circular loops on Properties that have already been 'DeepLoaded'.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAusencia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{ return; }

				// recursive deep loading
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineaAusenciaEmpleadoCollection
			// The DeepSession (innerList) records what has already been loaded, so circular
			// relations are not walked twice.
			if (CanDeepLoad(entity, "List<LineaAusenciaEmpleado>|LineaAusenciaEmpleadoCollection", deepLoadType, innerList))
			{
				entity.LineaAusenciaEmpleadoCollection = DataRepository.LineaAusenciaEmpleadoProvider.GetByIdTipoAusencia(transactionManager, entity.IdTipoAusencia);

				// Recursion into the children is queued only when deep loading was requested and
				// at least one child was found.
				if (deep && entity.LineaAusenciaEmpleadoCollection.Count > 0)
				{
					deepHandles.Add("LineaAusenciaEmpleadoCollection",
					 new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaAusenciaEmpleado >) DataRepository.LineaAusenciaEmpleadoProvider.DeepLoad,
					 new object[] { transactionManager, entity.LineaAusenciaEmpleadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}			
			#endregion
	
			// Queued child loads run only after every collection of this entity has been assigned.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);			
			}
			deepHandles = null;
		}
		#endregion

		#region Find

		///<summary>
		///	Gets a TList of Rows from the DataSource based on the WHERE criteria.
		///	Contains more Parameters.
		///</summary>
		///<remarks>
		///	Operators must be capitalized (OR, AND)
		///	Columns must be wrapped in square brackets "[]"
		///	<br>
		///	Dates must be wrapped in single quotes ''
		///		<example>
		///			Finder.Find("[MyColumn] = 'Dade' OR [Direccion] <> '' AND [Brillante] = 1")
		///		</example>
		///	<br>
		///</remarks>
		///<numTabla>12</numTabla>
		///<param name="parameters">Filter parameters used to build the WHERE clause.</param>
		///<param name="orderBy">Columns to order the result by.</param>
		///<returns>TList&lt;&gt;</returns>
		public override TList<Obvobex.Altrix.Model.TipoAusencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region well-known code
			SqlFilterParameterCollection sqlParams = null;

			// A null parameter collection is replaced by an empty one, so Find then applies no
			// filter.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The TipoAusenciaColumn type is passed so the dynamic procedure can resolve the
			// column names used in the filter and in orderBy.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAusencia_Find_Dynamic", typeof(TipoAusenciaColumn), sqlParams, orderBy);
			TList<Obvobex.Altrix.Model.TipoAusencia> rows = new TList<TipoAusencia>();

			// workaround : for concrete SqlParameter problems
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter)sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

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
				if (reader != null)
    				reader.Close();
			
				commandWrapper = null;
			}
			#endregion

			return rows;
		}
        #endregion	

		#region BulkInsert

        /// <summary>
		/// 	Inserts a <c>TList</c> instance into the datasource using the <c><see cref="System.Data.SqlClient.SqlBulkCopy"/></c> object.
		/// </summary>
		/// <remarks>
		/// 	This overload always performs <c><see cref="DataRepository.Provider"/>.<see cref="ProviderBase.UseStoredProcedure"/></c> = <c>false</c> style of operation.
		/// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">A <c>TList</c> instance of <c><see cref="TipoAusencia"/></c> class to insert.</param>
		/// <remarks>
		/// 	This Bulk Insert technique is useful if a large number of records need to be inserted, with a minimum of network round-trips.
		/// 	It can be up to 10 times as fast as the typical SQL Inserts.
		///		<para>
		///			Displays the records in order.<br/>
		///			when a primary key of int (identity) is the primary key:<br/>
		///			- it will be set to default(int) = 0 if the records are all inserted<br/>
		///			- it will be set to the natural (negative) order, i.e. -1,-2,-3... if at least one record does not get inserted.<br/>
		///		</para>
		/// </remarks>
        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoAusencia> entities)
        {
			SqlBulkCopy bulkCopy = null;
            
            // The caller's transaction is joined only when the manager is open. Otherwise the copy
            // opens its own connection and commits outside any transaction the caller holds.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which it would skip by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
            #region Set BulkCopy timeout to 6 minutes
            // 360 seconds, that is 6 minutes, for the whole copy. The SqlBulkCopy default is 30
            // seconds.
            bulkCopy.BulkCopyTimeout = 360;
            #endregion

			bulkCopy.DestinationTableName = "TipoAusencia";
            var table = new DataTable();
            
			DataColumn c;

			// The DataTable's columns and mappings mirror the TipoAusencia table. Custom fields
			// are not included, so a bulk insert never writes them.
			c = table.Columns.Add("IdTipoAusencia", typeof(System.String));
			c.AllowDBNull = false;

			c = table.Columns.Add("NombreTipoAusencia", typeof(System.String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Color", typeof(System.Int32));
			c.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdTipoAusencia", "IdTipoAusencia");
			bulkCopy.ColumnMappings.Add("NombreTipoAusencia", "NombreTipoAusencia");
			bulkCopy.ColumnMappings.Add("Color", "Color");

			foreach (var e in entities)
            {
                // Only entities in the Added state are copied. Unchanged, modified and deleted
                // entities in the list are skipped without notice.
                if (e.EntityState == EntityState.Added)
                {
                    DataRow row = table.NewRow();

					row["IdTipoAusencia"] = e.IdTipoAusencia;
					row["NombreTipoAusencia"] = e.NombreTipoAusencia;
					row["Color"] = e.Color;

					table.Rows.Add(row);
                }
            }
            
            try
            {
                bulkCopy.WriteToServer(table);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // Entities are marked unchanged only after WriteToServer returns. If the copy throws,
            // they stay Added and can be sent again.
            foreach (var e in entities)
            {
                if (e.EntityState == EntityState.Added)
                {
                    e.OriginalIdTipoAusencia = e.IdTipoAusencia;
                    e.AcceptChanges();
                }
            }
		}
        #endregion // End BulkInsert

		#region Custom Insert, Update and Delete Methods

		#region Insert
		///<summary>
		///	Inserts an instance of <see cref="TipoAusencia"/> class into the database.
		///</summary>
		///<numTabla>12</numTabla>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAusencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAusencia_Insert");
			
			// The requesting event fires before the parameters are added, so handlers here see a
			// command without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
				database.AddInParameter(commandWrapper, "@IdTipoAusencia", DbType.String, (object)entity.IdTipoAusencia);
				database.AddInParameter(commandWrapper, "@NombreTipoAusencia", DbType.String, (object)entity.NombreTipoAusencia);
				database.AddInParameter(commandWrapper, "@Color", DbType.Int32, (object)entity.Color);
			
			// Insert dynamic fields
		    TList<LineaTabla> field = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoAusencia));
            // Each custom field becomes an extra parameter named "@" plus its Campo, typed from
            // IdCampoSource. TipoAusencia_Insert must declare a matching parameter for every
            // custom field.
            if (field != null)
                foreach (LineaTabla item in field)
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), (object)entity.CustomFields[item.Campo]);

			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The inserted key becomes the reference key, so a later Update on this instance
			// matches the row just written.
			entity.OriginalIdTipoAusencia = entity.IdTipoAusencia;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero affected-row count gives true, and zero gives false.
			return Convert.ToBoolean(results);
			
		}
		#endregion

		#region Update
		///<summary>
		///	Updates an existing row in the datasource based on the primary key field of the <see cref="TipoAusencia"/> class.
		///</summary>
		///<numTabla>12</numTabla>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAusencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAusencia_Update");
			
			// As with insert, handlers see the command before its parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
				database.AddInParameter(commandWrapper, "@IdTipoAusencia", DbType.String, (object)entity.IdTipoAusencia);
				// Both the current and the loaded key are sent. The procedure can then match the
				// row by its old key while writing a new one.
				database.AddInParameter(commandWrapper, "@OriginalIdTipoAusencia", DbType.String, (object)entity.OriginalIdTipoAusencia);
				database.AddInParameter(commandWrapper, "@NombreTipoAusencia", DbType.String, (object)entity.NombreTipoAusencia);
				database.AddInParameter(commandWrapper, "@Color", DbType.Int32, (object)entity.Color);
				
			// Update dynamic fields
		    TList<LineaTabla> field = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoAusencia));
			// Same rule as for insert: TipoAusencia_Update must accept one parameter per custom
			// field, named "@" plus its Campo.
			if (field != null)
				foreach (LineaTabla item in field)
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), (object)entity.CustomFields[item.Campo]);
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After the update, the current key becomes the reference key for any further Update
			// of the same instance.
			entity.OriginalIdTipoAusencia = entity.IdTipoAusencia;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The entity is marked unchanged only after the requested event, so handlers still see
			// its pending changes.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion Custom Methods

		#region DeepSave Method

		/// <summary>
		/// Deep Saves the <see cref="TipoAusencia"/>
		///	object graph using  
		/// a 'best effort' - based on the DeepSaveType specified.
		///	
		///	<remarks>
		///		The DeepSave method is useful when saving aggregates where the ForeignKeys have already been defined.
		///
		///		It doesn't really save _all_ objects within the entity graph.
		///		For example, any BusinessEntity collections within Aggregates that 
		///		contain many-to-many relationships (and a custom Assembler object) will NOT be handled with this method.
		///		(User/RoleCollection(USER_ROLE)/RoleCollection example)
		///		<para>In most cases these deep save methods will take care of all the saving you need to do.</para>
		///	</remarks>
		/// </summary>    
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="TipoAusencia"/>instance to save.</param>
		///<param name="deepSaveType">Gets a collection of Type objects that will be Included / Excluded in the Save.</param>
		///<param name="childTypes">Gets a collection of Type objects that will be Included / Excluded in the Save.</param>
		///<param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAusencia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not an error. The method returns false and saves nothing.
			if (entity == null)
			{
				return false;
			}
			
			// A parent that is not being deleted is saved before its children, so the children's
			// IdTipoAusencia points to a row that already exists.
			if( !entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region LineaAusenciaEmpleadoCollection
			if (CanDeepSave(entity.LineaAusenciaEmpleadoCollection, "List<LineaAusenciaEmpleado>|LineaAusenciaEmpleadoCollection", deepSaveType, innerList))
			{
				foreach(LineaAusenciaEmpleado child in entity.LineaAusenciaEmpleadoCollection)
				{
					// A child keeps the key of the TipoAusencia it references through
					// IdTipoAusenciaSource when one is set. Only children without one are tied to
					// this entity's key.
					if(child.IdTipoAusenciaSource != null)
					{
						child.IdTipoAusencia = child.IdTipoAusenciaSource.IdTipoAusencia;
					}
					else
					{
						child.IdTipoAusencia = entity.IdTipoAusencia;
					}
				}

				// The child save still runs when the list is empty but holds DeletedItems, so
				// removals from the collection reach the database.
				if (entity.LineaAusenciaEmpleadoCollection.Count > 0 || entity.LineaAusenciaEmpleadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAusenciaEmpleadoCollection",
					 new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaAusenciaEmpleado >) DataRepository.LineaAusenciaEmpleadoProvider.DeepSave,
					 new object[] { transactionManager, entity.LineaAusenciaEmpleadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
	
			// A deleted parent is saved only after the children have been deep-saved, so the child
			// rows that reference it are handled before the parent row goes.
			if( entity.IsDeleted )
				Save(transactionManager, entity);
				
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	
	#region TipoAusenciaFilterBuilder

	///<summary>
	///Used to create a strongly-typed WHERE clause filter to make it easier to query the <see cref="TipoAusencia"/>.
	///</summary>
	[CLSCompliant(true)]
	public class TipoAusenciaFilterBuilder : SqlFilterBuilder<TipoAusenciaColumn>
	{		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TipoAusenciaFilterBuilder</c> class.
		/// </summary>
        public TipoAusenciaFilterBuilder() : base()
        {
        }
        
		///<summary>
		/// Initializes a new instance of the <c>TipoAusenciaFilterBuilder</c> class.
		/// </summary>
        /// <param name="ignoreCase">Ignore character casing, when filtering.</param>        
        public TipoAusenciaFilterBuilder(bool ignoreCase) : base(ignoreCase)
        {
        }

		///<summary>
		/// Initializes a new instance of the <c>TipoAusenciaFilterBuilder</c> class.
		/// </summary>
        /// <param name="ignoreCase">Ignore character casing, when filtering.</param>        
        /// <param name="useAnd">Used to merge the given filters using the logical AND, else the logical OR.</param>        
        public TipoAusenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
        {
        }
        
		#endregion Constructors
	}
	#endregion

	#region TipoAusenciaParameterBuilder
	
	///<summary>
	///Used to create a strongly-typed WHERE clause filter to make it easier to query the <see cref="TipoAusencia"/>.
	/// This ParameterBuilder uses SqlParameter instances to parameterize the filter expressions to prevent SQL injection.
	///</summary>
	[CLSCompliant(true)]
	public class TipoAusenciaParameterBuilder : ParameterizedSqlFilterBuilder<TipoAusenciaColumn>
	{		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>TipoAusenciaParameterBuilder</c> class.
		/// </summary>
	    public TipoAusenciaParameterBuilder() : base()
	    {
	    }
	    
		///<summary>
		/// Initializes a new instance of the <c>TipoAusenciaParameterBuilder</c> class.
		/// </summary>
        /// <param name="ignoreCase">Ignore character casing, when filtering.</param>        
	    public TipoAusenciaParameterBuilder(bool ignoreCase) : base(ignoreCase)
	    {
	    }

		///<summary>
		/// Initializes a new instance of the <c>TipoAusenciaParameterBuilder</c> class.
		/// </summary>
        /// <param name="ignoreCase">Ignore character casing, when filtering.</param>        
        /// <param name="useAnd">Used to merge the given filters using the logical AND, else the logical OR.</param>        
	    public TipoAusenciaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	    {
	    }
	    
		#endregion Constructors
	}
	#endregion
} // end namespace
