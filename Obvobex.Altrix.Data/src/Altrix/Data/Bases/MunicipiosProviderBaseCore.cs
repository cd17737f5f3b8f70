using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MunicipiosProviderBase"/> implementation.
	/// It exposes the methods neccessary to interact and persist <see cref="Obvobex.Altrix.Model.Municipios"/> objects and is
	/// always consumed via the <see cref="Obvobex.Altrix.Data.DataRepository"/> class.
	///</summary>	
	public class MunicipiosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Municipios, Obvobex.Altrix.Model.MunicipiosKey>
	{
		private string _connectionString;

		/// <summary>
		/// Initializes a new instance of the <see cref="MunicipiosProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public MunicipiosProviderBaseCore(string connectionString)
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

		#region Get Methods

		/// <summary>
		/// Gets all rows from the <c>Municipios</c> table.
		/// Data source has <c>Municipios_Get_List</c> Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Municipios"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Municipios_Get_List");
			System.Data.IDataReader dataReader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", (System.Collections.IList)entityList));
				
				// With a transaction manager the reader runs inside that transaction; without one
				// it runs on its own connection.
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", (System.Collections.IList)entityList));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill or
				// an event handler throws.
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;
			}
			return entityList;
		}

		#endregion

		#region Delete Methods
		
		/// <summary>
		/// Deletes the row from the <c>Municipios</c> table that matches the criteria 'Municipio = @Municipio, Provincia = @Provincia'.
		/// </summary>
		/// <remarks>Deletes a row in the <c>Municipios</c> table.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.MunicipiosKey key)
		{
			// The composite key is unpacked into its two parts, in the same order as the
			// procedure's parameters.
			return Delete(transactionManager, key.Municipio, key.Provincia);
		}
		
		/// <summary>
		/// Deletes a row from the <see cref="Obvobex.Altrix.Model.Municipios"/> object and the database corresponding to the spefied primary keys.
		/// Data source has <c>Municipios_Delete</c> Stored Procedure.
		/// </summary>
		/// <param name="_municipio">Municipio.</param>
		/// <param name="_provincia">Provincia.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _municipio, string _provincia)
		{
			return Delete(null, _municipio, _provincia);
		}
		
		/// <summary>
		/// Deletes a row from the <see cref="Obvobex.Altrix.Model.Municipios"/> object and the database corresponding to the spefied primary keys.
		/// Data source has <c>Municipios_Delete</c> Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">The <c>TransactionManager</c> object.If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="_municipio">Municipio.</param>
		/// <param name="_provincia">Provincia.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _municipio, string _provincia)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Municipios_Delete");
			
			database.AddInParameter(commandWrapper, "@Municipio", System.Data.DbType.String, _municipio);
			database.AddInParameter(commandWrapper, "@Provincia", System.Data.DbType.String, _provincia);
			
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
			
			// When no row was affected the method returns false before the command reference is
			// cleared; either way the result is true only if the procedure reported at least one
			// affected row.
			if (results == 0)
				return false;

			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}
		#endregion
			
		#region Get By Index Functions
		
		/// <summary>
		/// Gets rows from the datasource based on the <c>IX_Municipios_Pais</c> index.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList`1"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> GetByIdPais(string _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the <c>IX_Municipios_Pais</c> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TList`1"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Municipios_GetByIdPais");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios>();
			database.AddInParameter(commandWrapper, "@IdPais", System.Data.DbType.String, _idPais);
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", (System.Collections.IList)entityList));
			System.Data.IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", (System.Collections.IList)entityList));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// Returns all rows from the <c>Municipios</c> table that match the criteria 'Municipio = @Municipio, Provincia = @Provincia'.
		/// </summary>
		/// <remarks>Gets a row from the <c>Municipios</c> table using the 'Municipios_PK' index.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Municipios"/> class.</returns>
		public override Obvobex.Altrix.Model.Municipios Get(TransactionManager transactionManager, Obvobex.Altrix.Model.MunicipiosKey key)
		{
			return GetByMunicipioProvincia(transactionManager, key.Municipio, key.Provincia );
		}
		
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// Data source has <c>Municipios_GetByMunicipioProvincia</c> Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="_municipio">Municipio.</param>
		/// <param name="_provincia">Provincia.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Municipios"/> class.</returns>
		public Obvobex.Altrix.Model.Municipios GetByMunicipioProvincia(TransactionManager transactionManager, string _municipio, string _provincia)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Municipios_GetByMunicipioProvincia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios>();
			database.AddInParameter(commandWrapper, "@Municipio", System.Data.DbType.String, _municipio);
			database.AddInParameter(commandWrapper, "@Provincia", System.Data.DbType.String, _provincia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMunicipioProvincia", (System.Collections.IList)entityList));
			System.Data.IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMunicipioProvincia", (System.Collections.IList)entityList));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;
			}
			
			// The key should match at most one row: one row is returned, none gives null, and more
			// than one throws, since the key is no longer unique.
			if ( entityList.Count == 1 )
			{
				return entityList[0];
			}
			else if ( entityList.Count == 0 )
			{
				return null;
			}

			throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}

		#endregion
		
		#region Fill Helper Functions
		
		/// <summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.TList`1"/> object from the database.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="rows">The <see cref="Obvobex.Altrix.Model.TList`1"/> object.</param>
		/// <remarks>This method is used internaly by the Base Data Access clases.</remarks>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> Fill(System.Data.IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> rows)
		{
			// get custom fields from xml config
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> tlist = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields (typeof(Obvobex.Altrix.Model.Municipios));
			
			// List-change notifications are switched off while rows are added so bound consumers
			// see one refresh instead of one per row; they are switched back on only after the
			// loop, so an exception from the reader or a cast leaves them off on this list.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Municipios c = new Obvobex.Altrix.Model.Municipios();
				// Entity events are suppressed while columns are copied in, so populating a
				// freshly read row does not count as a user edit; AcceptChanges then marks it
				// unchanged before events resume.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is Municipio, 1 is Provincia, 2 is IdPais. The
				// procedures feeding this method must return them in that order, and only IdPais
				// may be DBNull; a null in the first two fails the string cast.
				c.Municipio = (System.String)reader[0];
				// The Original key values record what the row was read with, so a later Update can
				// find the row by its old key even after Municipio or Provincia are edited.
				c.OriginalMunicipio = c.Municipio;
				c.Provincia = (System.String)reader[1];
				c.OriginalProvincia = c.Provincia;
				c.IdPais = (reader.IsDBNull(2))?null:(System.String)reader[2];
				// Custom fields come from configuration rather than the fixed column list; each
				// configured Campo must exist as a column in the result set, otherwise GetOrdinal
				// throws and the whole fill stops.
				if(tlist != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla tmpCustomProperty in tlist)
						c.CustomFields[tmpCustomProperty.Campo] = reader.GetValue(reader.GetOrdinal(tmpCustomProperty.Campo));
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
  			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Municipios"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> object to refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Municipios"/> object.</param>
		/// <remarks>This method is used internaly by the Base Data Access clases.</remarks>
		public static void RefreshEntity(System.Data.IDataReader reader, Obvobex.Altrix.Model.Municipios entity)
		{
			// An empty reader leaves the entity untouched, with no error.
			if (!reader.Read()) return;
			
			entity.Municipio = (System.String)reader[0];
			// The Original values are read by column name while the current values are read by
			// position, so both the name and the position of these columns matter here.
			entity.OriginalMunicipio = (System.String)reader["Municipio"];
			entity.Provincia = (System.String)reader[1];
			entity.OriginalProvincia = (System.String)reader["Provincia"];
			entity.IdPais = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Municipios"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object to refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Municipios"/> object.</param>
		/// <remarks>This method is used internaly by the Base Data Access clases.</remarks>
		public static void RefreshEntity(System.Data.DataSet dataSet, Obvobex.Altrix.Model.Municipios entity)
		{
			// Only the first row of the first table is used; an empty data set throws instead of
			// returning quietly.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Municipio = (System.String)dataRow["Municipio"];
			entity.OriginalMunicipio = (System.String)dataRow["Municipio"];
			entity.Provincia = (System.String)dataRow["Provincia"];
			entity.OriginalProvincia = (System.String)dataRow["Provincia"];
			entity.IdPais = System.Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String)dataRow["IdPais"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		  
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable{Municipios}"/> object.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="entity">The <see cref="IDeepLoadable{Municipios}"/> object to load.</param>
		/// <param name="deep">Boolean. If true, all associents are fetched and loaded.</param>
		/// <param name="deepLoadType">Type. Whether to load all immediate properties or only the speccified properties.</param>
		/// <param name="childTypes">Type Array. Used for <see cref="DeepLoadType.IncludeChildren"/> to specify which children members should be loaded.</param>
		/// <param name="innerList">A Hashtable of child properties that has already been loaded.</param>
		/// <remarks>Use this method to load the properties associated on demand. This method always fetches the latest records from the datasource.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Municipios entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			if (entity == null)
				return;
					
			#region Paises
			// The country is loaded only when it has not been attached already, so a previously
			// set IdPaisSource is never replaced by a fresh read.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				// A null IdPais is sent as an empty string, and the country lookup then decides
				// what that matches.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
			
				if (deep && entity.IdPaisSource != null)
				{
					// Children are skipped while the country is deep-loaded so the walk does not
					// come back into the municipalities under that country; the flag is reset
					// afterwards for the next sibling.
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion	
				
			// This dictionary is created empty and nothing is added to it, so the loop below never
			// runs.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> thisDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in thisDictionary.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);	// Reinvoke the original delegate
			}
			thisDictionary = null;
		}
		
		#endregion

		#region Find Methods

		/// <summary>
		/// Finds rows from the database using the <see cref="Obvobex.Altrix.Data.IFilterParameterCollection">filter parameters</see> dynamic clause.
		/// Data source has <c>Municipios_Find_Dynamic</c> Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="parameters">A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> object which contains the parameters and columns used to construct the WHERE clause.</param>
		/// <param name="orderBy">A string which specifies the sort expression.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Municipios"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				// A null parameter collection is swapped for an empty one, so the dynamic
				// procedure runs with no filter and returns every row.
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(ConnectionString);
			// The column type, the parameters and the sort expression go to the command builder
			// together, and the same parameters are bound by name below, so the two must agree.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Municipios_Find_Dynamic", typeof(Obvobex.Altrix.Model.MunicipiosColumn), sqlParams, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios>();
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", (System.Collections.IList)entityList));
			System.Data.IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", (System.Collections.IList)entityList));
			}
			finally
			{
				if (dataReader != null) {dataReader.Close();}
				commandWrapper = null;
			}
			return entityList;
		}

		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk inserts an entity table in the database using casheable statements and SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="entities">The list of entites to insert into the database.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Municipios> entities)
		{
			System.Data.SqlClient.SqlBulkCopy copy = null;
			// Inside an open transaction the bulk copy reuses the transaction's connection and
			// transaction, so the rows commit or roll back with the rest of the unit of work;
			// otherwise it opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// an invalid row fails the batch instead of being loaded unchecked.
				copy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			} 
			else 
			{
				copy = new System.Data.SqlClient.SqlBulkCopy(	this.ConnectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "Municipios";
			System.Data.DataTable table = new System.Data.DataTable();
			// The columns and mappings name Municipio, Provincia and IdPais explicitly, so a new
			// table column needs a matching column here and a matching mapping.
			System.Data.DataColumn c1 = table.Columns.Add("Municipio", typeof(System.String));
			c1.AllowDBNull = false;
			System.Data.DataColumn c2 = table.Columns.Add("Provincia", typeof(System.String));
			c2.AllowDBNull = false;
			System.Data.DataColumn c3 = table.Columns.Add("IdPais", typeof(System.String));
			c3.AllowDBNull = true;
			copy.ColumnMappings.Add("Municipio", "Municipio");
			copy.ColumnMappings.Add("Provincia", "Provincia");
			copy.ColumnMappings.Add("IdPais", "IdPais");
			foreach (Obvobex.Altrix.Model.Municipios entity in entities)
			{
				// Only entities in the Added state are copied; modified, unchanged or deleted
				// entities in the same list are left out and keep their state.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added) continue;
				System.Data.DataRow row = table.NewRow();
				row["Municipio"] = entity.Municipio;
				row["Provincia"] = entity.Provincia;
				// A null IdPais is stored in the row as is, which the column permits because it
				// allows nulls.
				row["IdPais"] = entity.IdPais;
				table.Rows.Add(row);
			}
  			// Changes are accepted only after WriteToServer returns; if the copy throws, no entity
  			// is marked as saved and the whole batch can be retried.
  			try
  			{
  			    copy.WriteToServer(table);
  			}
  			finally
  			{
  			    copy.Close();
  			}
  			// accept changes after writing to server

			foreach (Obvobex.Altrix.Model.Municipios entity in entities)
			{
				// The state filter is the same as above, so exactly the rows that were sent are
				// the ones marked unchanged.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added) continue;
				entity.OriginalMunicipio = entity.Municipio;
				entity.OriginalProvincia = entity.Provincia;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Custom Insert, Update and Save methods


		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.Municipios"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Municipios"/> object.</param>
		/// <returns>Returns true if operation is successful; Otherwise returns false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Municipios entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Municipios_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key parameters are added before the custom-field parameters, and each custom
			// field is bound as "@" plus its Campo, so the insert procedure must declare a
			// parameter for every configured custom field.
			database.AddInParameter(commandWrapper, "@Municipio", System.Data.DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", System.Data.DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", System.Data.DbType.String, entity.IdPais);
				
			int results = 0;
			// Iterate through each custom field
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> tlist = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields (typeof(Obvobex.Altrix.Model.Municipios));
			if(tlist != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in tlist)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource) , entity.CustomFields[column.Campo]);
				}
			}

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

            // The Original key is set to the values just inserted so that a following Update finds
            // the row under its current key.
            entity.OriginalMunicipio = entity.Municipio;
            entity.OriginalProvincia = entity.Provincia;
            // Changes are accepted whatever the affected-row count was; a zero count is reported
            // only through the returned false.
            entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates an existing row in the Municipios table.
		/// Data source has <c>Municipios_Update</c> Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Municipios"/> object.</param>
		/// <returns>Returns true if operation is successful; Otherwise returns false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Municipios entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Municipios_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@Municipio", System.Data.DbType.String, entity.Municipio);
			// The current and the original key values are both sent, so the procedure can match
			// the stored row by its old key while writing the new one.
			database.AddInParameter(commandWrapper, "@OriginalMunicipio", System.Data.DbType.String, entity.OriginalMunicipio);
			database.AddInParameter(commandWrapper, "@Provincia", System.Data.DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@OriginalProvincia", System.Data.DbType.String, entity.OriginalProvincia);
			database.AddInParameter(commandWrapper, "@IdPais", System.Data.DbType.String, entity.IdPais);
				
			int results = 0;
			// Iterate through each custom field
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> tlist = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields (typeof(Obvobex.Altrix.Model.Municipios) );
			if(tlist != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in tlist)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource) , entity.CustomFields[column.Campo]);
				}
			}

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update the current key becomes the original one, so the next update
			// matches the row as it now stands.
			entity.OriginalMunicipio = entity.Municipio;
			entity.OriginalProvincia = entity.Provincia;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}

		#region Deep Save Methods
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.Municipios"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the object is not null then the command object will enlist itself into the transaction. The connection object will be closed and disposed.</param>
		/// <param name="entity">The <see cref="IDeepSaveable{Municipios}"/> object to save.</param>
		/// <param name="deepSaveType">Type. Whether to save all immediate properties or only the speccified properties.</param>
		/// <param name="childTypes">Type Array. Used for <see cref="DeepSave.IncludeChildren"/> to specify which children members should be loaded.</param>
		/// <param name="innerList">A Hashtable of child properties that has already been loaded.</param>
		/// <remarks>Use this method to load the properties associated on demand. This method always fetches the latest records from the datasource.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Municipios entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Paises
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				// The related country is saved before the municipality so that its IdPais can be
				// copied onto the municipality before the municipality row is written.
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				// IdPais is taken from the saved country, so a key assigned or changed during that
				// save reaches the municipality.
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion			
			
			// Save Data
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
	
			// The dictionary stays empty, so no child saves run between the two Save calls.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> thisDictionary = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in thisDictionary.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);			// Reinvoke the original method
			}
			// Save Data
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			thisDictionary = null;
			return true;
		}
		#endregion
		#endregion
	} // end class
	
} // end namespace
