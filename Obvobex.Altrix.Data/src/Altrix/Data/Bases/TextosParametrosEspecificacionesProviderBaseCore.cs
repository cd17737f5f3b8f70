using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="TextosParametrosEspecificacionesProviderBase"/> implementation.
	/// It exposes methods to retrive items using <see cref="TextosParametrosEspecificacionesKey"/> as well as all searchable and sortable columns.
	/// </summary>
	public class TextosParametrosEspecificacionesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TextosParametrosEspecificaciones, Obvobex.Altrix.Model.TextosParametrosEspecificacionesKey>
	{
		#region Data members
		/// <summary>
		/// Read by every method when no open transaction manager is given; a null or empty value
		/// fails only when a command first runs.
		/// </summary>
		private string _connectionString = null;
		#endregion "Data members"
		
		public TextosParametrosEspecificacionesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
	
		#region Properties
		/// <summary>
		/// Setting this later changes the target of every call made afterwards, since each call
		/// builds a new database object from it.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region "Convenience Methods"

		#region GetAll
		
		/// <summary>
		///		Gets all records.  
		/// </summary>
		/// <remarks>
		///		Operates by retrieving all the data from [TextosParametrosEspecificaciones] View,
		///		wrapped in a <see cref="TList"/> of <see cref="TextosParametrosEspecificaciones"/> objects.
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns>A TList of TextosParametrosEspecificaciones objects</returns>
		public override TList<TextosParametrosEspecificaciones> GetAll(TransactionManager transactionManager)
		{
			// With a transaction manager the command runs on its connection and transaction, so
			// this database object then only shapes the command.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextosParametrosEspecificaciones_Get_List");
			
			IDataReader reader = null;
			TList<TextosParametrosEspecificaciones> tmp = new TList<TextosParametrosEspecificaciones>();
				
			try
			{
				// Listeners see the command and the still-empty list before anything runs, so they
				// can change parameters or read the target list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}   				
				
				// Fill maps columns by position from the column enum, so the procedure must return
				// them in enum order, starting at ordinal zero.
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));				
			}
			finally
			{
				// The reader is closed even when Fill throws, so an open reader never holds the
				// connection past this call.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}			
			
			return tmp;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		///		Property information in the <see cref="TextosParametrosEspecificaciones"/> instance passed in is used to filter out the results.
		/// </summary>
		/// <remarks>
		/// Call <see cref="EntityProviderBase.Delete(TransactionManager, IEntity)"/>.
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>		
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TextosParametrosEspecificacionesKey key)
		{
			// The key carries one field; a null key throws here before any command is built.
			return Delete(transactionManager, key.IdTextoParametroEspecificacion);
		}
		
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTextoParametroEspecificacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int32 _idTextoParametroEspecificacion)
		{
			return Delete(null, _idTextoParametroEspecificacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTextoParametroEspecificacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		///<remarks>
		/// CALLED BY:	Delete(TransactionManager, TextosParametrosEspecificacionesKey key), 	
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, Int32 _idTextoParametroEspecificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextosParametrosEspecificaciones_Delete");
			
			// The procedure gets the primary key only, so one row at most is expected to go.
			database.AddInParameter(commandWrapper, "@IdTextoParametroEspecificacion", DbType.Int32, _idTextoParametroEspecificacion);
				
			// Requesting and requested events fire here without a try block, so an error in the
			// command skips the requested event.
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
			
			// Zero affected rows, as when the row is already gone, returns false rather than
			// throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any nonzero count becomes true; a count above one is not treated as an error.
			return Convert.ToBoolean(results);
		}
		#endregion
	
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TextosParametrosEspecificaciones_Idiomas key.
		///		FK_TextosParametrosEspecificaciones_Idiomas Description: 
		/// </summary>
		/// <param name="_idIdioma"></param>
		/// <returns>Returns an instance of the <see cref="TextosParametrosEspecificaciones"/> class.</returns>
		public TList<TextosParametrosEspecificaciones> GetByIdIdioma(System.String _idIdioma)
		{
			// Runs without a transaction, on a connection of its own.
			return GetByIdIdioma(null, _idIdioma);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TextosParametrosEspecificaciones_Idiomas key.
		///		FK_TextosParametrosEspecificaciones_Idiomas Description: 
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIdioma"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TextosParametrosEspecificaciones"/> class.</returns>
		///<remarks>
		/// CALLED BY:	DeepLoad, Find, GetByKey methods		
		/// </remarks>
		public TList<TextosParametrosEspecificaciones> GetByIdIdioma(TransactionManager transactionManager, System.String _idIdioma)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextosParametrosEspecificaciones_GetByIdIdioma");			
			
			TList<TextosParametrosEspecificaciones> results = new TList<TextosParametrosEspecificaciones>();
			// Language ids are strings; a null passes through as a parameter value and the
			// procedure decides what it matches.
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, _idIdioma);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIdioma", results));	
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
				
				// A language with no texts returns an empty list, never null.
				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIdioma", results));				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
					
			return results;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TextosParametrosEspecificaciones_ParametrosEspecificaciones key.
		///		FK_TextosParametrosEspecificaciones_ParametrosEspecificaciones Description: 
		/// </summary>
		/// <param name="_idParametroEspecificacion"></param>
		/// <returns>Returns an instance of the <see cref="TextosParametrosEspecificaciones"/> class.</returns>
		public TList<TextosParametrosEspecificaciones> GetByIdParametroEspecificacion(System.Int32 _idParametroEspecificacion)
		{
			// Runs without a transaction, on a connection of its own.
			return GetByIdParametroEspecificacion(null, _idParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_TextosParametrosEspecificaciones_ParametrosEspecificaciones key.
		///		FK_TextosParametrosEspecificaciones_ParametrosEspecificaciones Description: 
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroEspecificacion"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="TextosParametrosEspecificaciones"/> class.</returns>
		///<remarks>
		/// CALLED BY:	DeepLoad, Find, GetByKey methods		
		/// </remarks>
		public TList<TextosParametrosEspecificaciones> GetByIdParametroEspecificacion(TransactionManager transactionManager, System.Int32 _idParametroEspecificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextosParametrosEspecificaciones_GetByIdParametroEspecificacion");			
			
			TList<TextosParametrosEspecificaciones> results = new TList<TextosParametrosEspecificaciones>();
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, _idParametroEspecificacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroEspecificacion", results));	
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
				
				// A parameter with no texts returns an empty list, never null.
				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroEspecificacion", results));				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
					
			return results;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="key">A key of the type <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificacionesKey"/> that will be used to select the entity.</param>
		/// <returns>Returns an instance of the <see cref="TextosParametrosEspecificaciones"/> class.</returns>
		public override Obvobex.Altrix.Model.TextosParametrosEspecificaciones Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TextosParametrosEspecificacionesKey key)
		{
			// Same lookup as the primary key method; a null key throws before any command is
			// built.
			return GetByIdTextoParametroEspecificacion(transactionManager, key.IdTextoParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TextosParametrosEspecificaciones index.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTextoParametroEspecificacion"></param>
		/// <returns>Returns an instance of the <see cref="TextosParametrosEspecificaciones"/> class.</returns>
		/// <remarks></remarks>
		///<remarks>
		/// CALLED BY:	DeepLoad, Find		
		/// </remarks>	
		public TextosParametrosEspecificaciones GetByIdTextoParametroEspecificacion(TransactionManager transactionManager, System.Int32 _idTextoParametroEspecificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextosParametrosEspecificaciones_GetByIdTextoParametroEspecificacion");			
			
			TList<TextosParametrosEspecificaciones> results = new TList<TextosParametrosEspecificaciones>();
			database.AddInParameter(commandWrapper, "@IdTextoParametroEspecificacion", DbType.Int32, _idTextoParametroEspecificacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTextoParametroEspecificacion", results));	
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
				
				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTextoParametroEspecificacion", results));				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
					
			// The key is expected to be unique: one row returns it, none returns null, and more
			// than one throws below.
			if (results.Count == 1)
			{
				return results[0];
			}
			else if (results.Count == 0)
			{
				return null;
			}
			
			// Reached only when the procedure returns two or more rows for a single key.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Custom Methods

		#region Fill Methods
				
		/// <summary>
		/// Fill the List from the SqlDataReader.
		/// </summary>
		/// <param name="reader">Reader to map.</param>
		/// <param name="rows">An instance of the <see cref="TList"/> class.</param>		
		public static TList<TextosParametrosEspecificaciones> Fill(IDataReader reader, TList<TextosParametrosEspecificaciones> rows)
		{
			// Extra columns configured at run time are read by name after the fixed ones, so the
			// reader must also return them.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TextosParametrosEspecificaciones));
			
			// List change events are held off while rows are added, so bound controls refresh once
			// when they are turned back on.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				TextosParametrosEspecificaciones c = new TextosParametrosEspecificaciones();
				// Entity events are muted while fields are set, so loading a row does not look
				// like user edits.
				c.SuppressEntityEvents = true;
				
				// Enum values start at one while reader ordinals start at zero, so each is shifted
				// down; for example enum value 1 reads ordinal 0.
				c.IdTextoParametroEspecificacion = (System.Int32)reader[((int)TextosParametrosEspecificacionesColumn.IdTextoParametroEspecificacion - 1)];
				// The original key is kept so a later update can find the row even if the key is
				// changed in memory.
				c.OriginalIdTextoParametroEspecificacion = c.IdTextoParametroEspecificacion;
				c.IdParametroEspecificacion = (System.Int32)reader[((int)TextosParametrosEspecificacionesColumn.IdParametroEspecificacion - 1)];
				// A direct cast, so a database null in this column throws an invalid cast rather
				// than loading null.
				c.IdIdioma = (System.String)reader[((int)TextosParametrosEspecificacionesColumn.IdIdioma - 1)];
				c.Texto = (System.String)reader[((int)TextosParametrosEspecificacionesColumn.Texto - 1)];
				if (customFields != null)
				{
					foreach(LineaTabla customField in customFields)
					{
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// Marks the loaded row as unchanged, so a save right after loading does nothing
				// for it.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Turned back on even for an empty reader; if a row throws midway it stays off.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TextosParametrosEspecificaciones"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> that represents a reader that contains the data.</param>
		/// <param name="entity">An instance of <see cref="TextosParametrosEspecificaciones"/> to be refreshed.</param>		
		public static void RefreshEntity(IDataReader reader, TextosParametrosEspecificaciones entity)
		{
			// An empty reader leaves the entity as it was, without any error.
			if (!reader.Read())
				return;
			
			entity.IdTextoParametroEspecificacion = (System.Int32)reader[((int)TextosParametrosEspecificacionesColumn.IdTextoParametroEspecificacion - 1)];
			// Reads the original key by column name, unlike the line above, so the result needs a
			// column with this exact name.
			entity.OriginalIdTextoParametroEspecificacion = (System.Int32)reader["IdTextoParametroEspecificacion"];
			entity.IdParametroEspecificacion = (System.Int32)reader[((int)TextosParametrosEspecificacionesColumn.IdParametroEspecificacion - 1)];
			entity.IdIdioma = (System.String)reader[((int)TextosParametrosEspecificacionesColumn.IdIdioma - 1)];
			entity.Texto = (System.String)reader[((int)TextosParametrosEspecificacionesColumn.Texto - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TextosParametrosEspecificaciones"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance that contains the data to be refresed.</param>
		/// <param name="entity">An instance of <see cref="TextosParametrosEspecificaciones"/> to be refreshed.</param>		
		public static void RefreshEntity(DataSet dataSet, TextosParametrosEspecificaciones entity)
		{
			// Only the first row of the first table is used; an empty set throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTextoParametroEspecificacion = (System.Int32)dataRow["IdTextoParametroEspecificacion"];
			entity.OriginalIdTextoParametroEspecificacion = (System.Int32)dataRow["IdTextoParametroEspecificacion"];
			entity.IdParametroEspecificacion = (System.Int32)dataRow["IdParametroEspecificacion"];
			entity.IdIdioma = (System.String)dataRow["IdIdioma"];
			entity.Texto = (System.String)dataRow["Texto"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Properties in this object and in the N Levels down Hierarchy based on the DeepLoadType object 
		/// from the sourceDevice instead of the regular Load which loads only this object. Children
		/// Property collections are set to null. 
		/// The Entity object passed gets filled by the was parameters and its Children collections get filled with the objects that 
		/// are related Via FK's in the database.
		/// When you pass DeepLoadType as IncludeChildren only the option
		/// property in this method defaults to DeepLoadType.Exclude(NM) and pagelength to all records.
		/// When you pass DeepLoadType as Exclude(NM) you MUST explicitly provide a Type Array 
		/// that mentions the Types to Include in the Load.
		/// </remarks>
		/// <example>
		/// <code>
		/// // Load Derived Entities.
		/// Product entity = new Product();
		/// productProvider.DeepLoad(transactionManager, entity, true, DeepLoadType.IncludeChildren, typeof(Products));
		/// 
		/// Product entity = Product.FetchByPrimaryKey(_productKey, true);
		/// 
		/// // Get all Orders by Employee no
		/// int employeeNo = entity.no;
		/// Console.WriteLine("Account entity loaded.");
		/// ArrayList assetList = entity.OrdersCollectionGetByEmployeeNo();
		/// </code>
		/// </example>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="TextosParametrosEspecificaciones"/> to load.</param>
		/// <param name="deep">Travel the object graph recursively up to N Levels below as defined in the <see cref="DeepLoadType"/> parameter.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance which describes the object type and the direction to LOAD.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects to get types that are to be EXCLUDED or INCLUDED as specified in the <see cref="DeepLoadType"/> parameter.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is Internally used to Keep track of Entity objects when recursing the object graph on the N Levels Up or N Levels Down
		/// depending on the <see cref="DeepLoadType"/>.</param>
		public override void DeepLoad(TransactionManager transactionManager, TextosParametrosEspecificaciones entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass results of lookups that found nothing.
			if (entity == null)
				return;
				
			#region IdiomasSource	- Exe_01
			// Loads the language only when the path is allowed for this session and nothing is
			// loaded yet, so a set value is never overwritten.
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaSource", deepLoadType, innerList) 
				&& entity.IdIdiomaSource == null)
			{
				entity.IdIdiomaSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.IdIdiomaSource != null)
				{
					// Children of the parent language are skipped so the walk goes up to it but
					// does not fan out to all its texts.
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaSource, deep, deepLoadType, childTypes, innerList);
					// Reset after the call so the rest of this entity's load can again reach
					// children; if the call throws it stays set.
					innerList.SkipChildren = false;
				}
			}
			#endregion IdiomasSource

			#region ParametrosEspecificacionesSource	- Exe_02
			// Same rule for the parameter: only when allowed and not loaded yet.
			if (CanDeepLoad(entity, "ParametrosEspecificaciones|IdParametroEspecificacionSource", deepLoadType, innerList) 
				&& entity.IdParametroEspecificacionSource == null)
			{
				// This lookup may return null, in which case no deeper load is tried.
				entity.IdParametroEspecificacionSource = DataRepository.ParametrosEspecificacionesProvider.GetByIdParametroEspecificacion(transactionManager, entity.IdParametroEspecificacion);
				
				if (deep && entity.IdParametroEspecificacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametrosEspecificacionesProvider.DeepLoad(transactionManager, entity.IdParametroEspecificacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion ParametrosEspecificacionesSource

			// Load the Entity Property Collection if requested
			 Dictionary<string, KeyValuePair<Delegate, object>> keyValuePairs = new Dictionary<string, KeyValuePair<Delegate, object>>();
 
			// The dictionary is always empty here, so this loop never runs.
			foreach(KeyValuePair<Delegate, object> kvp in keyValuePairs.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
 
			// release enumerator reference
			keyValuePairs = null;
		}
		#endregion
		
		/// <summary>
		/// Gets rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A IFilterParameterCollection parameters (contains a collection of <see cref="FilterParameter"/> objects).</param>
		/// <param name="orderBy">Specifies how to order the rows, pass in name of Columns.</param>
		/// <remarks>
		/// Operates by constructing a filter on the the TextosParametrosEspecificaciones View using the <see cref="FilterParameter"/> objects in the 'parameters' collection.
		/// wrapped in a <see cref="TList"/> of <see cref="TextosParametrosEspecificaciones"/> objects.
		/// </remarks>
		/// <returns>A <see cref="TList"/>of <see cref="TextosParametrosEspecificaciones"/> objects.</returns>
		public override TList<TextosParametrosEspecificaciones> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter becomes an empty collection, which the find procedure receives with no
			// conditions.
			SqlFilterParameterCollection sqlParameters = null;
			if (parameters == null)
				sqlParameters = new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The order text and filters go in as they come; the command is built from the filters
			// before their values are added below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextosParametrosEspecificaciones_Find_Dynamic", typeof(TextosParametrosEspecificacionesColumn), sqlParameters, orderBy);
			SqlFilterParameter tmpParam;
			TList<TextosParametrosEspecificaciones> tmp = new TList<TextosParametrosEspecificaciones>();
			
			for (int i = 0; i < sqlParameters.Count; i++)
			{
				tmpParam = sqlParameters[i];
				
				// Every filter value is sent as a typed parameter rather than joined into the
				// statement text.
				database.AddInParameter(commandWrapper, tmpParam.Name, tmpParam.DbType, tmpParam.GetValue());
			}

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
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}
	
		#endregion

		#endregion

		#region Bulk Methods
		public override void BulkInsert(TransactionManager transactionManager, TList<TextosParametrosEspecificaciones> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A manager that exists but is not open is ignored, and the copy runs on its own
			// connection outside the transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;   
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction; 
				// Constraints are checked during the copy, so bad foreign keys fail the load
				// instead of being written.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
		
			// Seconds; a large load that takes more than six minutes is stopped.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TextosParametrosEspecificaciones";
			
			// Fill the DataTable before the bulk insert starts
			DataTable dataTable = new DataTable();
			DataColumn tmpDataColumn;

			// The key column is written as given, so callers must set unique ids for new rows
			// first.
			tmpDataColumn = dataTable.Columns.Add("IdTextoParametroEspecificacion", typeof(System.Int32));
			tmpDataColumn.AllowDBNull = false;
			tmpDataColumn = dataTable.Columns.Add("IdParametroEspecificacion", typeof(System.Int32));
			tmpDataColumn.AllowDBNull = false;
			tmpDataColumn = dataTable.Columns.Add("IdIdioma", typeof(System.String));
			tmpDataColumn.AllowDBNull = false;
			tmpDataColumn = dataTable.Columns.Add("Texto", typeof(System.String));
			tmpDataColumn.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdTextoParametroEspecificacion", "IdTextoParametroEspecificacion");
			bulkCopy.ColumnMappings.Add("IdParametroEspecificacion", "IdParametroEspecificacion");
			bulkCopy.ColumnMappings.Add("IdIdioma", "IdIdioma");
			bulkCopy.ColumnMappings.Add("Texto", "Texto");
			foreach (TextosParametrosEspecificaciones entity in entities)
			{
				// Only rows marked as added are copied; changed or deleted ones in the list are
				// left alone.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdTextoParametroEspecificacion"] = entity.IdTextoParametroEspecificacion;
					row["IdParametroEspecificacion"] = entity.IdParametroEspecificacion;
					row["IdIdioma"] = entity.IdIdioma;
					row["Texto"] = entity.Texto;
					dataTable.Rows.Add(row);
				}
			}
			
			// All added rows go in one write; if it throws, no entity is marked as saved.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
						
			foreach (TextosParametrosEspecificaciones entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Marked as unchanged only after the write succeeded, so a retry after a
					// failure sends the same rows again.
					entity.OriginalIdTextoParametroEspecificacion = entity.IdTextoParametroEspecificacion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert / Update / Save / Deep Save / Deep Save Collection Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.TextosParametrosEspecificaciones object to the "TextosParametrosEspecificaciones" table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TextosParametrosEspecificaciones object to insert.</param>
		/// <returns>Returns true if operation successful else false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TextosParametrosEspecificaciones entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextosParametrosEspecificaciones_Insert");			
			
			// Listeners run before the parameters are added, so they see an empty parameter list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			// The key is sent in, not returned, so the caller assigns ids.
			database.AddInParameter(commandWrapper, "@IdTextoParametroEspecificacion", DbType.Int32, entity.IdTextoParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, entity.IdParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@Texto", DbType.String, entity.Texto);
			
			 TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TextosParametrosEspecificaciones));
			 
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// Each configured extra field becomes a parameter named after its column, so
					// the procedure must take one with that name.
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
			
			// Whatever the row count, the stored key now counts as the original and the entity is
			// marked clean.
			entity.OriginalIdTextoParametroEspecificacion = entity.IdTextoParametroEspecificacion;
			
			entity.AcceptChanges();
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero rows gives false, but the entity has already been marked saved above.
			return Convert.ToBoolean(results);
		}
		
		
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.TextosParametrosEspecificaciones object in the "TextosParametrosEspecificaciones" table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TextosParametrosEspecificaciones object to Update.</param>
		/// <returns>Returns true if operation successful else false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TextosParametrosEspecificaciones entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TextosParametrosEspecificaciones_Update");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdTextoParametroEspecificacion", DbType.Int32, entity.IdTextoParametroEspecificacion);
			// Both keys are sent so the procedure can find the row by its old id while writing a
			// new one.
			database.AddInParameter(commandWrapper, "@OriginalIdTextoParametroEspecificacion", DbType.Int32, entity.OriginalIdTextoParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdParametroEspecificacion", DbType.Int32, entity.IdParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@Texto", DbType.String, entity.Texto);
			
			 TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TextosParametrosEspecificaciones));
			 
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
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
			
			// The new key becomes the original even if no row was updated.
			entity.OriginalIdTextoParametroEspecificacion = entity.IdTextoParametroEspecificacion;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			// Zero rows gives false, yet the entity stays marked clean.
			return Convert.ToBoolean(results);
		}
		

		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="TextosParametrosEspecificaciones"/> object.
		/// </summary>
		/// <remarks>
		/// Use this method to DeepSave the child Properties in this object and in the N Levels down Hierarchy based on the DeepSaveType object.
		/// The entire object graph is persisted to the datasource.
		/// EntityState is used to mark the appropriate items as Added/Modified/Deleted so that the methods knows
		/// whether to INSERT / UPDATE / DELETE the Entity Object that has been passed.
		/// </remarks>
		/// <example>
		/// <code>
		/// TransactionManager transactionManager = new TransactionManager("Your connectionString");			
		/// transactionManager.BeginTransaction();
		/// 
		/// // Get the Employee object whose EmployeeID is 1
		/// Employees employee = DataRepository.EmployeesProvider.GetByEmployeeID(transactionManager, 1);
		/// 
		/// //insert
		/// employee.EmployeeStatus.Add(status1);
		/// 
		/// //update
		/// employee.Address = "Updated Address";
		///
		/// //delete
		/// TList<EmployeeStatus> itemsToDelete = employee.EmployeeStatus;			
		/// 
		/// //Deep Save				
		/// DataRepository.EmployeesProvider.DeepSave(transactionManager, employee, deepSaveType, typeof(TList<EmployeeStatus>));
		///	
		/// // Commit the Transaction
		/// transactionManager.Commit();
		/// 
		/// </code>
		/// </example>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TextosParametrosEspecificaciones"/> object to Save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance which describes the object graph type to Save.</param>
		/// <param name="childTypes">An array of <see cref="Type"/> objects to get types that are to be EXCLUDED or INCLUDED as specified in the <see cref="DeepSaveType"/> parameter.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to Internally Keep track of Entity objects when recursing the object graph on the N Levels Up or N Levels Down
		/// depending on the <see cref="DeepSaveType"/>.</param>
		/// <returns>Returns true if operation successful else false.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, TextosParametrosEspecificaciones entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if (entity == null)
			{
				return false;
			}

			#region IdiomasSource
			// The language is saved before the text so the text carries the id it ends up with.
			if (CanDeepSave(entity, "Idiomas|IdIdiomaSource", deepSaveType, innerList) 
				&& entity.IdIdiomaSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaSource);
				// Copies the id back in case saving the language changed it.
				entity.IdIdioma = entity.IdIdiomaSource.IdIdioma;
			}
			#endregion 
			
			#region ParametrosEspecificacionesSource
			if (CanDeepSave(entity, "ParametrosEspecificaciones|IdParametroEspecificacionSource", deepSaveType, innerList) 
				&& entity.IdParametroEspecificacionSource != null)
			{
				DataRepository.ParametrosEspecificacionesProvider.Save(transactionManager, entity.IdParametroEspecificacionSource);
				// Copies the id back in case saving the parameter changed it.
				entity.IdParametroEspecificacion = entity.IdParametroEspecificacionSource.IdParametroEspecificacion;
			}
			#endregion 
			
			// Save Root Entity through Provider, created an 'exact' copy of entity.
			if (!entity.IsDeleted) // Delete calls are called in the last, see below...
				Save(transactionManager, entity);
			
			// Save the Entity Property Collection if requested
			 Dictionary<string, KeyValuePair<Delegate, object>> keyValuePairs = new Dictionary<string, KeyValuePair<Delegate, object>>();
 
			// The dictionary is always empty here, so this loop never runs.
			foreach(KeyValuePair<Delegate, object> kvp in keyValuePairs.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// last but not least...
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			// release enumerator references.
			keyValuePairs = null;
			// Returns true whenever the entity was not null; results of the saves are not looked
			// at.
			return true;
		} // END METHOD DEEPSAVE
		#endregion 
	} // end class
} // end namespace
