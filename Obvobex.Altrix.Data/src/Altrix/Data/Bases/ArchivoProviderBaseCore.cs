using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region ArchivoProviderBase

	///<summary>
	/// An implementation of the <see cref="SqlClientEntityProvider"/> for the <see cref="Archivo"/> entity.
	///</summary>
	public class ArchivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Archivo, Obvobex.Altrix.Model.ArchivoKey>
	{
		#region Contructors

		private string _connectionString;
		
		/// <summary>
		/// 	Creates a new <see cref="ArchivoProviderBase"/> instance.
		/// </summary>
		public ArchivoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the Connection String.
		/// </summary>
		/// <value>connectionString</value>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets Archivo records from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList"/> of Archivo objects (one for each row in the table).</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_Get_List");
			System.Data.IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
								
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// 	Gets Archivo records from the datasource based on the unique index(es) in the WHERE clause.
		/// </summary>
		/// <returns>A <see cref="TList"/> of Archivo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> GetByIdNodeFromArchivoNodoActivo(System.Int32 _idNode)
		{
			return GetByIdNodeFromArchivoNodoActivo(null, _idNode);
		}

		/// <summary>
		/// 	Gets Archivo records from the datasource based on the unique index(es) in the WHERE clause.
		/// </summary>
		/// <returns>A <see cref="TList"/> of Archivo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> GetByIdNodeFromArchivoNodoActivo(TransactionManager transactionManager, System.Int32 _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_GetByIdNodeFromArchivoNodoActivo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo>();

			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNodeFromArchivoNodoActivo", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNodeFromArchivoNodoActivo", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		/// <summary>
		/// 	Gets Archivo records from the datasource based on the unique index(es) in the WHERE clause.
		/// </summary>
		/// <returns>A <see cref="TList"/> of Archivo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> GetByIdActivoFromArchivosActivos(System.Int32 _idActivo)
		{
			return GetByIdActivoFromArchivosActivos(null, _idActivo);
		}

		/// <summary>
		/// 	Gets Archivo records from the datasource based on the unique index(es) in the WHERE clause.
		/// </summary>
		/// <returns>A <see cref="TList"/> of Archivo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> GetByIdActivoFromArchivosActivos(TransactionManager transactionManager, System.Int32 _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_GetByIdActivoFromArchivosActivos");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo>();

			
						database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivoFromArchivosActivos", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivoFromArchivosActivos", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		override public bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ArchivoKey key)
		{
			// Deletion uses only IdArchivo from the key.
			return Delete(transactionManager, key.IdArchivo);
			
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key of the table.
		/// </remarks>
		/// <param name="_idArchivo">Primary Key.</param>
		public bool Delete(System.Int64 _idArchivo)
		{
			return Delete(null, _idArchivo);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key of the table.
		/// </remarks>
		/// <param name="_idArchivo">Primary Key.</param>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idArchivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdArchivo", System.Data.DbType.Int64, _idArchivo);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows returns false before commandWrapper is cleared; any non-zero
			// count, including more than one, converts to true.
			if (results == 0) return false;
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
	
		#endregion

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets Archivo records from the datasource based on the foreign key(s) in the WHERE clause.
		/// </summary>
		/// <param name="_idUsuario">Foreign key reference.</param>
		/// <returns>A <see cref="TList"/> of Archivo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> GetByIdUsuario(System.String _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}

		/// <summary>
		/// 	Gets Archivo records from the datasource based on the foreign key(s) in the WHERE clause.
		/// </summary>
		/// <param name="_idUsuario">Foreign key reference.</param>
		/// <returns>A <see cref="TList"/> of Archivo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_GetByIdUsuario");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo>();

			
			  database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario); 
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region Get By Primary Key(s)
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key(s).
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		override public Obvobex.Altrix.Model.Archivo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ArchivoKey key)
		{
			return GetByIdArchivo(transactionManager, key.IdArchivo);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key(s).
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="_idArchivo">Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Archivo"/> class, or null if none is found.</returns>
		public Obvobex.Altrix.Model.Archivo GetByIdArchivo(TransactionManager transactionManager, System.Int64 _idArchivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_GetByIdArchivo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo>();

			
			database.AddInParameter(commandWrapper, "@IdArchivo", System.Data.DbType.Int64, _idArchivo);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArchivo", rows));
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArchivo", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// A key lookup returning more than one row is treated as a data error and throws
			// DataException rather than picking one; zero rows gives null.
			if (rows.Count == 1) return rows[0];
			else if (rows.Count == 0) return null;
			else throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Fill a TList&lt;Archivo&gt; From a DataReader.
		/// </summary> 
		/// <param name="reader">'IDataReader' object, returned from a stored procedure.</param> 
		/// <param name="rows">The collection to fill.</param> 
		/// <remarks>
		/// USAGE NOTES: Use this code to fill a TList of some entity from a stored proc that returns an IDataReader.
		/// </remarks>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> rows)
		{
			// The custom field list is looked up once per call and reused for every row; a null
			// result means no extra columns are read.
			TList<LineaTabla> rds = EntityTypeDescriptorProvider.GetCustomFields(typeof(Archivo));
			// List change notifications are off while rows are added and turned back on at the
			// end; if a read or cast throws mid-loop they stay off on the passed-in list.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.Archivo c = new Obvobex.Altrix.Model.Archivo();
				
				#region Initialize
				// Entity events stay off while the fields are assigned, and AcceptChanges below
				// marks the freshly read row as unchanged, so a loaded entity never starts out as
				// modified.
				c.SuppressEntityEvents = true;
				// Nombre, MIME, IdArchivo and Bloqueado are cast without a DBNull check, so a NULL
				// in any of them throws InvalidCastException here; only Datos, URL, FechaCreacion
				// and IdUsuario tolerate NULL.
				c.IdArchivo = (System.Int64)reader[(int)((int)ArchivoColumn.IdArchivo - 1)];
				c.OriginalIdArchivo = c.IdArchivo;
				c.Nombre = (System.String)reader[(int)((int)ArchivoColumn.Nombre - 1)];
				// The reader is indexed by position: each ArchivoColumn value minus one must match
				// the column order the stored procedure returns, so reordering either side
				// silently misreads data or throws on the cast.
				c.Datos = (reader.IsDBNull(((int)ArchivoColumn.Datos - 1)))?null:(System.Byte[])reader[(int)((int)ArchivoColumn.Datos - 1)];
				c.URL = (reader.IsDBNull(((int)ArchivoColumn.URL - 1)))?null:(System.String)reader[(int)((int)ArchivoColumn.URL - 1)];
				c.MIME = (System.String)reader[(int)((int)ArchivoColumn.MIME - 1)];
				c.FechaCreacion = (reader.IsDBNull(((int)ArchivoColumn.FechaCreacion - 1)))?null:(System.DateTime?)reader[(int)((int)ArchivoColumn.FechaCreacion - 1)];
				c.IdUsuario = (reader.IsDBNull(((int)ArchivoColumn.IdUsuario - 1)))?null:(System.String)reader[(int)((int)ArchivoColumn.IdUsuario - 1)];
				c.Bloqueado = (System.Boolean)reader[(int)((int)ArchivoColumn.Bloqueado - 1)];
				//FillCustom Here
                if (rds != null)
                {
					foreach (LineaTabla rd in rds)
					{
						// Each custom field is read by name through GetOrdinal, so every field
						// listed for Archivo must also be a column in the procedure's result set
						// or GetOrdinal throws.
						c.CustomFields[rd.Campo] = reader.GetValue(reader.GetOrdinal(rd.Campo));
					}
                }
				
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				#endregion
				
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Archivo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Archivo"/> object to refresh.</param>
		/// <remarks>
		/// This function is handy if your database table contains columns with default values that are
		/// created in the database, and not specified in your insert queries.
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Archivo entity)
		{
			// Nothing is changed when the reader has no row; only the first row is used and the
			// reader is left open for the caller.
			if (!reader.Read()) return;
			
			entity.IdArchivo = (System.Int64)reader[(int)((int)ArchivoColumn.IdArchivo - 1)];
			// Unlike the line above, the original key is read by column name, so both the ordinal
			// and the name "IdArchivo" must stay valid.
			entity.OriginalIdArchivo = (System.Int64)reader["IdArchivo"];
			entity.Nombre = (System.String)reader[(int)((int)ArchivoColumn.Nombre - 1)];
			entity.Datos = (reader.IsDBNull(((int)ArchivoColumn.Datos - 1)))?null:(System.Byte[])reader[(int)((int)ArchivoColumn.Datos - 1)];
			entity.URL = (reader.IsDBNull(((int)ArchivoColumn.URL - 1)))?null:(System.String)reader[(int)((int)ArchivoColumn.URL - 1)];
			entity.MIME = (System.String)reader[(int)((int)ArchivoColumn.MIME - 1)];
			entity.FechaCreacion = (reader.IsDBNull(((int)ArchivoColumn.FechaCreacion - 1)))?null:(System.DateTime?)reader[(int)((int)ArchivoColumn.FechaCreacion - 1)];
			entity.IdUsuario = (reader.IsDBNull(((int)ArchivoColumn.IdUsuario - 1)))?null:(System.String)reader[(int)((int)ArchivoColumn.IdUsuario - 1)];
			entity.Bloqueado = (System.Boolean)reader[(int)((int)ArchivoColumn.Bloqueado - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Archivo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Archivo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Archivo entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdArchivo = (System.Int64)dataRow["IdArchivo"];
			entity.OriginalIdArchivo = (System.Int64)dataRow["IdArchivo"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Datos = Convert.IsDBNull(dataRow["Datos"]) ? null : (System.Byte[])dataRow["Datos"];
			entity.URL = Convert.IsDBNull(dataRow["URL"]) ? null : (System.String)dataRow["URL"];
			entity.MIME = (System.String)dataRow["MIME"];
			entity.FechaCreacion = Convert.IsDBNull(dataRow["FechaCreacion"]) ? null : (System.DateTime?)dataRow["FechaCreacion"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Deep loads the related parent and child records of the <see cref="Obvobex.Altrix.Model.Archivo"/> object.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Archivo"/> object to load.</param>
		/// <param name="deep">Whether the loaded records are deep loaded in turn.</param>
		/// <param name="deepLoadType">Whether the child types are included or excluded.</param>
		/// <param name="childTypes">The child types to include or exclude.</param>
		/// <param name="innerList">The session that tracks what has already been loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Archivo entity, bool deep, 
															DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			#region Fetch Parent Records
			#region IdUsuarioSource
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				// A null IdUsuario is looked up as an empty string rather than skipped.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
				if (deep && entity.IdUsuarioSource != null)
				{
					// SkipChildren is set around the parent load so loading the user does not walk
					// back into its own child collections; it is not reset if that load throws.
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion
			
			#region Fetch Child Records
			// Child loads are queued here and run only after every child collection has been
			// assigned, so nested deep loads see a fully populated entity; Dictionary enumeration
			// order is not guaranteed, so the queued loads must not depend on each other's order.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();

			// List<Obvobex.Altrix.Model.OrganizacionActivo>
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo", deepLoadType, innerList))
			{
				entity.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo = DataRepository.OrganizacionActivoProvider.GetByIdArchivoFromArchivoNodoActivo(transactionManager, entity.IdArchivo);
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo != null)
				{
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo", new KeyValuePair<Delegate, object>((DeepLoadHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad,  new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo, deep, deepLoadType, childTypes, innerList }));
				}
			}
			// List<Obvobex.Altrix.Model.Activo>
			if (CanDeepLoad(entity, "List<Activo>|IdActivoActivoCollection_From_ArchivosActivos", deepLoadType, innerList))
			{
				entity.IdActivoActivoCollection_From_ArchivosActivos = DataRepository.ActivoProvider.GetByIdArchivoFromArchivosActivos(transactionManager, entity.IdArchivo);
				if (deep && entity.IdActivoActivoCollection_From_ArchivosActivos != null)
				{
					deepHandles.Add("IdActivoActivoCollection_From_ArchivosActivos", new KeyValuePair<Delegate, object>((DeepLoadHandle< Activo >) DataRepository.ActivoProvider.DeepLoad,  new object[] { transactionManager, entity.IdActivoActivoCollection_From_ArchivosActivos, deep, deepLoadType, childTypes, innerList }));
				}
			}
			// List<Obvobex.Altrix.Model.ArchivoNodoActivo>
			if (CanDeepLoad(entity, "List<ArchivoNodoActivo>|ArchivoNodoActivoCollection", deepLoadType, innerList))
			{
				entity.ArchivoNodoActivoCollection = DataRepository.ArchivoNodoActivoProvider.GetByIdArchivo(transactionManager, entity.IdArchivo);

				// These two collections are checked by Count with no null test, so the providers
				// are expected to return an empty list rather than null.
				if (deep && entity.ArchivoNodoActivoCollection.Count > 0)
				{
					deepHandles.Add("ArchivoNodoActivoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ArchivoNodoActivo >) DataRepository.ArchivoNodoActivoProvider.DeepLoad,	new object[] { transactionManager, entity.ArchivoNodoActivoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			// List<Obvobex.Altrix.Model.ArchivosActivos>
			if (CanDeepLoad(entity, "List<ArchivosActivos>|ArchivosActivosCollection", deepLoadType, innerList))
			{
				entity.ArchivosActivosCollection = DataRepository.ArchivosActivosProvider.GetByIdArchivo(transactionManager, entity.IdArchivo);

				if (deep && entity.ArchivosActivosCollection.Count > 0)
				{
					deepHandles.Add("ArchivosActivosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ArchivosActivos >) DataRepository.ArchivosActivosProvider.DeepLoad,	new object[] { transactionManager, entity.ArchivosActivosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			
			// Execute all DeepHandles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
				
			#endregion 
		}
		
		#endregion
		
		#region Find Methods
		/// <summary>
		/// 	Returns a TList of Archivo objects from the database using a filter and order by string, and with paging.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="parameters"> A <see cref="IFilterParameterCollection"/> containing the parameters.</param>
		/// <param name="orderBy">string containing the parameters.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Archivo objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the dynamic find then runs with no
			// parameters and only orderBy applies.
			SqlFilterParameterCollection tmp=null;
			if (parameters==null)
				tmp=new SqlFilterParameterCollection();
			else
				tmp=parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_Find_Dynamic", typeof(ArchivoColumn), tmp, orderBy);
			SqlFilterParameter filter;
			TList<Archivo> rows = new TList<Archivo>();
			IDataReader reader = null;
			
			// Each filter value is bound as a parameter by its own name and DbType, so the
			// generated command must reference exactly these names.
			for (int i = 0; i < tmp.Count; i++)
			{
				filter = tmp[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Bulk inserts the entities.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entities">The entities.</param> <remarks>This version does not call external methods in the provider (stored procedures and dynamic sql calls)</remarks> 
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Archivo> entities) {
			SqlBulkCopy bulkData = null;
			// Inside an open transaction the bulk copy reuses its connection and transaction so
			// the rows commit or roll back with it; otherwise it opens its own connection from the
			// connection string.
			if(transactionManager != null && transactionManager.IsOpen) {
				SqlConnection transConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transObj = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy.
				bulkData = new SqlBulkCopy(transConnection, SqlBulkCopyOptions.CheckConstraints, transObj);
			} else {
				bulkData = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkData.BulkCopyTimeout = 360;
			
			bulkData.DestinationTableName = "Archivo";

			// The DataTable columns and mappings must match the Archivo table's names; custom
			// fields are not included, so they are never written by a bulk insert.
			DataTable data = new DataTable();
			DataColumn IdArchivo = data.Columns.Add("IdArchivo", typeof(System.Int64));
			IdArchivo.AllowDBNull = false;
			DataColumn Nombre = data.Columns.Add("Nombre", typeof(System.String));
			Nombre.AllowDBNull = false;
			DataColumn Datos = data.Columns.Add("Datos", typeof(System.Byte[]));
			Datos.AllowDBNull = true;
			DataColumn URL = data.Columns.Add("URL", typeof(System.String));
			URL.AllowDBNull = true;
			DataColumn MIME = data.Columns.Add("MIME", typeof(System.String));
			MIME.AllowDBNull = false;
			DataColumn FechaCreacion = data.Columns.Add("FechaCreacion", typeof(System.DateTime));
			FechaCreacion.AllowDBNull = true;
			DataColumn IdUsuario = data.Columns.Add("IdUsuario", typeof(System.String));
			IdUsuario.AllowDBNull = true;
			DataColumn Bloqueado = data.Columns.Add("Bloqueado", typeof(System.Boolean));
			Bloqueado.AllowDBNull = false;
			
			bulkData.ColumnMappings.Add("IdArchivo", "IdArchivo");
			bulkData.ColumnMappings.Add("Nombre", "Nombre");
			bulkData.ColumnMappings.Add("Datos", "Datos");
			bulkData.ColumnMappings.Add("URL", "URL");
			bulkData.ColumnMappings.Add("MIME", "MIME");
			bulkData.ColumnMappings.Add("FechaCreacion", "FechaCreacion");
			bulkData.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkData.ColumnMappings.Add("Bloqueado", "Bloqueado");

			foreach(Archivo entity in entities) {
				// Only entities in the Added state are copied; modified or deleted ones in the
				// same list are ignored.
				if (entity.EntityState == EntityState.Added) {
					DataRow row = data.NewRow();
					row["IdArchivo"] = entity.IdArchivo;
					row["Nombre"] = entity.Nombre;
					// Null Datos, URL and IdUsuario are assigned as plain null, which a DataRow
					// stores as DBNull.
					row["Datos"] = entity.Datos;
					row["URL"] = entity.URL;
					row["MIME"] = entity.MIME;
					// The nullable date is boxed explicitly so an empty value is stored as DBNull.
					row["FechaCreacion"] = entity.FechaCreacion.HasValue ? entity.FechaCreacion : (object)DBNull.Value;
					row["IdUsuario"] = entity.IdUsuario;
					row["Bloqueado"] = entity.Bloqueado;
					data.Rows.Add(row);
				}
			}
			// AcceptChanges runs only after the write succeeds, so if WriteToServer throws, the
			// entities stay in the Added state and can be retried.
			try {
				bulkData.WriteToServer(data);
			} finally {
				bulkData.Close();
			}
			
			foreach(Archivo entity in entities) {
				if (entity.EntityState == EntityState.Added) {
					entity.OriginalIdArchivo = entity.IdArchivo;
					entity.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// 	Inserts a <see cref="Archivo"/> object into the database.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="Archivo"/> The entity to insert.</param>
		override public bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Archivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_Insert");

			// OnDataRequesting fires before the parameters are added, so handlers see a command
			// with no parameters yet.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdArchivo", System.Data.DbType.Int64, entity.IdArchivo);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Datos", System.Data.DbType.Binary, entity.Datos);
			database.AddInParameter(commandWrapper, "@URL", System.Data.DbType.String, entity.URL);
			database.AddInParameter(commandWrapper, "@MIME", System.Data.DbType.String, entity.MIME);
			database.AddInParameter(commandWrapper, "@FechaCreacion", System.Data.DbType.DateTime, entity.FechaCreacion.HasValue ? entity.FechaCreacion : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuario", System.Data.DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@Bloqueado", System.Data.DbType.Boolean, entity.Bloqueado);
			TList<LineaTabla> rds = EntityTypeDescriptorProvider.GetCustomFields(typeof(Archivo));
			if (rds != null)
			{
				foreach (LineaTabla rd in rds)
				{
					// Custom field values are passed as parameters named "@" plus the field name,
					// so the stored procedure must declare a parameter for every custom field or
					// the call fails.
					database.AddInParameter(commandWrapper, "@" + rd.Campo, Utility.GetDbType(rd.IdCampoSource), entity.CustomFields[rd.Campo]);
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

			
			// IdArchivo is supplied by the caller and not read back from the database, so the
			// original key simply copies it.
			entity.OriginalIdArchivo = entity.IdArchivo;
			
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// True whenever at least one row is reported as affected.
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Updates a <see cref="Archivo"/> object in the database.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="Archivo"/> The entity to update.</param>
		override public bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Archivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Archivo_Update");
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdArchivo", System.Data.DbType.Int64, entity.IdArchivo);
			// The original key is sent alongside the new one, which lets a row's IdArchivo be
			// changed; after the call both are the same again.
			database.AddInParameter(commandWrapper, "@OriginalIdArchivo", System.Data.DbType.Int64, entity.OriginalIdArchivo);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Datos", System.Data.DbType.Binary, entity.Datos);
			database.AddInParameter(commandWrapper, "@URL", System.Data.DbType.String, entity.URL);
			database.AddInParameter(commandWrapper, "@MIME", System.Data.DbType.String, entity.MIME);
			database.AddInParameter(commandWrapper, "@FechaCreacion", System.Data.DbType.DateTime, entity.FechaCreacion.HasValue ? entity.FechaCreacion : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuario", System.Data.DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@Bloqueado", System.Data.DbType.Boolean, entity.Bloqueado);
			TList<LineaTabla> rds = EntityTypeDescriptorProvider.GetCustomFields(typeof(Archivo));
			if (rds != null)
			{
				foreach (LineaTabla rd in rds)
				{
					database.AddInParameter(commandWrapper, "@" + rd.Campo, Utility.GetDbType(rd.IdCampoSource), entity.CustomFields[rd.Campo]);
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

			entity.OriginalIdArchivo = entity.IdArchivo;
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Unlike Insert, the requested event fires before AcceptChanges, so handlers still see
			// the entity's pending state.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Archivo object with criteria based of the child 
		/// Type property array
		/// </summary>
		/// <param name="transactionManager"> A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="Archivo"/> instance</param>
		/// <param name="deepSaveType">Whether the child types are included or excluded.</param>
		/// <param name="childTypes">Array of Types that may be of matching child nodes that should be deep saved</param>
		/// <param name="innerList">The session that tracks what has already been saved.</param>
		/// <returns>Returns true if save was successful</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Archivo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			bool result = true;

			#region Composite Parent Properties
			
			// The parent user is saved first and its key copied back so the file row references a
			// key that exists.
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			//
			// Save the entity object
			//
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			#region Child Collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
				
			// Deep save ref: "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo"
			if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo", deepSaveType, innerList))	
			{
				// Both collections of related entities are saved directly, then queued for their
				// own deep save.
				if (entity.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo.DeletedItems.Count > 0)
				{
					DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo);
					
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepSave,
						new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo, deepSaveType, childTypes, innerList }
					));
				}
			}
			// Deep save ref: "List<Activo>|IdActivoActivoCollection_From_ArchivosActivos"
			if (CanDeepSave(entity.IdActivoActivoCollection_From_ArchivosActivos, "List<Activo>|IdActivoActivoCollection_From_ArchivosActivos", deepSaveType, innerList))	
			{
				if (entity.IdActivoActivoCollection_From_ArchivosActivos.Count > 0 || entity.IdActivoActivoCollection_From_ArchivosActivos.DeletedItems.Count > 0)
				{
					DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoActivoCollection_From_ArchivosActivos);
					
					deepHandles.Add("IdActivoActivoCollection_From_ArchivosActivos",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Activo >) DataRepository.ActivoProvider.DeepSave,
						new object[] { transactionManager, entity.IdActivoActivoCollection_From_ArchivosActivos, deepSaveType, childTypes, innerList }
					));
				}
			}
			// Deep save ref: "List<ArchivoNodoActivo>|ArchivoNodoActivoCollection"
			if (CanDeepSave(entity.ArchivoNodoActivoCollection, "List<ArchivoNodoActivo>|ArchivoNodoActivoCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly from insert)
				foreach (Obvobex.Altrix.Model.ArchivoNodoActivo child in entity.ArchivoNodoActivoCollection)
				{
					if(child.IdArchivoSource != null)
					{
						child.IdArchivo = child.IdArchivoSource.IdArchivo;
					}
					else
					{
						child.IdArchivo = entity.IdArchivo;
					}
					if(child.IdNodeSource != null)
					{
						child.IdNode = child.IdNodeSource.IdNode;
					}
				}

				// Join rows are saved only through the queued deep save, and only when there are
				// current items or pending deletions.
				if (entity.ArchivoNodoActivoCollection.Count > 0 || entity.ArchivoNodoActivoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArchivoNodoActivoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ArchivoNodoActivo >) DataRepository.ArchivoNodoActivoProvider.DeepSave,
						new object[] { transactionManager, entity.ArchivoNodoActivoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep save ref: "List<ArchivosActivos>|ArchivosActivosCollection"
			if (CanDeepSave(entity.ArchivosActivosCollection, "List<ArchivosActivos>|ArchivosActivosCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly from insert)
				foreach (Obvobex.Altrix.Model.ArchivosActivos child in entity.ArchivosActivosCollection)
				{
					if(child.IdArchivoSource != null)
					{
						child.IdArchivo = child.IdArchivoSource.IdArchivo;
					}
					else
					{
						child.IdArchivo = entity.IdArchivo;
					}
					if(child.IdActivoSource != null)
					{
						child.IdActivo = child.IdActivoSource.IdActivo;
					}
				}

				if (entity.ArchivosActivosCollection.Count > 0 || entity.ArchivosActivosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArchivosActivosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ArchivosActivos >) DataRepository.ArchivosActivosProvider.DeepSave,
						new object[] { transactionManager, entity.ArchivosActivosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

			// Execute all DeepHandles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Delete the entity object after its children
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			deepHandles = null;
			#endregion 
			
			return result;
		}
		
		#endregion
		#endregion
	}
	
	#endregion
}
