#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;


	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SeguimientoTareaProviderBase"/> implementation.
	/// It exposes methods to Create, Read, Update, Delete and Find objects in the datasource.
	///</summary>
	[CLSCompliant(true)]
	public class SeguimientoTareaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SeguimientoTarea, Obvobex.Altrix.Model.SeguimientoTareaKey>
	{
		/// <summary>
		/// Each method builds its database object from this value when it is called, so a new
		/// ConnectionString applies only to later calls.
		/// </summary>
		string _connectionString;
		
		public SeguimientoTareaProviderBaseCore(string connectionString) 
		{
			_connectionString = connectionString;
		}


		/// <summary> 
		/// 	Provides the name of the connection string entry to be used by the DAL type.
		/// </summary>
		public string ConnectionString 
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		public override TList<SeguimientoTarea> GetAll(TransactionManager transactionManager)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoTarea_Get_List");
		IDataReader reader = null;
		TList<SeguimientoTarea> rows = new TList<SeguimientoTarea>();
		  
		try
		{
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			// With a transaction manager the reader runs on that manager's connection and
			// transaction. Without one, it runs on a connection from the connection string.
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
			// The reader is closed even when Fill or an event handler throws.
			if (null != reader)
			reader.Close();
			commandWrapper = null;
		}
		
		return rows;
		}
		
		#region Delete
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, SeguimientoTareaKey key)
		{
			// The key must not be null, and only its Id is used.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id">unique identifier</param>
		/// <remarks>
		///  Deletes based on primary key(s).
		/// </remarks>
		public bool Delete(int _id)
		{
			// Runs outside any transaction.
			return Delete(null, _id);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">unique identifier</param>
		/// <remarks>
		///  Deletes based on primary key(s).
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, int _id)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoTarea_Delete");
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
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
			
			// Zero affected rows gives false, but the requested event above has already been
			// raised by then. Any nonzero count, including -1, gives true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;

			return System.Convert.ToBoolean(results);
		}
		#endregion Delete
		
		#region GetByIdDocumento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_SeguimientoTarea_Documento_1 index.
		/// </summary>
		/// <param name="_idDocumento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		/// <remarks></remarks>
		public TList<SeguimientoTarea> GetByIdDocumento(System.Nullable<System.Int32> _idDocumento)
		{
			// Runs outside any transaction.
			return GetByIdDocumento(null, _idDocumento);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_SeguimientoTarea_Documento_1 index.
		/// </summary>
		/// <param name="_idDocumento"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		public TList<SeguimientoTarea> GetByIdDocumento(TransactionManager transactionManager, System.Nullable<System.Int32> _idDocumento)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database , "SeguimientoTarea_GetByIdDocumento");
		
		TList<SeguimientoTarea> rows = new TList<SeguimientoTarea>();
		
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.Int32, _idDocumento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDocumento", rows));
			IDataReader reader =null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDocumento", rows));
			}
			finally
			{
				if (null != reader)
				reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion 
		
		#region GetByIdIncidencia
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_SeguimientoTarea_Incidencia_1 index.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		/// <remarks></remarks>
		public TList<SeguimientoTarea> GetByIdIncidencia(System.Nullable<System.Int64> _idIncidencia)
		{
			return GetByIdIncidencia(null, _idIncidencia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_SeguimientoTarea_Incidencia_1 index.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		public TList<SeguimientoTarea> GetByIdIncidencia(TransactionManager transactionManager, System.Nullable<System.Int64> _idIncidencia)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database , "SeguimientoTarea_GetByIdIncidencia");
		
		TList<SeguimientoTarea> rows = new TList<SeguimientoTarea>();
		
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
			IDataReader reader =null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
			}
			finally
			{
				if (null != reader)
				reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion 
		
		#region GetByIdOTM
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_SeguimientoTarea_OTM_1 index.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		/// <remarks></remarks>
		public TList<SeguimientoTarea> GetByIdOTM(System.Nullable<System.Int64> _idOTM)
		{
			return GetByIdOTM(null, _idOTM);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IFK_SeguimientoTarea_OTM_1 index.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		public TList<SeguimientoTarea> GetByIdOTM(TransactionManager transactionManager, System.Nullable<System.Int64> _idOTM)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database , "SeguimientoTarea_GetByIdOTM");
		
		TList<SeguimientoTarea> rows = new TList<SeguimientoTarea>();
		
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTM", rows));
			IDataReader reader =null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTM", rows));
			}
			finally
			{
				if (null != reader)
				reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion 
		
		#region GetByIdUsuario
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SeguimientoTarea_Usuarios index.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		/// <remarks></remarks>
		public TList<SeguimientoTarea> GetByIdUsuario(System.String _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SeguimientoTarea_Usuarios index.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		public TList<SeguimientoTarea> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database , "SeguimientoTarea_GetByIdUsuario");
		
		TList<SeguimientoTarea> rows = new TList<SeguimientoTarea>();
		
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			IDataReader reader =null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			}
			finally
			{
				if (null != reader)
				reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion 

		#endregion
		
		#region Helper Functions
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns a SeguimientoTarea object.</returns>
		public override SeguimientoTarea Get(TransactionManager transactionManager, SeguimientoTareaKey key)
		{
			// The key must not be null. No matching row gives null rather than an exception.
			return GetById(transactionManager, key.Id);
		}
		
		#region GetById
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns a SeguimientoTarea object.</returns>
		/// <remarks></remarks>
		public SeguimientoTarea GetById(TransactionManager transactionManager, System.Int32 _id)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoTarea_GetById");
		
			TList<SeguimientoTarea> rows = new TList<SeguimientoTarea>();
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				if (null != reader)
				reader.Close();
				commandWrapper = null;
			}
			// The outcome depends on how many rows come back: exactly one row is returned, none
			// gives null, and more than one is treated as a data error rather than picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			if (rows.Count == 0)
			{
				return null;
			}
			
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		/// <summary> 
		///		Fill a TList&lt;SeguimientoTarea&gt; From a an open IDataReader
		/// </summary> 
		/// <param name="reader">Open <see cref="IDataReader"/> that is ready to enumerate the results</param> 
		/// <param name="rows">TList to fill</param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns> 
		public static TList<SeguimientoTarea> Fill(IDataReader reader, TList<SeguimientoTarea> rows)
		{
			// Custom fields are fetched once per call and applied to every row read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoTarea)); 
			// List change notifications are off while rows are added and are turned back on after
			// the last row. This means no ListChanged event is raised per row.
			rows.RaiseListChangedEvents = false;
			// Create a new type of the entity class
			// filter results and store them on a list
			while (reader.Read())
			{
				SeguimientoTarea c = new SeguimientoTarea(); 
				// Entity events stay suppressed while the row is copied in, so listeners see no
				// per-property changes for an entity that is still being built.
				c.SuppressEntityEvents = true; 
				// Columns 0 to 6 are read by position. Every procedure whose reader reaches Fill
				// must therefore return Id, FechaRegistro, IdUsuario, IdOTM, IdIncidencia, Notas
				// and IdDocumento in that order, ahead of any custom columns. Id and FechaRegistro
				// are cast with no null check, so a NULL in either throws InvalidCastException.
				c.Id = (Int32)reader[0];
				c.FechaRegistro = (DateTime)reader[1];
				c.IdUsuario = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdOTM = (reader.IsDBNull(3))?null:(System.Int64?)reader[3];
				c.IdIncidencia = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
				c.Notas = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdDocumento = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				if (customFields != null) 
				{ 
					foreach (LineaTabla lt in customFields) 
					{ 
						// Custom fields are looked up by column name, so every Campo that
						// GetCustomFields returns must appear in the result set of the procedure
						// that fed this reader. Otherwise GetOrdinal throws
						// IndexOutOfRangeException. A NULL custom column is stored as
						// DBNull.Value, not as null.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo)); 
					} 
				} 
				// Changes are accepted after the columns are copied, so a freshly loaded entity
				// does not look new or modified to a later Save.
				c.AcceptChanges(); 
				c.SuppressEntityEvents = false; 
				rows.Add(c); 
			} 
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="SeguimientoTarea"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to use to populate the entity.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SeguimientoTarea entity)
		{
			// Only the first row is read, and an empty reader leaves the entity untouched. Custom
			// fields are not refreshed here.
			if (!reader.Read())
				return;

			entity.Id = (Int32)reader[0];
			entity.FechaRegistro = (DateTime)reader[1];
			entity.IdUsuario = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdOTM = (reader.IsDBNull(3))?null:(System.Int64?)reader[3];
			entity.IdIncidencia = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
			entity.Notas = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdDocumento = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SeguimientoTarea entity)
		{
			// Needs at least one row in the first table, since an empty table throws. Columns are
			// taken by name, so their order in the table does not matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (Int32)dataRow["Id"];
			entity.FechaRegistro = (DateTime)dataRow["FechaRegistro"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.IdOTM = Convert.IsDBNull(dataRow["IdOTM"]) ? null : (System.Int64?)dataRow["IdOTM"];
			entity.IdIncidencia = Convert.IsDBNull(dataRow["IdIncidencia"]) ? null : (System.Int64?)dataRow["IdIncidencia"];
			entity.Notas = Convert.IsDBNull(dataRow["Notas"]) ? null : (System.String)dataRow["Notas"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.Int32?)dataRow["IdDocumento"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="SeguimientoTarea"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child "Type" property collections for this instance. 
		/// This method will automaticaly check to see if the child property collections are already 
		/// loaded before calling the base data access class.
		///</remarks> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="SeguimientoTarea"/> object to load.</param>
		/// <param name="deep">
		/// 	Boolean. If set to true, deep loading uses <see cref="DeepLoadType.IncludeChildren" />.
		/// </param>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="DeepSession"/>
		public override void DeepLoad(TransactionManager transactionManager, SeguimientoTarea entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass a lookup result without checking it
			// first.
			if (entity == null)
			{
				return;
			}
			
			#region Documento|IdDocumentoSource
			// A relation is loaded only when CanDeepLoad allows it and the source is not already
			// set. A source assigned by the caller is therefore kept and not reloaded.
			if (CanDeepLoad(entity, "Documento|IdDocumentoSource", deepLoadType, innerList) 
				&& entity.IdDocumentoSource == null)
			{
				// A null IdDocumento is passed as 0 instead of skipping the lookup, so the query
				// runs even when no document is linked. Only a null result stops the nested load.
				entity.IdDocumentoSource = DataRepository.DocumentoProvider.GetByIdDocumento(transactionManager, entity.IdDocumento ?? 0);
				
				if (deep && entity.IdDocumentoSource != null)
				{
					// innerList is shared by every nested load, so it must not be null when deep
					// is true. SkipChildren is set only for the nested call and cleared before the
					// next relation is checked.
					innerList.SkipChildren = true;
					DataRepository.DocumentoProvider.DeepLoad(transactionManager, entity.IdDocumentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Incidencia|IdIncidenciaSource
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdIncidenciaSource == null)
			{
				// A null IdIncidencia is looked up as 0, the same way as the document above.
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia ?? 0);
				
				if (deep && entity.IdIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OTM|IdOTMSource
			if (CanDeepLoad(entity, "OTM|IdOTMSource", deepLoadType, innerList) 
				&& entity.IdOTMSource == null)
			{
				// A null IdOTM is looked up as 0, the same way as the document above.
				entity.IdOTMSource = DataRepository.OTMProvider.GetByIdOTM(transactionManager, entity.IdOTM ?? 0);
				
				if (deep && entity.IdOTMSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OTMProvider.DeepLoad(transactionManager, entity.IdOTMSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Usuarios|IdUsuarioSource
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				// A null IdUsuario is looked up with string.Empty instead of skipping the lookup.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
				
				if (deep && entity.IdUsuarioSource != null)
				{ 
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		}
		#endregion 
		
		#region Find Functions

		/// <summary>
		/// 	Returns rows meeting the filter parameters from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoTarea objects.</returns>
		public override TList<SeguimientoTarea> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection becomes an empty filter, so no filter parameters are
			// added to the command.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		// The dynamic command is built from the column enum, the filter and orderBy. The filter
		// must be final before this call, because the same collection then supplies the parameter
		// values.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoTarea_Find_Dynamic", typeof(SeguimientoTareaColumn), filter, orderBy);
		
			SqlFilterParameter param;
			TList<SeguimientoTarea> rows = new TList<SeguimientoTarea>();
			IDataReader reader = null;

			// Parameters are added in filter order, each with its own name, type and value.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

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
				if (null != reader)
				reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts the added entities of a TList into the datasource in one bulk operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<SeguimientoTarea> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The copy joins the caller's transaction only when the manager is open. A manager
			// that exists but is not open is ignored, and the copy runs on its own connection
			// built from the connection string, outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server enforce check constraints during the copy,
				// which a bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy may run for up to six minutes (360 / 60) before
			// failing.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SeguimientoTarea";
			
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("Id", typeof(System.Int32));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("FechaRegistro", typeof(System.DateTime));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("IdOTM", typeof(System.Int64));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("IdIncidencia", typeof(System.Int64));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("Notas", typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("IdDocumento", typeof(System.Int32));
			col6.AllowDBNull = true;
			
			// Columns are mapped by name, so the order of the DataTable columns need not match the
			// destination table.
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("FechaRegistro", "FechaRegistro");
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkCopy.ColumnMappings.Add("IdOTM", "IdOTM");
			bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia");
			bulkCopy.ColumnMappings.Add("Notas", "Notas");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			
			foreach (SeguimientoTarea entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entries are skipped without notice and left as they were.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				// Id is sent as the entity holds it and is not read back after the copy.
				row["Id"] = entity.Id;
				row["FechaRegistro"] = entity.FechaRegistro;
				row["IdUsuario"] = entity.IdUsuario;
				row["IdOTM"] = entity.IdOTM.HasValue ? (object) entity.IdOTM : System.DBNull.Value;
				row["IdIncidencia"] = entity.IdIncidencia.HasValue ? (object) entity.IdIncidencia : System.DBNull.Value;
				row["Notas"] = entity.Notas;
				row["IdDocumento"] = entity.IdDocumento.HasValue ? (object) entity.IdDocumento : System.DBNull.Value;
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// mark the added entities as saved
			foreach (SeguimientoTarea entity in entities)
			{
				// Changes are accepted only after WriteToServer returns. If the copy throws, every
				// entity stays Added, so the same list can be sent again. Accepting any earlier
				// would also make this Added test skip them.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.SeguimientoTarea object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SeguimientoTarea object to insert.</param>
		/// <remarks>
		///		After inserting into the datasource, the Obvobex.Altrix.Model.SeguimientoTarea object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoTarea entity)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoTarea_Insert");
			// This event is raised before any parameter is attached, so handlers of the requesting
			// event see the command without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The procedure is expected to set @Id, and its value is copied into entity.Id. If the
			// parameter comes back as DBNull, the cast throws before AcceptChanges, so the entity
			// keeps its unsaved state.
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@FechaRegistro", DbType.DateTime, entity.FechaRegistro);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, (entity.IdOTM.HasValue ? (object) entity.IdOTM : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, (entity.IdIncidencia.HasValue ? (object) entity.IdIncidencia : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Notas", DbType.String, entity.Notas);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.Int32, (entity.IdDocumento.HasValue ? (object) entity.IdDocumento : System.DBNull.Value));
			
			// Each custom field becomes a parameter named "@" plus Campo, so the procedure must
			// declare a parameter with that name for every custom field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoTarea));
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
			
			object _id = database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (System.Int32)_id;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any nonzero row count is treated as success. A count of -1, which ADO.NET reports
			// when the procedure sets NOCOUNT on, also gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SeguimientoTarea object to update.</param>
		/// <remarks>
		///		After updating the datasource, the Obvobex.Altrix.Model.SeguimientoTarea object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoTarea entity)
		{
		// Create a new database instance
		SqlDatabase database = new SqlDatabase(_connectionString);
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoTarea_Update");
			// As in Insert, handlers of the requesting event see the command before its parameters
			// are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@FechaRegistro", DbType.DateTime, entity.FechaRegistro);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, (entity.IdOTM.HasValue ? (object) entity.IdOTM : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, (entity.IdIncidencia.HasValue ? (object) entity.IdIncidencia : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Notas", DbType.String, entity.Notas);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.Int32, (entity.IdDocumento.HasValue ? (object) entity.IdDocumento : System.DBNull.Value));
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoTarea));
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
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted whatever the affected row count. An update that matched no row
			// returns false, yet still leaves the entity marked unchanged.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SeguimientoTarea object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.
		/// </summary> 
		/// <remarks>
		/// Use this method to Save the child "Type" property collections for this instance. 
		/// This method will automaticaly check to see if the child property collections are valid 
		/// before calling the base data access class.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.SeguimientoTarea"/> instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance.</param>
		/// <returns>Returns true if Save successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, SeguimientoTarea entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
				return false;
			
			#region Documento
			if (CanDeepSave(entity, "Documento|IdDocumentoSource", deepSaveType, innerList) 
				&& entity.IdDocumentoSource != null)
			{
				DataRepository.DocumentoProvider.Save(transactionManager, entity.IdDocumentoSource);
				// Each linked record is saved before the root, so the key it carries after its own
				// save is copied into this entity's foreign key before the root row is written.
				entity.IdDocumento = entity.IdDocumentoSource.IdDocumento;
			}
			#endregion 
			
			#region Incidencia
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				// The key is copied after the save, for the same reason as the document.
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			#endregion 
			
			#region OTM
			if (CanDeepSave(entity, "OTM|IdOTMSource", deepSaveType, innerList) 
				&& entity.IdOTMSource != null)
			{
				DataRepository.OTMProvider.Save(transactionManager, entity.IdOTMSource);
				// The key is copied after the save, for the same reason as the document.
				entity.IdOTM = entity.IdOTMSource.IdOTM;
			}
			#endregion 
			
			#region Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				// The key is copied after the save, for the same reason as the document.
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
	
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Returns true for any non-null entity, whatever the individual Save calls return.
			return true;
		}
		
		#endregion
		
	} // end class
}
