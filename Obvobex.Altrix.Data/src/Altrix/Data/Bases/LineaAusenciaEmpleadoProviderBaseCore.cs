#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="LineaAusenciaEmpleadoProviderBase"/> implementation.
	///</summary>
	public class LineaAusenciaEmpleadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaAusenciaEmpleado, Obvobex.Altrix.Model.LineaAusenciaEmpleadoKey>
	{
		#region Constructors

		/// <summary>
		/// The connection string is read each time a database call builds its SqlDatabase, so a
		/// change through ConnectionString affects only later calls.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Creates a new provider that uses the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public LineaAusenciaEmpleadoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion

		#region Get All Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAusenciaEmpleado objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAusenciaEmpleado_Get_List");
			// The reader is declared outside the try so the finally block can close it even when
			// execution or Fill throws.
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado>();
			try
			{
				// The requesting event runs before execution, so handlers can still inspect or
				// change the command.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the command runs on its connection and transaction.
				// Otherwise it runs on its own connection from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				// The requested event runs only after Fill succeeds. If Fill throws, handlers are
				// not told.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Close the reader
				if (reader != null)
				{
					reader.Close();
				}
				
				//Setting NULL to command reference
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAusenciaEmpleadoKey key)
		{
			// The composite key is split into its two parts: employee id and absence start date.
			return Delete(transactionManager, key.IdEmpleado, key.FechaInicioAusencia);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <param name="_fechaInicioAusencia"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(string _idEmpleado, System.DateTime _fechaInicioAusencia)
		{
			return Delete(null, _idEmpleado, _fechaInicioAusencia);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_fechaInicioAusencia"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, string _idEmpleado, System.DateTime _fechaInicioAusencia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAusenciaEmpleado_Delete");
			
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, _idEmpleado);
			database.AddInParameter(commandWrapper, "@FechaInicioAusencia", System.Data.DbType.DateTime, _fechaInicioAusencia);
			// There is no try block here, so if execution throws, the requested event is not
			// raised.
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
			
			// Zero affected rows means no row had that key, and the method returns false.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any nonzero count gives true. For example, 1 or 2 affected rows both return true.
			return Convert.ToBoolean(results);
		}
		
		///<summary>
		/// Gets rows from the datasource based on an index.
		///</summary>
		/// <param name="_idEmpleado"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> GetByIdEmpleado(string _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}

		///<summary>
		/// Gets rows from the datasource based on an index.
		///</summary>
		/// <param name="_idEmpleado"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> GetByIdEmpleado(TransactionManager transactionManager, string _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAusenciaEmpleado_GetByIdEmpleado");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado>();
			// The employee id is the only filter, so every absence line for that employee is
			// returned. No match gives an empty list, not null.
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, _idEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", returnValue));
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
				
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", returnValue));
			}
			finally 
			{
				// Close the reader
				if (reader != null)
				{
					reader.Close();
				}
				
				//Setting NULL to command reference
				commandWrapper = null;
			}
			
			return returnValue;
		}
		
		///<summary>
		/// Gets rows from the datasource based on an index.
		///</summary>
		/// <param name="_idTipoAusencia"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> GetByIdTipoAusencia(string _idTipoAusencia)
		{
			return GetByIdTipoAusencia(null, _idTipoAusencia);
		}

		///<summary>
		/// Gets rows from the datasource based on an index.
		///</summary>
		/// <param name="_idTipoAusencia"></param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> GetByIdTipoAusencia(TransactionManager transactionManager, string _idTipoAusencia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAusenciaEmpleado_GetByIdTipoAusencia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado>();
			// Every line with this absence type is returned. No match gives an empty list.
			database.AddInParameter(commandWrapper, "@IdTipoAusencia", System.Data.DbType.String, _idTipoAusencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoAusencia", returnValue));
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
				
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoAusencia", returnValue));
			}
			finally 
			{
				// Close the reader
				if (reader != null)
				{
					reader.Close();
				}
				
				//Setting NULL to command reference
				commandWrapper = null;
			}
			
			return returnValue;
		}
		
		#endregion

		#region Get By Primary Key Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaAusenciaEmpleado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAusenciaEmpleadoKey key)
		{
			// Lookup by key goes through the composite key procedure. A missing row gives null,
			// not an exception.
			return GetByIdEmpleadoFechaInicioAusencia(transactionManager, key.IdEmpleado, key.FechaInicioAusencia);
		}

		#endregion
		
		#region Custom Methods
				
		#region GetByIdEmpleadoFechaInicioAusencia
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key(s).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_fechaInicioAusencia"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> instance.</returns>
		public Obvobex.Altrix.Model.LineaAusenciaEmpleado GetByIdEmpleadoFechaInicioAusencia(TransactionManager transactionManager, string _idEmpleado, System.DateTime _fechaInicioAusencia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAusenciaEmpleado_GetByIdEmpleadoFechaInicioAusencia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado>();
			
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, _idEmpleado);
			database.AddInParameter(commandWrapper, "@FechaInicioAusencia", System.Data.DbType.DateTime, _fechaInicioAusencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoFechaInicioAusencia", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoFechaInicioAusencia", rows));
			}
			finally 
			{
				// Close the reader
				if (reader != null)
				{
					reader.Close();
				}
				
				//Setting NULL to command reference
				commandWrapper = null;
			}
							
			// Exactly one row returns that entity, no rows return null, and two or more throw,
			// because the composite key is expected to be unique.
			if(rows.Count ==1) return rows[0];
			if(rows.Count ==0) return null;
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#endregion
		
        #region Helper Functions
        /// <summary>
		/// 	Fill a TList&lt;LineaAusenciaEmpleado&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to read from</param>
		/// <param name="rows">List of records to fill</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<LineaAusenciaEmpleado>"/>.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> rows)
		{       
			// Create a list of custom field values to be imported as well.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaAusenciaEmpleado));	

			// List change notifications are switched off while the rows are added, so bound
			// listeners get no event per row; they are switched back on only after the reader is
			// used up.
			rows.RaiseListChangedEvents = false;
			                                                			
			// Regular LineaAusenciaEmpleado
			while (reader.Read())
			{
				// Each entity is built with its events suppressed, so setting its fields does not
				// count as a user edit.
				LineaAusenciaEmpleado c = new LineaAusenciaEmpleado();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return IdEmpleado,
				// FechaInicioAusencia, FechaFinAusencia, ObservacionesAusencia and IdTipoAusencia
				// in that order, at ordinals 0 to 4.
				c.IdEmpleado = (System.String)reader[0];
					// The Original key values keep the key as it was loaded. Update sends them so
					// the row can still be found after the key fields are edited.
					c.OriginalIdEmpleado = c.IdEmpleado;
				c.FechaInicioAusencia = (System.DateTime)reader[1];
					c.OriginalFechaInicioAusencia = c.FechaInicioAusencia;
				// The last three columns may be NULL in the database and map to null on the
				// entity. The two key columns are cast directly, so a NULL there throws.
				c.FechaFinAusencia = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
				c.ObservacionesAusencia = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdTipoAusencia = (reader.IsDBNull(4))?null:(System.String)reader[4];
				if (customFields !=  null)
				{					
					foreach(LineaTabla customField in customFields)
					{
						// Custom fields are looked up by column name, not position. Each field
						// listed for the type must come back in the result set, or GetOrdinal
						// throws.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}					
				}
				
				// Marks the freshly read entity as unchanged, so a later Save does not write it
				// back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
		    return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			// Returns with the entity untouched when the reader has no row.
			if (!reader.Read()) return;
			
			entity.IdEmpleado = (System.String)reader[0];
			// The Original key is read by column name while the current key is read by position.
			// Both must name the same column for the entity to stay consistent.
			entity.OriginalIdEmpleado = (System.String)reader["IdEmpleado"];
			entity.FechaInicioAusencia = (System.DateTime)reader[1];
			entity.OriginalFechaInicioAusencia = (System.DateTime)reader["FechaInicioAusencia"];
			entity.FechaFinAusencia = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.ObservacionesAusencia = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdTipoAusencia = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> object from the first row of a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEmpleado = (System.String)dataRow["IdEmpleado"];
			entity.OriginalIdEmpleado = (System.String)dataRow["IdEmpleado"];
			entity.FechaInicioAusencia = (System.DateTime)dataRow["FechaInicioAusencia"];
			entity.OriginalFechaInicioAusencia = (System.DateTime)dataRow["FechaInicioAusencia"];
			entity.FechaFinAusencia = Convert.IsDBNull(dataRow["FechaFinAusencia"]) ? null : (System.DateTime?)dataRow["FechaFinAusencia"];
			entity.ObservacionesAusencia = Convert.IsDBNull(dataRow["ObservacionesAusencia"]) ? null : (System.String)dataRow["ObservacionesAusencia"];
			entity.IdTipoAusencia = Convert.IsDBNull(dataRow["IdTipoAusencia"]) ? null : (System.String)dataRow["IdTipoAusencia"];
			entity.AcceptChanges();
		}
        #endregion
        
        #region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections one or more levels deep.       
		/// The DeepLoadType gives you the option to exclude properties that were already loaded.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> instance to load.</param>
		/// <param name="deep">Boolean. If true, loads the last level, otherwise skips over it. <c>True = Load last level</c>,
		/// <c>False = Skip last level</c></param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Array of <c>Type</c> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAusenciaEmpleado entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null)
			{
				return;
			}
						
			// The employee is fetched only when the navigation property is still empty. A value
			// that is already set is kept and not reloaded.
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
						entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
				if (deep && entity.IdEmpleadoSource != null)
				{
							
					// Children are skipped while the employee is deep loaded, so it cannot walk
					// back into this record's collections and loop.
					innerList.SkipChildren = true; // prevent an infinite loop

					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);

					innerList.SkipChildren = false;
				}
			}

						
			if (CanDeepLoad(entity, "TipoAusencia|IdTipoAusenciaSource", deepLoadType, innerList) 
				&& entity.IdTipoAusenciaSource == null)
			{
						// IdTipoAusencia may be null. An empty string is passed in that case, so
						// the lookup gets a non-null key.
						entity.IdTipoAusenciaSource = DataRepository.TipoAusenciaProvider.GetByIdTipoAusencia(transactionManager, entity.IdTipoAusencia ?? string.Empty);
				if (deep && entity.IdTipoAusenciaSource != null)
				{
							
					innerList.SkipChildren = true; // prevent an infinite loop

					DataRepository.TipoAusenciaProvider.DeepLoad(transactionManager, entity.IdTipoAusenciaSource, deep, deepLoadType, childTypes, innerList);

					innerList.SkipChildren = false;
				}
			}

				
			// Load all collections in the walking path...
			var otherCollections = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is created empty just above, so this loop runs no delegates here.
			foreach(var item in otherCollections.Values) { item.Key.DynamicInvoke((object[])item.Value);}
			otherCollections = null;
		}

		#endregion
		
		#region Find Methods
		
		/// <summary>
		///	Finds rows in the DataSource that satisfy the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object that contains the columns and values to filter by.</param>
		/// <param name="orderBy">A string containing the Transact-SQL columns/aliases to include in an ORDER BY clause. 
		/// Specify an empty string to use the default ordering in the stored procedure.</param>
		/// <returns>A strongly typed instance of <see cref="TList&lt;LineaAusenciaEmpleado&gt;"/>.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter set is replaced by an empty one, so the command is built with no
			// filters and the parameter loop below runs zero times.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection(); // to avoid null reference errors
			else
				sqlParams = parameters.GetParameters(); 
				
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// An empty orderBy keeps the ordering defined in the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAusenciaEmpleado_Find_Dynamic", typeof(LineaAusenciaEmpleadoColumn), sqlParams, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado>();
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				// Each filter is bound as a named parameter with its own DbType, so its value is
				// sent as a parameter and not inserted into the command text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", returnValue));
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

				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", returnValue));
			}
			finally 
			{
				// Close the reader
				if (reader != null)
				{
					reader.Close();
				}
				
				//Setting NULL to command reference
				commandWrapper = null;
			}

			return returnValue;
		}
		
		#endregion
		
		#region Bulk Insert

		/// <summary>
		/// Inserts the added entities into the database in a single bulk copy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado> entities)
		{
		    SqlBulkCopy bulkCopy = null;
		    
		    // A transaction manager is used only while it is open. Then the bulk copy joins its
		    // connection and transaction, so the rows commit or roll back with the rest of the
		    // work. Otherwise the copy opens its own connection.
		    if (transactionManager != null && transactionManager.IsOpen)
		    {
                // Create the SqlBulkCopy object using the data connection.
                // To override the bulk copy defaults, combine the relevant bulk copy values
                // defined by the SqlBulkCopyOptions enumeration.
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server check table constraints during the copy, so
                // invalid rows fail instead of being loaded silently.
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                // Create the SqlBulkCopy object using the data connection.
                // To override the bulk copy defaults, combine the relevant bulk copy values
                // defined by the SqlBulkCopyOptions enumeration.
                bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
            }  
            
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;

			// Specify the target table for the SqlBulkCopy object.
			bulkCopy.DestinationTableName = "LineaAusenciaEmpleado";
            
			// Create a data table with column bindings.
			DataTable table = new DataTable();
				
			DataColumn dataColumnIdEmpleado = table.Columns.Add("IdEmpleado", typeof(System.String));
			// The key columns reject nulls in the staging table, so a missing key fails while the
			// row is being built, before any data is sent.
			dataColumnIdEmpleado.AllowDBNull = false;
			
			DataColumn dataColumnFechaInicioAusencia = table.Columns.Add("FechaInicioAusencia", typeof(System.DateTime));
			dataColumnFechaInicioAusencia.AllowDBNull = false;
			
			DataColumn dataColumnFechaFinAusencia = table.Columns.Add("FechaFinAusencia", typeof(System.DateTime));
			dataColumnFechaFinAusencia.AllowDBNull = true;
			
			DataColumn dataColumnObservacionesAusencia = table.Columns.Add("ObservacionesAusencia", typeof(System.String));
			dataColumnObservacionesAusencia.AllowDBNull = true;
			
			DataColumn dataColumnIdTipoAusencia = table.Columns.Add("IdTipoAusencia", typeof(System.String));
			dataColumnIdTipoAusencia.AllowDBNull = true;
			
			// Set up the column mappings by name.
			SqlBulkCopyColumnMapping mapIdEmpleado = new SqlBulkCopyColumnMapping("IdEmpleado", "IdEmpleado");
			// Columns are mapped by name, so the order of the staging columns does not have to
			// match the destination table.
			bulkCopy.ColumnMappings.Add(mapIdEmpleado);
			
			SqlBulkCopyColumnMapping mapFechaInicioAusencia = new SqlBulkCopyColumnMapping("FechaInicioAusencia", "FechaInicioAusencia");
			bulkCopy.ColumnMappings.Add(mapFechaInicioAusencia);
			
			SqlBulkCopyColumnMapping mapFechaFinAusencia = new SqlBulkCopyColumnMapping("FechaFinAusencia", "FechaFinAusencia");
			bulkCopy.ColumnMappings.Add(mapFechaFinAusencia);
			
			SqlBulkCopyColumnMapping mapObservacionesAusencia = new SqlBulkCopyColumnMapping("ObservacionesAusencia", "ObservacionesAusencia");
			bulkCopy.ColumnMappings.Add(mapObservacionesAusencia);
			
			SqlBulkCopyColumnMapping mapIdTipoAusencia = new SqlBulkCopyColumnMapping("IdTipoAusencia", "IdTipoAusencia");
			bulkCopy.ColumnMappings.Add(mapIdTipoAusencia);
			
			foreach (Obvobex.Altrix.Model.LineaAusenciaEmpleado entity in entities)
			{
			    // Only entities in the Added state are copied. Unchanged, modified and deleted
			    // entities in the list are ignored.
			    if (entity.EntityState == EntityState.Added)
			    {
				    DataRow row = table.NewRow();                
				     
				    row["IdEmpleado"] = entity.IdEmpleado;
				    row["FechaInicioAusencia"] = entity.FechaInicioAusencia;
				    // The nullable end date becomes DBNull when it has no value, because a DataRow
				    // needs DBNull for a missing value.
				    row["FechaFinAusencia"] = entity.FechaFinAusencia.HasValue ? (object)entity.FechaFinAusencia : (System.DBNull.Value);
				    row["ObservacionesAusencia"] = entity.ObservacionesAusencia;
				    row["IdTipoAusencia"] = entity.IdTipoAusencia;
				    
				    table.Rows.Add(row);
				 }
			} // end foreach
			
			// Write from the source to the destination.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// now reset the state of the entities added to their original values
			foreach (Obvobex.Altrix.Model.LineaAusenciaEmpleado entity in entities)
			{
			    // States are reset only after WriteToServer returns. If the copy throws, every
			    // entity stays Added and can be sent again.
			    if (entity.EntityState == EntityState.Added)
			    {
			        entity.OriginalFechaInicioAusencia = entity.FechaInicioAusencia;
			        entity.OriginalIdEmpleado = entity.IdEmpleado;
			        entity.AcceptChanges();
			    }
			} // end foreach
		}

		#endregion
		
		#region Insert Methods

			
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.LineaAusenciaEmpleado object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity"> The <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> instance.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAusenciaEmpleado_Insert");
			// The requesting event runs before the parameters are added, so handlers see the
			// command without them here. Update does the same.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaInicioAusencia", System.Data.DbType.DateTime, entity.FechaInicioAusencia);
			database.AddInParameter(commandWrapper, "@FechaFinAusencia", System.Data.DbType.DateTime, entity.FechaFinAusencia.HasValue ? (object)entity.FechaFinAusencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesAusencia", System.Data.DbType.String, entity.ObservacionesAusencia);
			database.AddInParameter(commandWrapper, "@IdTipoAusencia", System.Data.DbType.String, entity.IdTipoAusencia);
			
			// Add custom properties if any
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaAusenciaEmpleado));
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
				{
					// Custom field parameters are named "@" plus the field name. The insert
					// procedure must declare a parameter with each of those names.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
			
			// The key is not an identity, so set the original key values (no need for a requery)
		entity.OriginalIdEmpleado = entity.IdEmpleado;
			entity.OriginalFechaInicioAusencia = entity.FechaInicioAusencia;
		
		// start change tracking from fresh
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

		    // True when at least one row was affected.
		    return Convert.ToBoolean(results);                        
		}
		
		#endregion
		
		#region Update Methods

   		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <remarks>
		/// An item is updated only by calling the Save() method 
		/// and an item is saved only if it has changes.
		/// <para>
		/// Normally you would just try calling Save() which detects if the object is new
		/// or has been loaded from the database, and perform the appropriate action
		/// automatically.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity"> The <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> instance.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAusenciaEmpleado entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAusenciaEmpleado_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, entity.IdEmpleado);
			// Both the new and the Original key values are sent. The procedure can match the row
			// on the old key and move it to the new one, so a change to IdEmpleado or
			// FechaInicioAusencia is applied rather than missed.
			database.AddInParameter(commandWrapper, "@OriginalIdEmpleado", System.Data.DbType.String, entity.OriginalIdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaInicioAusencia", System.Data.DbType.DateTime, entity.FechaInicioAusencia);
			database.AddInParameter(commandWrapper, "@OriginalFechaInicioAusencia", System.Data.DbType.DateTime, entity.OriginalFechaInicioAusencia);
			database.AddInParameter(commandWrapper, "@FechaFinAusencia", System.Data.DbType.DateTime, entity.FechaFinAusencia.HasValue ? (object)entity.FechaFinAusencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesAusencia", System.Data.DbType.String, entity.ObservacionesAusencia);
			database.AddInParameter(commandWrapper, "@IdTipoAusencia", System.Data.DbType.String, entity.IdTipoAusencia);
			
			// Add custom properties if any
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaAusenciaEmpleado));
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
				{
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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

			// Once written, the new key becomes the Original key, so the next Update matches on
			// it.
			entity.OriginalIdEmpleado = entity.IdEmpleado;
			entity.OriginalFechaInicioAusencia = entity.FechaInicioAusencia;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		
			// start newly change tracking after update
			entity.AcceptChanges();
		
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaAusenciaEmpleado object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Property collections one or more levels deep. 
		/// The DeepSaveType gives you the option to exclude properties that were already loaded.
		/// </remarks>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object to use.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAusenciaEmpleado"/> instance to save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Array of <c>Type</c> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		/// <returns>true if save succeeded; false otherwise.</returns>
		public override bool DeepSave(
            TransactionManager transactionManager, 
            Obvobex.Altrix.Model.LineaAusenciaEmpleado entity, 
            DeepSaveType deepSaveType, 
            System.Type[] childTypes,
            DeepSession innerList)
		{
			// Returns false for a null entity without touching the database.
			if (entity == null)
			{
				return false;
			}

						
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				// The employee is saved first so its key exists before this record refers to it.
				// That key is then copied onto the foreign key field.
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}

						
			if (CanDeepSave(entity, "TipoAusencia|IdTipoAusenciaSource", deepSaveType, innerList) 
				&& entity.IdTipoAusenciaSource != null)
			{
				// The absence type follows the same rule: save the parent, then copy its key into
				// IdTipoAusencia.
				DataRepository.TipoAusenciaProvider.Save(transactionManager, entity.IdTipoAusenciaSource);
				entity.IdTipoAusencia = entity.IdTipoAusenciaSource.IdTipoAusencia;
			}
	
			// Save Root Entity
			
			if (!entity.IsDeleted) 
				Save(transactionManager, entity);
			
			// Load all collections in the walking path...
			// We need to save all collections after the respective parent(s) got persisted...
			var otherCollections = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(var item in otherCollections.Values)
			{
				item.Key.DynamicInvoke((object[])item.Value);
			}

			
			// A deleted record is saved last, after the collections, so dependent rows are handled
			// before this row is removed.
			if (entity.IsDeleted) 
				Save(transactionManager, entity);
	
			otherCollections = null;
	
			// Returns true whenever the entity is not null, because the results of the individual
			// saves are not checked.
			return true;		
		}
		

		#endregion
	} // end class
} // end namespace
