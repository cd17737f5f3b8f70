#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using Obvobex.Altrix.Data.Bases;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="EjercicioFiscalProviderBase"/> implementation.
	/// It exposes predefined ADO.NET-like methods to access data repository with a strongly typed 
	/// result (the entity or a collection of entities). This allows you to generate at runtime extremely 
	/// complex and typed queries. Your IDE will provide you with Intellisence based on your table schema. 
	/// Cool, isn't it?
	///</summary>
	public class EjercicioFiscalProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EjercicioFiscal, Obvobex.Altrix.Model.EjercicioFiscalKey>
	{
		#region Private Members
		
		private string _connectionString;
		
		#endregion
		
		/// <summary>
		/// 	Create an instance of the <see cref="EjercicioFiscalProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The database active connection string.</param>
		public EjercicioFiscalProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#region Properties
		
		/// <summary>
		/// 	Gets or Sets the connection string used by the provider.
		/// </summary>
		/// <value>
		/// 	The connectionString value.
		/// </value>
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

		#endregion	
        
		#region GetAll

		/// <summary> 
		///		Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList</code>"/> instance.</returns>
		/// <remarks>Operations using GetAll method is not efficient for fetching large amount of data and is not recommended for scalable application.</remarks>
		public override TList<EjercicioFiscal> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lists every fiscal year with no filter, so the whole table is loaded into memory.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EjercicioFiscal_Get_List");
			
			IDataReader reader = null;
			TList<EjercicioFiscal> rows = new TList<EjercicioFiscal>();

			try
			{
				// Listeners get the command before it runs and can inspect it or change it.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				// The completion event fires only after Fill succeeds. A failure skips it, but the
				// reader is still closed.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, which frees the connection opened
				// for it.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}			
			return rows;
		}
		
		#endregion
		
		#region DeleteByEjercicioFiscal

        #region Delete

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, EjercicioFiscalKey key)
		{
			// Only the key's number is used to identify the row.
			return Delete(transactionManager, key.EjercicioFiscal);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Based on the primary key(s), the record to delete is identified by <see cref="Obvobex.Altrix.Model.EjercicioFiscalKey"/>.
		///	</remarks> 
		/// <param name="_ejercicioFiscal"></param> 
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _ejercicioFiscal)
		{
			// A null transaction manager runs the delete on a connection of its own, outside any
			// transaction.
			return Delete(null, _ejercicioFiscal);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_ejercicioFiscal"></param>
		/// <remarks>
		/// Based on the primary key(s), the record to delete is identified by <see cref="Obvobex.Altrix.Model.EjercicioFiscalKey"/>.
		///	</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _ejercicioFiscal)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EjercicioFiscal_Delete");
			
            database.AddInParameter(commandWrapper, "@EjercicioFiscal", DbType.Int32, _ejercicioFiscal);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count returns false, for instance when the key is not present.
			if (results == 0) return (false);
			commandWrapper = null;		
			// Any nonzero count, including more than one row, converts to true.
			return Convert.ToBoolean(results);
		}

        #endregion

		#endregion
		
		#region GetByEjercicioFiscal

        #region Get


		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.EjercicioFiscal Get(TransactionManager transactionManager, EjercicioFiscalKey key)
		{
			// Delegates to the lookup by number; it returns null when no row matches.
			return GetByEjercicioFiscal(transactionManager, key.EjercicioFiscal);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_ejercicioFiscal"></param>
		/// <remarks>
		/// Based on the primary key(s), the record to retrieve is identified by <see cref="Obvobex.Altrix.Model.EjercicioFiscalKey"/>.
		///	</remarks>
		/// <returns>
		/// 	A <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object.
		/// </returns>
		public Obvobex.Altrix.Model.EjercicioFiscal GetByEjercicioFiscal(TransactionManager transactionManager, int _ejercicioFiscal)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EjercicioFiscal_GetByEjercicioFiscal");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal>();
			database.AddInParameter(commandWrapper, "@EjercicioFiscal", DbType.Int32, _ejercicioFiscal);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioFiscal", rows));
			
			IDataReader reader = null;
			try
			{
			
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEjercicioFiscal", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key should match at most one row. More than one is treated as an error rather
			// than picking a row; none returns null.
			if ( rows.Count > 1 )
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			else if ( rows.Count == 1 )
			{		
				return rows[0];
			}
			
			return null;
		}
		
		#endregion

		#endregion

		#region GetByDate

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_EjercicioFiscal_FechasClave key.
		/// 	FK_EjercicioFiscal_FechasClave Description: 
		/// </summary>
		/// <param name="fecha">. Nullable property</param>
		/// <returns>A <see cref="TList{EjercicioFiscal}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> GetByDate(System.Nullable<DateTime> fecha)
		{
			return GetByDate(null, fecha);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_EjercicioFiscal_FechasClave key.
		/// 	FK_EjercicioFiscal_FechasClave Description: 
		/// </summary>
		/// <returns>A <see cref="TList{EjercicioFiscal}"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> GetByDate(TransactionManager transactionManager, System.Nullable<DateTime> fecha)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// Unlike the other methods, this builds the procedure command directly rather than
			// through StoredProcedureProvider. A null date is passed as a parameter, and what it
			// matches is up to the procedure.
			DbCommand commandWrapper = database.GetStoredProcCommand("_EjercicioFiscal_GetByDate");
			
			database.AddInParameter(commandWrapper, "@fecha", DbType.DateTime, fecha);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EjercicioFiscal>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByDate", rows));
			IDataReader reader = null;

			// The reader is opened outside the try, so a failure while opening it closes nothing.
			// Only the read inside Fill is guarded.
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			try
			{
				Fill(reader, rows);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByDate", rows));
			return rows;
		}

		#endregion
		
        #region Helper Functions

		/// <summary> 
		///		Fill's a TList&lt;EjercicioFiscal&gt; From a pre-populated IDataReader
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> instance.</param>
		/// <param name="rows">the list object to be filled.</param>
		/// <returns>The strong typed collection of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> instances represented by <see cref="System.Data.IDataReader"/>.</returns>
		public static TList<Obvobex.Altrix.Model.EjercicioFiscal> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.EjercicioFiscal> rows)
		{
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(EjercicioFiscal));

			// List change events are off during the load and back on afterwards. If Read or a cast
			// throws, they stay off on this list.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				EjercicioFiscal c = new EjercicioFiscal();
				// Entity events stay suppressed while the fields are set, so listeners don't see a
				// half-built record; they come back on once the entity is consistent.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 number, 1 start date, 2 end date, 3 status. Any
				// result set filled here must return them in that order, and a DBNull in any of
				// them makes the cast throw.
				c.EjercicioFiscal = (System.Int32)reader[0];
				// Recording the loaded key as the original value lets Update find the row by its
				// old key, even after EjercicioFiscal is changed.
				c.OriginalEjercicioFiscal = c.EjercicioFiscal;
				c.FechaInicioEjercicio = (System.DateTime)reader[1];
				c.FechaFinEjercicio = (System.DateTime)reader[2];
				c.EstadoEjercicioFiscal = (System.Int32)reader[3];

				if (lineaTablaList != null)
				{
					foreach (LineaTabla lt in lineaTablaList)
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
				}

				// AcceptChanges marks the freshly read entity as unchanged. Without it, every
				// loaded row would look modified or added to Save and BulkInsert.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
            rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.EjercicioFiscal entity)
		{
			// If the reader has no row, the entity is left untouched and no error is raised.
			if (!reader.Read()) return;

			entity.EjercicioFiscal = (System.Int32)reader[0];
			entity.OriginalEjercicioFiscal = (System.Int32)reader["EjercicioFiscal"];
			entity.FechaInicioEjercicio = (System.DateTime)reader[1];
			entity.FechaFinEjercicio = (System.DateTime)reader[2];
			entity.EstadoEjercicioFiscal = (System.Int32)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.EjercicioFiscal entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.EjercicioFiscal = (System.Int32)dataRow["EjercicioFiscal"];
			entity.OriginalEjercicioFiscal = (System.Int32)dataRow["EjercicioFiscal"];
			entity.FechaInicioEjercicio = (System.DateTime)dataRow["FechaInicioEjercicio"];
			entity.FechaFinEjercicio = (System.DateTime)dataRow["FechaFinEjercicio"];
			entity.EstadoEjercicioFiscal = (System.Int32)dataRow["EstadoEjercicioFiscal"];
			entity.AcceptChanges();
		}
		
		#endregion 
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object.
		/// </summary>
		/// <param name="entity">Entity that recive the extra properties.</param>
		/// <param name="deep">If true; deep load the childs.</param>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <exception cref="System.ArgumentNullException">An <see cref="System.ArgumentNullException"/> that contains a reference to the <see cref="System.Exception.Message"/>, and source of the exception.</exception>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.EjercicioFiscal entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored. No child handles are registered, so the loop below does
			// nothing.
			if (entity == null) return;
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			

			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion

		#region Find

		/// <summary>
		///		Finds rows in the DataSource. Given you IFilterParameterCollection, the method will construct a valid 
        ///     SQL statement and return the typed collection.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">Parameter collection for querying the database.</param>
		/// <param name="orderBy">The SQL OrderBy statement.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList</code>"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<EjercicioFiscal> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereClauses = null;

			// A null filter means no conditions, so the search returns every row in the given
			// order.
			if(parameters == null)
			{
				whereClauses = new SqlFilterParameterCollection();
			}
			else
			{
				whereClauses = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EjercicioFiscal_Find_Dynamic", typeof(Obvobex.Altrix.Model.EjercicioFiscalColumn), whereClauses, orderBy);

			for (int ctrl = 0; ctrl < whereClauses.Count; ctrl++)
			{
				SqlFilterParameter item = whereClauses[ctrl];
				// Each filter value is sent as a typed parameter under the name produced by the
				// filter collection, so the names in the generated statement and in these
				// parameters must match.
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}

			TList<EjercicioFiscal> rows = new TList<EjercicioFiscal>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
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
		///		Build the bulk insert backing up DataTable and execute SqlBulkCopy
		/// </summary>
        /// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities">Entities collection to be persisted.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<EjercicioFiscal> entities)
		{            
			SqlBulkCopy bulkCopy = null;
			
			#region Configure bulkCopy
			
			// Inside an open transaction, the copy must use the same connection and transaction;
			// otherwise it would open its own connection and fall outside the rollback.
			if(transactionManager != null && transactionManager.IsOpen)
			{				
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransact = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table check constraints during the
				// copy, which a bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, sqlTransact);
			}
			else
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "EjercicioFiscal";
			#endregion

			#region BackingTable schemas

			DataTable dt = new DataTable();
			
			DataColumn EjercicioFiscal = dt.Columns.Add("EjercicioFiscal", typeof(System.Int32));
			// These schema columns must keep the same names as the mappings and the assignments
			// below, or the copy fails when mapping the columns.
			EjercicioFiscal.AllowDBNull = false;
			
			DataColumn FechaInicioEjercicio = dt.Columns.Add("FechaInicioEjercicio", typeof(System.DateTime));
			FechaInicioEjercicio.AllowDBNull = false;
			
			DataColumn FechaFinEjercicio = dt.Columns.Add("FechaFinEjercicio", typeof(System.DateTime));
			FechaFinEjercicio.AllowDBNull = false;
			
			DataColumn EstadoEjercicioFiscal = dt.Columns.Add("EstadoEjercicioFiscal", typeof(System.Int32));
			EstadoEjercicioFiscal.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("EjercicioFiscal", "EjercicioFiscal");
			bulkCopy.ColumnMappings.Add("FechaInicioEjercicio", "FechaInicioEjercicio");
			bulkCopy.ColumnMappings.Add("FechaFinEjercicio", "FechaFinEjercicio");
			bulkCopy.ColumnMappings.Add("EstadoEjercicioFiscal", "EstadoEjercicioFiscal");

			IEnumerator<Obvobex.Altrix.Model.EjercicioFiscal> enumerator = entities.GetEnumerator();
            Obvobex.Altrix.Model.EjercicioFiscal c;
            
			while(enumerator.MoveNext())
			{
                c = enumerator.Current;
                // Only entities in the Added state are copied. Modified or deleted ones are
                // skipped silently, so this cannot stand in for Save.
                if (c.EntityState != EntityState.Added) continue;
                
                DataRow newRow = dt.NewRow();

            	newRow["EjercicioFiscal"] = c.EjercicioFiscal;
            	newRow["FechaInicioEjercicio"] = c.FechaInicioEjercicio;
            	newRow["FechaFinEjercicio"] = c.FechaFinEjercicio;
            	newRow["EstadoEjercicioFiscal"] = c.EstadoEjercicioFiscal;

                dt.Rows.Add(newRow);
			}
			
			#endregion
				
			// Entities are marked as saved only after the write succeeds. If WriteToServer throws,
			// they keep their Added state and can be retried.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			enumerator = entities.GetEnumerator();
			
			while(enumerator.MoveNext())
			{
				Obvobex.Altrix.Model.EjercicioFiscal entity = enumerator.Current;
                if (entity.EntityState != EntityState.Added)
                    continue;

				entity.OriginalEjercicioFiscal = entity.EjercicioFiscal;
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Custom Methods
		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, EjercicioFiscal entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EjercicioFiscal_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@EjercicioFiscal", DbType.Int32, entity.EjercicioFiscal);
			database.AddInParameter(commandWrapper, "@FechaInicioEjercicio", DbType.DateTime, entity.FechaInicioEjercicio);
			database.AddInParameter(commandWrapper, "@FechaFinEjercicio", DbType.DateTime, entity.FechaFinEjercicio);
			database.AddInParameter(commandWrapper, "@EstadoEjercicioFiscal", DbType.Int32, entity.EstadoEjercicioFiscal);

			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(EjercicioFiscal));
			if (lineaTablaList != null)
			{
				foreach (LineaTabla lt in lineaTablaList)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
			}
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Set even when the insert affected no rows; the entity is then marked as saved
			// regardless of the result.
			entity.OriginalEjercicioFiscal = entity.EjercicioFiscal;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            
			return Convert.ToBoolean(results);
		}
		#endregion		
		
		#region Update Methods
		
		/// <summary>
		///		Update an existing row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/>.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, EjercicioFiscal entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EjercicioFiscal_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@EjercicioFiscal", DbType.Int32, entity.EjercicioFiscal);
			// The row is located by the original key, while @EjercicioFiscal carries the new
			// value, so the key can be changed in place.
			database.AddInParameter(commandWrapper, "@OriginalEjercicioFiscal", DbType.Int32, entity.OriginalEjercicioFiscal);
			database.AddInParameter(commandWrapper, "@FechaInicioEjercicio", DbType.DateTime, entity.FechaInicioEjercicio);
			database.AddInParameter(commandWrapper, "@FechaFinEjercicio", DbType.DateTime, entity.FechaFinEjercicio);
			database.AddInParameter(commandWrapper, "@EstadoEjercicioFiscal", DbType.Int32, entity.EstadoEjercicioFiscal);

			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(EjercicioFiscal));
			if (lineaTablaList != null)
			{
				foreach (LineaTabla lt in lineaTablaList)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
			}
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Once the update has run, the new key becomes the original, so the next update
			// locates the row by its current key. This is set even when results is zero.
			entity.OriginalEjercicioFiscal = entity.EjercicioFiscal;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> object.
		/// </summary>
		/// <param name="enableEntityTracking">Hints whether will activate or not the entity tracking.</param>
		/// <param name="entity">The EjercicioFiscal object to save.</param>
		/// <returns><c>true</c> if success <c>false</c> if failure.</returns>
		/// <remarks>
        /// Requires an active Transaction.
		/// </remarks>
        /// <exception cref="System.ApplicationException">Throws an <see cref="System.ApplicationException"/> if transactionManager is null.</exception>
		public override bool DeepSave(TransactionManager transactionManager, EjercicioFiscal entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;

			// Non-deleted entities are saved before the child handlers run, and deleted ones
			// after, so parent rows exist before children are inserted and are removed only after
			// the children.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// process all deep handles registered for the 'insert' operation
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			return true;
		}
		#endregion
    } // end class

    /// <summary>
    /// The Filter Builder class for Obvobex.Altrix.Model.EjercicioFiscal
    /// </summary>
	[System.CLSCompliant(true)]
    public class EjercicioFiscalFilterBuilder : SqlFilterBuilder<EjercicioFiscalColumn>
    {    
	    /// <summary>
	    /// Initializes a new instance of the <c>EjercicioFiscalFilterBuilder</c> class.
	    /// </summary>
	    public EjercicioFiscalFilterBuilder() : base() {}
			
	    /// <summary>
	    /// Initializes a new instance of the <c>EjercicioFiscalFilterBuilder</c> class.
	    /// </summary>
	    public EjercicioFiscalFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

	    /// <summary>
	    /// Initializes a new instance of the <c>EjercicioFiscalFilterBuilder</c> class.
	    /// </summary>
	    public EjercicioFiscalFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
    }
    
    /// <summary>
    /// The Parameterized Filter Builder class for Obvobex.Altrix.Model.EjercicioFiscal
    /// </summary>
	[System.CLSCompliant(true)]
    public class EjercicioFiscalParameterBuilder : ParameterizedSqlFilterBuilder<EjercicioFiscalColumn>
    {
	    /// <summary>
	    /// Initializes a new instance of the <c>EjercicioFiscalParameterBuilder</c> class.
	    /// </summary>
	    public EjercicioFiscalParameterBuilder() : base() {}
			
	    /// <summary>
	    /// Initializes a new instance of the <c>EjercicioFiscalParameterBuilder</c> class.
	    /// </summary>
	    public EjercicioFiscalParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

	    /// <summary>
	    /// Initializes a new instance of the <c>EjercicioFiscalParameterBuilder</c> class.
	    /// </summary>
	    public EjercicioFiscalParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
    }
} // end namespace
