#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaJornadaProviderBase"/> implementation.
	/// It exposes predefined Get, Find, Save, and Delete strong-typed methods for the DataStore
	/// fields and custom defined Stored Procedures for the <c>ARTABLELINEAJORNADA</c> table.
	/// All other functionality is inherited from the <see cref="EntityProviderBase{T,K}"/> class.
	///</summary>
	public class LineaJornadaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaJornada, Obvobex.Altrix.Model.LineaJornadaKey>
	{		
		#region Private Methods
		private string _connectionString = null;
		#endregion

        /// <summary>
        /// Holds the connection string used by every method here that is not given a transaction
        /// manager; each call builds its own SqlDatabase from it.
        /// </summary>
        public LineaJornadaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Setting this takes effect on the next call only, because no connection is kept open
		/// between calls.
		/// </summary>
		public string ConnectionString
		{
			set{ _connectionString = value; }
			get{ return _connectionString; }
		}

	#region Get Methods
		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaJornada objects.</returns>
		public override TList<LineaJornada> GetAll(TransactionManager transactionManager)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
		// The stored procedure returns its columns in a fixed order, and Fill reads them by
		// position, so that order must stay in step with Fill.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaJornada_Get_List");
		IDataReader reader = null;
			
		TList<LineaJornada> entityList = new TList<LineaJornada>();			
		
		try
		{
			OnDataRequesting( new CommandEventArgs( commandWrapper, "GetAll", entityList ) );

			// A non-null transaction manager runs the command on its open connection and
			// transaction; without one, the call runs on its own connection.
			if( transactionManager != null )
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}

			Fill(reader, entityList);
			
			OnDataRequested( new CommandEventArgs( commandWrapper, "GetAll", entityList ) );
		}
		finally
		{
			// The reader is closed in finally so that a throwing Fill or event handler still
			// releases the connection.
			if ( reader != null )
				reader.Close();
			
			commandWrapper = null;
		}
		return entityList;
		}			

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaJornadaKey key)
		{
			// Only the IdLineaJornada part of the key is used, since it is the single primary key
			// column.
			return Delete(transactionManager, key.IdLineaJornada);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idLineaJornada">. Primary Key.</param>
		/// <remarks>
		///		<code>
		///		LineaJornadaKey key = new LineaJornadaKey();
		///		key.IdLineaJornada = _idLineaJornada;
		///		return Delete(transactionManager, key);
		///		</code>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaJornada)
		{
			return Delete(null, _idLineaJornada);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idLineaJornada">. Primary Key.</param>
		/// <remarks>
		///		<code>
		///		LineaJornadaKey key = new LineaJornadaKey();
		///		key.IdLineaJornada = _idLineaJornada;
		///		return Delete(transactionManager, key);
		///		</code>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaJornada)
		{						
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaJornada_Delete");
				
			database.AddInParameter(commandWrapper, "@IdLineaJornada", DbType.Int64, _idLineaJornada);
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Delete") );
			int results = 0;
			
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested( new CommandEventArgs( commandWrapper, "Delete") );
				
			// Zero affected rows means no row had that id, and false is returned rather than an
			// exception being thrown.
			if (results == 0) 
			{
				return false;
			}
			
			commandWrapper = null;	
			// Any non-zero count becomes true. For example, 1 row deleted gives true.
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_LineaJornada_Turno key.
		/// </summary>		
		/// <param name="_idTurno"></param>
		/// <returns>Returns a typed collection of LineaJornada objects.</returns>
		public TList<LineaJornada> GetByIdTurno(int? _idTurno)
		{
			return GetByIdTurno(null, _idTurno);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_LineaJornada_Turno key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTurno"></param>
		/// <returns>Returns a typed collection of LineaJornada objects.</returns>
		public TList<LineaJornada> GetByIdTurno(TransactionManager transactionManager, int? _idTurno)
		{						
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaJornada_GetByIdTurno");
			TList<LineaJornada> entityList = new TList<LineaJornada>();

 			// A null _idTurno is passed through as the parameter value, so the result depends on
 			// how the procedure compares a null IdTurno.
 			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, _idTurno);
			OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByIdTurno", entityList) );
			
			// Get results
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTurno", entityList) );
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineaJornada Get(TransactionManager transactionManager, LineaJornadaKey key)
		{
			// This returns null when no row matches the key, so callers must check for null.
			return GetByIdLineaJornada(transactionManager, key.IdLineaJornada);	
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_LineaJornada_Jornada key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada"></param>
		/// <returns>Returns a typed collection of LineaJornada objects.</returns>
		public TList<LineaJornada> GetByIdJornada(TransactionManager transactionManager, int _idJornada)
		{						
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaJornada_GetByIdJornada");

			TList<LineaJornada> entityList = new TList<LineaJornada>();
			
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, _idJornada);
			OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByIdJornada", entityList) );

			// Get results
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
				
				Fill(reader, entityList);
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByIdJornada", entityList) );
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			return entityList;
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaJornada"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public LineaJornada GetByIdLineaJornada(TransactionManager transactionManager, long _idLineaJornada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaJornada_GetByIdLineaJornada");
			TList<LineaJornada> entityList = new TList<LineaJornada>();

			database.AddInParameter(commandWrapper, "@IdLineaJornada", DbType.Int64, _idLineaJornada);
			OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByIdLineaJornada", entityList) );
			
			// Get results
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
				
				Fill(reader, entityList);
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByIdLineaJornada", entityList) );
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}

			// Two or more rows for one primary key mean the table or procedure breaks the key
			// rule, so this throws instead of picking one row.
			if ( entityList.Count > 1)
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			else if ( entityList.Count == 1 )
			{
				return entityList[0];
			}			
			
			return null;
		}		
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// 	Fill the IList object with the records in the reader.
		/// </summary>
		/// <param name="reader">DataReader with data</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public static TList<LineaJornada> Fill(IDataReader reader, TList<LineaJornada> rows)
		{
			// get the custom fields meta data
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaJornada));
			// List change events are switched off while rows are added, so that listeners see one
			// refresh at the end rather than one per row.
			rows.RaiseListChangedEvents = false;
	
			while (reader.Read())
			{
				LineaJornada c = new LineaJornada();
				// Entity events are suppressed while the fields are set, so that loading is not
				// reported as a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 IdJornada, 1 IdLineaJornada, 2 HoraInicio, 3
				// HoraFin, 4 Laborable, 5 IdTurno, 6 NombreTurno. A direct cast throws
				// InvalidCastException on DBNull, so only the nullable columns 5 and 6 are
				// checked.
				c.IdJornada = (System.Int32)reader[0];
				c.IdLineaJornada = (System.Int64)reader[1];
				c.HoraInicio = (System.DateTime)reader[2];
				c.HoraFin = (System.DateTime)reader[3];
				c.Laborable = (System.Boolean)reader[4];
				c.IdTurno = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				c.NombreTurno = (reader.IsDBNull(6))?null:(System.String)reader[6];
					
				// fill custom fields
				if (columns != null)
				{
					// Custom fields are looked up by name, so GetOrdinal throws if the procedure's
					// result set lacks a column named in the metadata.
					foreach (LineaTabla lineaTabla in columns)
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so that a later Save
				// does not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="LineaJornada"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The open <see cref="IDataReader"/> containing the data.</param>
		/// <param name="entity">The business entity to refresh.</param>
		/// <returns>Returns a typed <see cref="LineaJornada"/> object.</returns>
		public static void RefreshEntity(IDataReader reader, LineaJornada entity)
		{
			// An empty reader leaves the entity untouched and does not throw.
			if (!reader.Read())
				return;
			
			entity.IdJornada = (System.Int32)reader[0];
			entity.IdLineaJornada = (System.Int64)reader[1];
			entity.HoraInicio = (System.DateTime)reader[2];
			entity.HoraFin = (System.DateTime)reader[3];
			entity.Laborable = (System.Boolean)reader[4];
			entity.IdTurno = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
			entity.NombreTurno = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="LineaJornada"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> containing the data.</param>
		/// <param name="entity">The business entity to refresh.</param>
		/// <returns>Returns a typed <see cref="LineaJornada"/> object.</returns>
		public static void RefreshEntity(DataSet dataSet, LineaJornada entity)
		{
			// Only the first row of the first table is used; an empty table makes Rows[0] throw
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdJornada = (System.Int32)dataRow["IdJornada"];
			entity.IdLineaJornada = (System.Int64)dataRow["IdLineaJornada"];
			entity.HoraInicio = (System.DateTime)dataRow["HoraInicio"];
			entity.HoraFin = (System.DateTime)dataRow["HoraFin"];
			entity.Laborable = (System.Boolean)dataRow["Laborable"];
			entity.IdTurno = Convert.IsDBNull(dataRow["IdTurno"]) ? null : (System.Int32?)dataRow["IdTurno"];
			entity.NombreTurno = Convert.IsDBNull(dataRow["NombreTurno"]) ? null : (System.String)dataRow["NombreTurno"];
			entity.AcceptChanges();
		}
		#endregion		
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/>'s property collections 
		/// ONLY N levels deep based off the DEEP or SHALLOW <see cref="DeepLoadType"/>. 
		/// The <see cref="DeepLoadType"/> will dictate if the entity will drill down and load into the all the 
		/// entity's sub-collections <b>ALL</b> levels deep or only 1 level deep. <br/>
		/// <br/>
		/// For example, if we are are deep loading the Orders collection above on Employee 
		/// and LoadDirection is Deep, then we will load the Employee; then load the Orders 
		/// collection and for each Order we will load each Order's Order Details collections. <br/>
		/// But if LoadDirection is set to false/Shallow, then we will only load the Employee 
		/// instance and the Orders collection; we would not drill down to load each Order's Order Details.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="entity">The <see cref="LineaJornada"/> object to load.</param> 
		/// <param name="deep">Boolean. True to deep load.</param>
		/// <param name="deepLoadType">The strong-typed Collection which to load.</param>
		/// <param name="childTypes">An array of child entities to loads.</param>
		/// <param name="innerList">A strong-typed <see cref="LineaJornada"/> Collection which contains the list to enforce what child objects to deep load.</param>
		public override void DeepLoad(TransactionManager transactionManager, LineaJornada entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// Validate the entity object
			if (entity == null)
			{
				return;
			}
		
			#region JornadaSource	- FK FK_LineaJornada_Jornada
			// A parent that is already attached is not reloaded, so any changes made to it in
			// memory survive.
			if (CanDeepLoad(entity, "Jornada|IdJornadaSource", deepLoadType, innerList) 
				&& entity.IdJornadaSource == null)
			{
				entity.IdJornadaSource = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, entity.IdJornada);
				if (deep && entity.IdJornadaSource != null)
				{
					// SkipChildren is set only around the nested call, so the parent loads its own
					// data but not its child collections, which keeps the load from recursing back
					// into these lines.
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
						
			#region TurnoSource	- FK FK_LineaJornada_Turno
			if (CanDeepLoad(entity, "Turno|IdTurnoSource", deepLoadType, innerList) 
				&& entity.IdTurnoSource == null)
			{
				// A null IdTurno is looked up as 0, so a line without a shift gets whatever
				// GetByIdTurno returns for 0.
				entity.IdTurnoSource = DataRepository.TurnoProvider.GetByIdTurno(transactionManager, (entity.IdTurno.HasValue ? entity.IdTurno.Value : (int)0));
				if (deep && entity.IdTurnoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TurnoProvider.DeepLoad(transactionManager, entity.IdTurnoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();
			
			
			
			//Fire all DeepLoad items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// No handlers are ever added to deepHandles here, so this loop runs zero times.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the specified criteria by dynamic parameters.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing filter parameters.</param>
		/// <param name="orderBy">Order by expression.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaJornada objects.</returns>
		public override TList<LineaJornada> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection is treated as no filter, so every row is returned in the
			// given order.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command text is built from the column enum, the parameters and orderBy, and then
			// each filter value is bound as a parameter below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaJornada_Find_Dynamic", typeof(LineaJornadaColumn), sqlParams, orderBy);

			// build the query
			SqlFilterParameter filter;
			for (int idx = 0; idx < sqlParams.Count; idx++)
			{
				filter = sqlParams[idx];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue() );
			} 

			TList<LineaJornada> entityList = new TList<LineaJornada>();
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Find", entityList) );

			// Get results
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested( new CommandEventArgs( commandWrapper, "Find", entityList) );
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region Custom Methods

		#region BulkInsert
		/// <summary>
		/// 	Bulk inserts a collection of <see cref="LineaJornada"/> records.
		/// </summary>
		/// <remarks>
		/// This method uses the SqlBulkCopy object to insert items on a collection
		/// into the DataSource.
		/// </remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">The <c>TList<LineaJornada></c> instance.</param>	
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaJornada> entities)
		{			
			// Define the bulk copy object
			// Use the default connection options with triggers to fire
			SqlBulkCopy bulkCopy = null;
	
			// The bulk copy joins the caller's transaction only when it is open; otherwise it
			// opens its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce constraints during the copy, so a row
				// that breaks a foreign key fails the whole WriteToServer call.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds; 360 gives six minutes before the copy is cancelled.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaJornada";
			DataTable table = new DataTable();

			// Add the columns that we are interested in
			DataColumn idJornada = table.Columns.Add("IdJornada", typeof(System.Int32));
			idJornada.AllowDBNull = false;
			DataColumn idLineaJornada = table.Columns.Add("IdLineaJornada", typeof(System.Int64));
			idLineaJornada.AllowDBNull = false;
			DataColumn horaInicio = table.Columns.Add("HoraInicio", typeof(System.DateTime));
			horaInicio.AllowDBNull = false;
			DataColumn horaFin = table.Columns.Add("HoraFin", typeof(System.DateTime));
			horaFin.AllowDBNull = false;
			DataColumn laborable = table.Columns.Add("Laborable", typeof(System.Boolean));
			laborable.AllowDBNull = false;
			DataColumn idTurno = table.Columns.Add("IdTurno", typeof(System.Int32));
			idTurno.AllowDBNull = true;
			DataColumn nombreTurno = table.Columns.Add("NombreTurno", typeof(System.String));
			nombreTurno.AllowDBNull = true;

			// Add the column mappings
			bulkCopy.ColumnMappings.Add("IdJornada", "IdJornada");
			bulkCopy.ColumnMappings.Add("IdLineaJornada", "IdLineaJornada");
			bulkCopy.ColumnMappings.Add("HoraInicio", "HoraInicio");
			bulkCopy.ColumnMappings.Add("HoraFin", "HoraFin");
			bulkCopy.ColumnMappings.Add("Laborable", "Laborable");
			bulkCopy.ColumnMappings.Add("IdTurno", "IdTurno");
			bulkCopy.ColumnMappings.Add("NombreTurno", "NombreTurno");

			foreach (LineaJornada entity in entities)
			{
				// Only entities in the Added state are copied, so unchanged or modified entities
				// in the same list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
				
					row["IdJornada"] = entity.IdJornada;
					// The caller's IdLineaJornada value is sent as it is, unlike Insert, which
					// reads the key back from the database.
					row["IdLineaJornada"] = entity.IdLineaJornada;
					row["HoraInicio"] = entity.HoraInicio;
					row["HoraFin"] = entity.HoraFin;
					row["Laborable"] = entity.Laborable;
					// The nullable int is boxed to null when it has no value, and ?? then turns
					// that into DBNull, because a DataRow does not accept a CLR null.
					row["IdTurno"] = (object)entity.IdTurno ?? DBNull.Value;
					row["NombreTurno"] = entity.NombreTurno;
				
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

			// AcceptChanges runs only after WriteToServer returns, so if the copy throws, the
			// entities stay Added and can be retried.
			foreach (LineaJornada entity in entities)
				if (entity.EntityState == EntityState.Added)
					entity.AcceptChanges();
		}
		#endregion 

		#region insert
		/// <summary>
		/// 	Inserts a <see cref="LineaJornada"/> object into the datasource using a SqlCommand.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">It must be an entity of type <see cref="LineaJornada"/></param>
		///<remarks>
		///	After insertion, the <see cref="LineaJornada"/> object will contain the Primary
		/// Key (PK) which was automatically created by the database.
		///</remarks>
		/// <returns>Returns true if the entity was persisted into the database.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaJornada entity)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaJornada_Insert");
			// The requesting event fires before the parameters are added, so handlers see a
			// command with no parameters.
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Insert", entity) );
			
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, entity.IdJornada);
			// The key is an output parameter of 8 bytes, the size of an Int64, and is filled in by
			// the procedure.
			database.AddOutParameter(commandWrapper, "@IdLineaJornada", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@HoraInicio", DbType.DateTime, entity.HoraInicio);
			database.AddInParameter(commandWrapper, "@HoraFin", DbType.DateTime, entity.HoraFin);
			database.AddInParameter(commandWrapper, "@Laborable", DbType.Boolean, entity.Laborable);
			// A missing IdTurno is sent as DBNull, so the column is stored as NULL.
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, (entity.IdTurno.HasValue ? (object) (entity.IdTurno) : DBNull.Value));
			database.AddInParameter(commandWrapper, "@NombreTurno", DbType.String, entity.NombreTurno);

			
			// custom fields meta data
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaJornada));
			
			// use dynamically generated parameters for custom fields
			if (columns != null)
			{
                foreach (LineaTabla lineaTabla in columns)
                {
                        // Each custom field becomes a parameter named "@" plus the field name. For
                        // example, a Campo of "Color" gives "@Color", so the procedure must
                        // declare a parameter with that name.
                        database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			object currentValue;
					
			// Retrieve the auto generated primary key(s)
			currentValue = database.GetParameterValue(commandWrapper, "@IdLineaJornada");
			
			// update column value
			entity.IdLineaJornada = (System.Int64)currentValue;
			
		
			// The entity is marked unchanged only after the new key is copied back into it.
			entity.AcceptChanges();
	
			OnDataRequested( new CommandEventArgs( commandWrapper, "Insert", entity) );
			return Convert.ToBoolean(results);
		}
		#endregion 

		#region Update
			
		/// <summary>
		/// 	Updates the <see cref="LineaJornada"/> object in the datasource using a SqlCommand.
		/// </summary>
		/// <remarks>Update must be called explicitly.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">It must be an object of type <see cref="LineaJornada"/></param>
		/// <returns>
		/// 	Returns true if the entity was successfully persisted into 
		/// the database, otherwise false.
		/// </returns>
		public override bool Update(TransactionManager transactionManager, LineaJornada entity)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaJornada_Update");
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Update", entity) );
			
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, entity.IdJornada);
			database.AddInParameter(commandWrapper, "@IdLineaJornada", DbType.Int64, entity.IdLineaJornada);
			database.AddInParameter(commandWrapper, "@HoraInicio", DbType.DateTime, entity.HoraInicio);
			database.AddInParameter(commandWrapper, "@HoraFin", DbType.DateTime, entity.HoraFin);
			database.AddInParameter(commandWrapper, "@Laborable", DbType.Boolean, entity.Laborable);
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, (entity.IdTurno.HasValue ? (object) (entity.IdTurno) : DBNull.Value));
			database.AddInParameter(commandWrapper, "@NombreTurno", DbType.String, entity.NombreTurno);
			
			
			// custom fields meta data
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaJornada));
			
			// use dynamically generated parameters for custom fields
			if (columns != null)
			{
				foreach (LineaTabla lineaTabla in columns)
                {
                        database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			OnDataRequested( new CommandEventArgs( commandWrapper, "Update", entity) );
			// AcceptChanges runs even when no row was updated, so a false result still leaves the
			// entity marked unchanged.
			entity.AcceptChanges();
			

			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaJornada object specifying the <see cref="DeepSaveType"/> object graph delegate.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaJornada instance.</param>
		/// <param name="deepSaveType">A <see cref="Obvobex.Altrix.Data.DeepSaveType"/> instance that is encapsulates a list of types that we want to deep load.</param>
		/// <param name="childTypes">An array of child types to save.</param>
		/// <param name="innerList">A strong-typed <see cref="LineaJornada"/> Collection which contains the list to enforce what child objects to deep save.</param>
		/// <returns>Returns true if successful false otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, LineaJornada entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
			{
				return false;
			}
			// The parent is saved first and its key is copied back, so that the line refers to the
			// parent's current id before the line itself is written.
			if (CanDeepSave(entity, "Jornada|IdJornadaSource", deepSaveType, innerList) 
				&& entity.IdJornadaSource != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornadaSource);
				entity.IdJornada = entity.IdJornadaSource.IdJornada;
			}
			
			if (CanDeepSave(entity, "Turno|IdTurnoSource", deepSaveType, innerList) 
				&& entity.IdTurnoSource != null)
			{
				DataRepository.TurnoProvider.Save(transactionManager, entity.IdTurnoSource);
				entity.IdTurno = entity.IdTurnoSource.IdTurno;
			}
			
			// A line that is not deleted is saved before its children; a deleted line is saved
			// after them, so that dependent rows go first.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);	
			}
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			//Fire all DeepSave items.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);	
			}
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
