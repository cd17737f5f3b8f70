#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="DocumentoProviderBaseCore"/> implementation.
	/// It exposes predefined Insert, Update, Delete, Save and GetByPrimaryKey methods.
	/// It also overrides the base Get() methods with specific providerSpecificKey for this type (SqlDocumentoProviderBase is an example).
	/// The implementation uses stored procedures that are named after the entity/table, e.g. master_GetById, master_GetAll etc.
	/// Override this class in <see cref="DocumentoProviderBase"/> class as it is purely a code generated base class.
	/// The Save method will persist *all* properties to the database. If you don't want to persist certain properties
	/// you must <i>update</i> these properties only by using direct Insert or Update methods calls sending in the primary key
	/// values.
	///</summary>
	public class DocumentoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Documento, Obvobex.Altrix.Model.DocumentoKey>
	{
		private string _connectionString;

		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="DocumentoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public DocumentoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion

		#region Properties

		/// <summary>
		/// 	Gets or sets the connection string used by this provider.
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
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Documento objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Documento_Get_List");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityTList));

				// With a transaction manager the command joins its connection and transaction.
				// Otherwise it runs on a connection opened for this call.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// OnDataRequested is raised only after the reader has been fully consumed. If Fill
				// throws, the Requested event is skipped, but the finally block still closes the
				// reader.
				Fill(reader, entityTList);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityTList));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityTList;
		}

		#endregion
		
		#region Delete Methods
	
		/// <summary>
		///  Delete a row in the Documento table.
		/// </summary>
		/// <param name="_idDocumento"></param>
		public bool Delete(int _idDocumento)
		{
			// A null transaction manager makes the call run on its own connection built from the
			// connection string.
			return Delete(null, _idDocumento);
		}
		
		/// <summary>
		///  Delete a row in the Documento table.
		/// </summary>
		/// <param name="_idDocumento"></param>
		/// <remarks>Deletes based on primary key(s)</remarks>
		public bool Delete(TransactionManager transactionManager, int _idDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Documento_Delete");

			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.Int32, _idDocumento);
			
			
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
			// The affected-row count from the procedure decides the result: 0 returns false, any
			// other count returns true through Convert.ToBoolean. The Requested event has already
			// fired either way.
			if (results == 0) return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		// Delete based on primary key(s)
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.DocumentoKey key)
		{
			// Only IdDocumento is taken from the key, so the key must not be null.
			return Delete(transactionManager, key.IdDocumento);
		}
		
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Documento_Incidencia_IdIncidencia key.
		///		FK_Documento_Incidencia_IdIncidencia Description: 
		/// </summary>
		/// <param name="_idIncidencia"></param> Nullable property
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Documento objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> GetByIdIncidencia(System.Nullable<System.Int64> _idIncidencia)
		{
			return GetByIdIncidencia(null, _idIncidencia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Documento_Incidencia_IdIncidencia key.
		///		FK_Documento_Incidencia_IdIncidencia Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncidencia"></param> Nullable property
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Documento objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> GetByIdIncidencia(TransactionManager transactionManager, System.Nullable<System.Int64> _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Documento_GetByIdIncidencia");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento>();

			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", entityTList));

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

				Fill(reader, entityTList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", entityTList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityTList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Documento_Usuarios_IdUsuario key.
		///		FK_Documento_Usuarios_IdUsuario Description: 
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Documento objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> GetByIdUsuario(System.String _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Documento_Usuarios_IdUsuario key.
		///		FK_Documento_Usuarios_IdUsuario Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Documento objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Documento_GetByIdUsuario");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento>();

			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", entityTList));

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

				Fill(reader, entityTList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", entityTList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityTList;
		}
		
		#endregion
		
		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Entity class.</returns>
		public override Obvobex.Altrix.Model.Documento Get(TransactionManager transactionManager, Obvobex.Altrix.Model.DocumentoKey key)
		{
			return GetByIdDocumento(transactionManager, key.IdDocumento);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Documento index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDocumento"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.Documento GetByIdDocumento(TransactionManager transactionManager, System.Int32 _idDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Documento_GetByIdDocumento");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento>();

			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.Int32, _idDocumento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDocumento", entityTList));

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

				Fill(reader, entityTList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDocumento", entityTList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Exactly one row returns that entity and no row returns null. More than one row
			// throws DataException, because a primary-key lookup must never match twice.
			return ((entityTList.Count ==  1) ? entityTList[0] : ((entityTList.Count ==  0) ? (Documento)null : throw new DataException("Cannot find the unique instance of the class.")));
		}
		#endregion GetBy Index Functions
		
		/// <summary>
		/// 	Fill a TList&lt;Documento&gt; From a DataReader
		/// </summary>
		/// <param name="reader">Sql or ODBC data reader</param>
		/// <param name="rows">TList&lt;Documento&gt; to fill</param>
		/// <returns>A Filled TList&lt;Documento&gt;</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> rows)
		{
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Documento));
			
			// List-changed events are switched off for the whole loop and back on at the end, so
			// bound listeners see one refresh instead of one per row. An exception inside the loop
			// leaves them switched off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Documento c = new Obvobex.Altrix.Model.Documento();
				// Entity events are suppressed while properties are assigned, so loading from the
				// database is not reported as user edits.
				c.SuppressEntityEvents = true;

				// The reader is read by ordinal, so columns 0 to 7 must come back from every
				// Documento procedure in this order: IdDocumento, FechaRegistro, Nombre, MimeType,
				// IdUsuario, Contenido, IdIncidencia, IdSeguimientoTarea. A reordered SELECT would
				// throw InvalidCastException or put values in the wrong properties.
				c.IdDocumento = (System.Int32)reader[0];
				c.FechaRegistro = (reader.IsDBNull(1)) ? null : (System.DateTime?)reader[1];
				c.Nombre = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.MimeType = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.IdUsuario = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.Contenido = (reader.IsDBNull(5)) ? null : (System.Byte[])reader[5];
				c.IdIncidencia = (reader.IsDBNull(6)) ? null : (System.Int64?)reader[6];
				c.IdSeguimientoTarea = (reader.IsDBNull(7)) ? null : (System.Int32?)reader[7];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name, not ordinal. GetOrdinal
						// throws IndexOutOfRangeException if the procedure does not return a
						// column named field.Campo.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged. Without it, every
				// loaded row would look modified and a later Save would write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

 		    rows.RaiseListChangedEvents = true;
 		    
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Documento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Documento"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Documento entity)
		{
			// If the reader has no row, the entity is returned untouched and keeps its current
			// state. The same positional column order as Fill applies.
			if (!reader.Read()) return;
			
			entity.IdDocumento = (System.Int32)reader[0];
			entity.FechaRegistro = (reader.IsDBNull(1)) ? null : (System.DateTime?)reader[1];
			entity.Nombre = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.MimeType = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.IdUsuario = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.Contenido = (reader.IsDBNull(5)) ? null : (System.Byte[])reader[5];
			entity.IdIncidencia = (reader.IsDBNull(6)) ? null : (System.Int64?)reader[6];
			entity.IdSeguimientoTarea = (reader.IsDBNull(7)) ? null : (System.Int32?)reader[7];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Documento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Documento"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Documento entity)
		{
			// Only the first row of the first table is read. An empty result throws
			// IndexOutOfRangeException rather than returning quietly, because this overload
			// expects exactly the refreshed row.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdDocumento = (System.Int32)dataRow["IdDocumento"];
			entity.FechaRegistro = Convert.IsDBNull(dataRow["FechaRegistro"]) ? null : (System.DateTime?)dataRow["FechaRegistro"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.MimeType = Convert.IsDBNull(dataRow["MimeType"]) ? null : (System.String)dataRow["MimeType"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.Contenido = Convert.IsDBNull(dataRow["Contenido"]) ? null : (System.Byte[])dataRow["Contenido"];
			entity.IdIncidencia = Convert.IsDBNull(dataRow["IdIncidencia"]) ? null : (System.Int64?)dataRow["IdIncidencia"];
			entity.IdSeguimientoTarea = Convert.IsDBNull(dataRow["IdSeguimientoTarea"]) ? null : (System.Int32?)dataRow["IdSeguimientoTarea"];
			
			// The refreshed values become the entity's baseline, so they are not treated as
			// pending changes.
			entity.AcceptChanges();
		}
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		///  
		/// Use this method to load the child entity in conjunction with the entity 
		/// for 1:1 relationship or Many-To-Many relationship overriding all Lazy Loading 
		/// done by default by the generated Entities while respecting the DeepLoadType setting.
		/// </summary>
		/// <param name="transactionManager">The TransactionManager object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Documento object.</param>
		/// <param name="deep">
		/// 	<c>True</c> if we wish to recurse and deep load the children of the child properties of the entity, 
		/// 	<c>false</c> if we only want to load the child properties of the entity (1 level deep).
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType.IncludeChildren"/> to Include the Children in loading the TList&lt;Documento&gt;,
		/// 	<see cref="DeepLoadType.ExcludeChildren"/> to Exclude the Children in loading the TList&lt;Documento&gt;
		/// </param>
		/// <remarks>
		/// 	The full Deep Load functionality is supported in a 3-Tier environment, or on the server only.
		/// 	In a 3-Tier environment, the the method will be called recursively on the server only but only 1 level 
		/// 	deep on the client and must be called individually for each property you need 
		/// 	to retrieve, hence, turning your business Entity and Collections into a service object. 
		/// 	This is suitable for architecture where you have a server farm or use WebServices. eg AddressCollection = service.DeepLoadByAddressCollection(Address);
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Documento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return;

			#region Incidencia
			// Load Child Prooperty
			if (CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList) && entity.IdIncidenciaSource == null)
			{
 				// A null IdIncidencia is passed as a default Int64 rather than null, because the
 				// lookup takes a non-nullable key. The parent is fetched only when it has not been
 				// loaded already.
 				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia ?? new System.Int64());
 
				// Deep load child property?
				if (deep && entity.IdIncidenciaSource != null)
				{
					// Prevent children from trying to load back to this Entity
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}	
			#endregion
			
			#region Usuarios
			// Load Child Prooperty
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) && entity.IdUsuarioSource == null)
			{
				// A null IdUsuario is passed as an empty string, because the lookup expects a
				// non-null string.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
 
				// Deep load child property?
				if (deep && entity.IdUsuarioSource != null)
				{
					// Prevent children from trying to load back to this Entity
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}	
			#endregion
			
			// Load collections via reflection
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> propertyCollection = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			#region SeguimientoTareaCollection
			// The child collection is always reloaded when allowed, replacing whatever
			// SeguimientoTareaCollection held before.
			if (CanDeepLoad(entity, "List<SeguimientoTarea>|SeguimientoTareaCollection", deepLoadType, innerList))
			{
				entity.SeguimientoTareaCollection = DataRepository.SeguimientoTareaProvider.GetByIdDocumento(transactionManager, entity.IdDocumento);

				if (deep && entity.SeguimientoTareaCollection.Count > 0)
				{
					// The recursive load of the children is only queued here. Queued loads run
					// after every direct property of this entity has been filled. The object[]
					// must match the DeepLoadHandle parameter order exactly, or DynamicInvoke
					// throws.
					propertyCollection.Add("SeguimientoTareaCollection", new KeyValuePair<System.Delegate, object>((System.Delegate)new DeepLoadHandle<SeguimientoTarea>(DataRepository.SeguimientoTareaProvider.DeepLoad), new object[] { transactionManager, entity.SeguimientoTareaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
		
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in propertyCollection.Values)
			{ 
				// DynamicInvoke wraps any exception from the child load in
				// TargetInvocationException.
				kvp.Key.DynamicInvoke((object[])kvp.Value); 
			}
			propertyCollection = null;
			
		}	
		#endregion 
		
		#region Find By DynamicParameters
		
		/// <summary>
		/// 	Finds rows in the DataSource that satisfies the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A TransactionManager object.</param>
		/// <param name="parameters">Dynamic parameters used to filter the data being returned. This parameter can be null.</param>
		/// <param name="orderBy">Dynamic string used to sort the data being returned. This parameter can be null.</param>
		/// <returns>Returns a  collection of Obvobex.Altrix.Model.Documento objects.</returns>
		/// <remarks>
		/// Operators allowed include:
		/// - Equals '='
		/// - Less Than '&lt;'
		/// - Greater Than '&gt;'
		/// - Less Than Or Equal To '&lt;='
		/// - Greater Than Or Equal To '&gt;='
		/// - Contains 'c' - Sample WhereParameter("Name", CustomOperator.Contains, "val")
		/// - Begins with 'b' - Sample WhereParameter("Name", CustomOperator.BeginsWith, "val")
		/// - Ends with 'e' - Sample WhereParameter("Name", CustomOperator.EndsWith, "val")
		/// - Does Not Contains 'dc' - Sample WhereParameter("Name", CustomOperator.DoesNotContain, "val")
		/// Additionally, you can put a 'n' in front any of above operator to indicate a logical not operator, ex, n='
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// A null filter becomes an empty parameter collection, so the dynamic procedure runs
			// with no criteria and returns every row.
			if(parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Documento_Find_Dynamic", typeof(Obvobex.Altrix.Model.DocumentoColumn), sqlParams, orderBy);
			for(int i = 0; i < sqlParams.Count; i++)
			{
			    SqlFilterParameter param = (SqlFilterParameter)sqlParams[i];
				// Each filter value is bound as a named parameter in the same order the command
				// text was built from sqlParams. Values are passed as parameters, never spliced
				// into the text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityTList));
		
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

				Fill(reader, entityTList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityTList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityTList;
		}
	
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// 	Insert a collection of <see cref="Obvobex.Altrix.Model.Documento"/> items.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entities">A list of <see cref="Obvobex.Altrix.Model.Documento"/> items used for the Insert Transaction</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Documento> entities)
		{
			
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;

			// When a transaction is open, the bulk copy reuses its connection and transaction, so
			// the rows commit or roll back with the rest of the unit of work. A closed manager is
			// ignored and a separate connection is used.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk copy would otherwise skip.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// The target table name and column mappings must match the Documento table. The
			// DataTable column names are the source side of each mapping.
			bulkCopy.DestinationTableName = "Documento";
			System.Data.DataTable dataTable = new System.Data.DataTable();
			
			// Add Columns
			
			System.Data.DataColumn idDocumentoCol = dataTable.Columns.Add("IdDocumento", typeof(System.Int32));
			// IdDocumento is copied as given from the entity, unlike Insert, which takes it back
			// from the procedure. The caller must supply valid keys.
			idDocumentoCol.AllowDBNull = false;
			
			System.Data.DataColumn fechaRegistroCol = dataTable.Columns.Add("FechaRegistro", typeof(System.DateTime));
			fechaRegistroCol.AllowDBNull = true;
			
			System.Data.DataColumn nombreCol = dataTable.Columns.Add("Nombre", typeof(System.String));
			nombreCol.AllowDBNull = true;
			
			System.Data.DataColumn mimeTypeCol = dataTable.Columns.Add("MimeType", typeof(System.String));
			mimeTypeCol.AllowDBNull = true;
			
			System.Data.DataColumn idUsuarioCol = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			idUsuarioCol.AllowDBNull = true;
			
			System.Data.DataColumn contenidoCol = dataTable.Columns.Add("Contenido", typeof(System.Byte[]));
			contenidoCol.AllowDBNull = true;
			
			System.Data.DataColumn idIncidenciaCol = dataTable.Columns.Add("IdIncidencia", typeof(System.Int64));
			idIncidenciaCol.AllowDBNull = true;
			
			System.Data.DataColumn idSeguimientoTareaCol = dataTable.Columns.Add("IdSeguimientoTarea", typeof(System.Int32));
			idSeguimientoTareaCol.AllowDBNull = true;
			
			// Add Column Mappings
				
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");  
			bulkCopy.ColumnMappings.Add("FechaRegistro", "FechaRegistro");  
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");  
			bulkCopy.ColumnMappings.Add("MimeType", "MimeType");  
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");  
			bulkCopy.ColumnMappings.Add("Contenido", "Contenido");  
			bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia");  
			bulkCopy.ColumnMappings.Add("IdSeguimientoTarea", "IdSeguimientoTarea");  
			
			// Create the datarows
			// Add the dataRow to the datatable
			foreach (Obvobex.Altrix.Model.Documento entity in entities)
			{
				// Skip if the entity has not been marked as added
				if(entity.EntityState != EntityState.Added)
					continue;
			 
				System.Data.DataRow dataRow = dataTable.NewRow();
				
				dataRow["IdDocumento"] = entity.IdDocumento;
				// Nullable values are written as DBNull when they have no value, since a DataRow
				// cannot hold a null Nullable directly.
				dataRow["FechaRegistro"] = entity.FechaRegistro.HasValue ? (object)entity.FechaRegistro : System.DBNull.Value;
				dataRow["Nombre"] = entity.Nombre;
				dataRow["MimeType"] = entity.MimeType;
				dataRow["IdUsuario"] = entity.IdUsuario;
				dataRow["Contenido"] = entity.Contenido;
				dataRow["IdIncidencia"] = entity.IdIncidencia.HasValue ? (object)entity.IdIncidencia : System.DBNull.Value;
				dataRow["IdSeguimientoTarea"] = entity.IdSeguimientoTarea.HasValue ? (object)entity.IdSeguimientoTarea : System.DBNull.Value;
				
				dataTable.Rows.Add(dataRow);
			}
			
			//give the bulkCopy access to the data
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Set the item to 'unchanged' so that 
			// no attempt to persist these items will be made when 'update' is called.
			foreach (Obvobex.Altrix.Model.Documento entity in entities)
			{
				// Only the entities that were copied, which are the Added ones, are marked
				// unchanged, so a later Save does not insert them a second time.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			} 
		}		
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Documento object into the database using a stored procedure.
		/// After inserting the entity, the Primary Key field on the entity will contain the newly inserted record's primary key value. eg. Order ID is an autonumber field.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Documento"/> object.</param>
		/// <remarks>After inserting, the <c>IdDocumento</c> property would contain the newly inserted record's primary key value.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Documento entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Documento_Insert");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// The key is an output parameter of 4 bytes, matching Int32. The procedure assigns it
			// and it is read only after execution.
			database.AddOutParameter(commandWrapper, "@IdDocumento", DbType.Int32, 4);
			
			database.AddInParameter(commandWrapper, "@FechaRegistro", DbType.DateTime, (entity.FechaRegistro.HasValue) ? (object)entity.FechaRegistro : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@MimeType", DbType.String, entity.MimeType);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@Contenido", DbType.Binary, entity.Contenido);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, (entity.IdIncidencia.HasValue) ? (object)entity.IdIncidencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSeguimientoTarea", DbType.Int32, (entity.IdSeguimientoTarea.HasValue) ? (object)entity.IdSeguimientoTarea : System.DBNull.Value);

			System.Collections.Generic.IList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Documento));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name. The
					// stored procedure must declare a matching parameter for every configured
					// field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
		
			// The output value is available only after ExecuteNonQuery has finished, so this read
			// must stay after the execute call.
			object pkIdDocumento = database.GetParameterValue(commandWrapper, "@IdDocumento");
			
			// The new key is copied to the entity before AcceptChanges, so the key is part of the
			// accepted state.
			entity.IdDocumento = (System.Int32)pkIdDocumento;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
					
			// A result of 0 affected rows returns false. Any other count returns true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
   		
		/// <summary>
		/// 	Updates an existing row in the DataSource with the original values. The object is identified by its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Documento object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Documento entity)
		{
		
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Documento_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
	
			// The row is identified by IdDocumento, and every other column is overwritten with the
			// entity's current values, including nulls.
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.Int32, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@FechaRegistro", DbType.DateTime, (entity.FechaRegistro.HasValue) ? (object)entity.FechaRegistro : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@MimeType", DbType.String, entity.MimeType);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@Contenido", DbType.Binary, entity.Contenido);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, (entity.IdIncidencia.HasValue) ? (object)entity.IdIncidencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSeguimientoTarea", DbType.Int32, (entity.IdSeguimientoTarea.HasValue) ? (object)entity.IdSeguimientoTarea : System.DBNull.Value);
			System.Collections.Generic.IList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Documento));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
	
			// The entity is marked unchanged whether or not any row was updated. Callers that need
			// to detect a missing row must check the returned flag.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Method
		
		/// <summary>
		/// <para>Deep Save the entire object graph of the Obvobex.Altrix.Model.Documento object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.</para>
		/// 
		/// <para>
		/// 	Includes all children down to the Nth level. Use this method to save the entity off the server when you need to do a Deep Save with items that are loaded only 1 level deep.
		/// </para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Documento object.</param>
		/// <param name="deepSaveType">
		/// 	Use <see cref="DeepSaveType.IncludeChildren"/> to Include the Children,
		/// 	<see cref="DeepSaveType.ExcludeChildren"/> to Exclude the Children
		/// </param>
		/// <remarks>
		/// 	The full Deep Save functionality is supported in a 3-Tier environment.
		/// 	In a 3-Tier environment, the the method will be called recursively on the server only but only 1 level 
		/// 	deep on the client and must be called individually for each property you need 
		/// 	to save, hence, turning your business Entity and Collections into a service object. eg service.AddressCollection = service.SaveDeepByAddressCollection(Address);
		/// </remarks>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Documento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			#region Incidencia
			// Parent records are saved before this entity so that their keys, which may be newly
			// generated, are copied into IdIncidencia and IdUsuario before the document row is
			// written.
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) && entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			#endregion 
			
			#region Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			// Save Root Entity through Provider, skipping Composite Properties
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Save collections via reflection
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> collectionSaveDelegates = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			#region SeguimientoTareaCollection
			if (CanDeepSave(entity.SeguimientoTareaCollection, "List<SeguimientoTarea>|SeguimientoTareaCollection", deepSaveType, innerList))
			{
				foreach (SeguimientoTarea tmpEntity in entity.SeguimientoTareaCollection)
				{
					// A child that carries its own document reference keeps that document's key.
					// Otherwise it is attached to this entity's key, which the save above has
					// already set.
					if (tmpEntity.IdDocumentoSource != null)
					{
						tmpEntity.IdDocumento = tmpEntity.IdDocumentoSource.IdDocumento;
					}
					else
					{
						tmpEntity.IdDocumento = entity.IdDocumento;
					}

				}

				// The save is queued even for an empty list when items were removed, so those
				// deletions still reach the database.
				if (entity.SeguimientoTareaCollection.Count > 0 || entity.SeguimientoTareaCollection.DeletedItems.Count > 0)
				{
					collectionSaveDelegates.Add("SeguimientoTareaCollection", new KeyValuePair<System.Delegate, object>((System.Delegate)new DeepSaveHandle<SeguimientoTarea>(DataRepository.SeguimientoTareaProvider.DeepSave), new object[] { transactionManager, entity.SeguimientoTareaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in collectionSaveDelegates.Values)
			{ 
				// Child saves run here, after the root save and before the deferred delete below.
				kvp.Key.DynamicInvoke((object[])kvp.Value); 
			}
			
			// A deleted entity is saved last, after its children have been processed, so that
			// dependent follow-up rows are handled before the document row is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			collectionSaveDelegates = null;
			
			return true;
		}
		#endregion
	} // End Class
}// End Namespace
