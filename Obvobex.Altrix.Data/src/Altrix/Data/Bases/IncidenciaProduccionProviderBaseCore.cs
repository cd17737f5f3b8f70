#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="IncidenciaProduccionProviderBase"/> implementation.
	/// It exposes predefined Save, Insert, Update, and Delete methods for executing Stored Procedures.
	///</summary>
	public class IncidenciaProduccionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.IncidenciaProduccion, Obvobex.Altrix.Model.IncidenciaProduccionKey>
	{	
		#region Declarations
		
		private string _connectionString;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		///		Creates a new instance of the provider with the given connection string.
		/// </summary>
		public IncidenciaProduccionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		///		Get or Set the ConnectionString
		/// </summary>        
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}		
		
		#endregion	
		
		#region Get All
		
		/// <summary>
		///		Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<IncidenciaProduccion> GetAll(TransactionManager transactionManager)
		{
			// A new database object is built from the current connection string on each call, so
			// setting ConnectionString affects every later call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_Get_List");
			
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<IncidenciaProduccion> rows = new TList<IncidenciaProduccion>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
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
				// The reader is closed even if Fill or the event handler throws, which releases
				// its connection.
				if (reader != null) {reader.Close();}
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.IncidenciaProduccionKey key)
		{
			// Only the key's IdIncidenciaProduccion is used.
			return Delete(transactionManager, key.IdIncidenciaProduccion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idIncidenciaProduccion"></param>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(System.Int64 _idIncidenciaProduccion)
		{
			// A null transaction manager runs the delete on its own connection.
			return Delete(null, _idIncidenciaProduccion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncidenciaProduccion"></param>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idIncidenciaProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdIncidenciaProduccion", DbType.Int64, _idIncidenciaProduccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				// With a transaction manager the command runs on that transaction. Otherwise it
				// runs alone.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// No affected rows means nothing matched the key. Any nonzero count converts to true,
			// so a count of 1 returns true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdTipoIncidenciaProd column.
		/// </summary>
		/// <param name="_idTipoIncidenciaProd"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<IncidenciaProduccion> GetByIdTipoIncidenciaProd(System.Int32? _idTipoIncidenciaProd)
		{
			return GetByIdTipoIncidenciaProd(null, _idTipoIncidenciaProd);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdTipoIncidenciaProd column.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIncidenciaProd"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<IncidenciaProduccion> GetByIdTipoIncidenciaProd(TransactionManager transactionManager, System.Int32? _idTipoIncidenciaProd)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_GetByIdTipoIncidenciaProd");
			
			Obvobex.Altrix.Model.TList<IncidenciaProduccion> rows = new TList<IncidenciaProduccion>();
			
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProd", DbType.Int32, _idTipoIncidenciaProd);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidenciaProd", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidenciaProd", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdLineaOperacionOF column.
		/// </summary>
		/// <param name="_idLineaOperacionOF"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<IncidenciaProduccion> GetByIdLineaOperacionOF(System.Int64? _idLineaOperacionOF)
		{
			return GetByIdLineaOperacionOF(null, _idLineaOperacionOF);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdLineaOperacionOF column.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOperacionOF"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<IncidenciaProduccion> GetByIdLineaOperacionOF(TransactionManager transactionManager, System.Int64? _idLineaOperacionOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_GetByIdLineaOperacionOF");
			
			Obvobex.Altrix.Model.TList<IncidenciaProduccion> rows = new TList<IncidenciaProduccion>();
			
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, _idLineaOperacionOF);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOF", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionOF", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdNode column.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<IncidenciaProduccion> GetByIdNode(System.Int32? _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdNode column.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<IncidenciaProduccion> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_GetByIdNode");
			
			Obvobex.Altrix.Model.TList<IncidenciaProduccion> rows = new TList<IncidenciaProduccion>();
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get By Key
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.IncidenciaProduccion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.IncidenciaProduccionKey key)
		{
			// Returns null when no row has the key.
			return GetByIdIncidenciaProduccion(transactionManager, key.IdIncidenciaProduccion);
		}
		
		#endregion
		
		#region Custom Methods
		
		///<summary>
		///	 Gets a row from the DataSource based on its primary key.
		///	 If no match is found, returns Null.
		///</summary>
		///<param name="_transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="_idIncidenciaProduccion"></param>
		///<returns> Returns an instance of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> class.</returns>
		public Obvobex.Altrix.Model.IncidenciaProduccion GetByIdIncidenciaProduccion(TransactionManager transactionManager, System.Int64 _idIncidenciaProduccion)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);   

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_GetByIdIncidenciaProduccion");
            
            Obvobex.Altrix.Model.TList<IncidenciaProduccion> rows = new TList<IncidenciaProduccion>();
            		
			database.AddInParameter(commandWrapper, "@IdIncidenciaProduccion", DbType.Int64, _idIncidenciaProduccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidenciaProduccion", rows));
            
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidenciaProduccion", rows));
			}
			finally
			{
				if (null!=reader) {reader.Close(); reader = null;}
			}	
			commandWrapper = null;
			           
			// Now fill the object
			if (rows.Count==1)
			{
				return rows[0];			
			}
			else if (rows.Count==0)
			{
				return null;			
			}
			else 
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
        }
		
		/// <summary>
		/// 	Fill the  Entity object
		/// </summary>
		public static TList<IncidenciaProduccion> Fill(IDataReader reader, TList<IncidenciaProduccion> rows)
		{
		    // Looked up once per fill instead of once per row. A null result means the entity has
		    // no custom fields to read.
		    TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(IncidenciaProduccion));
			
			// List change notifications are switched off while rows are appended, so listeners get
			// no event for each row. They are switched back on only after the loop ends.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				IncidenciaProduccion c = new IncidenciaProduccion();
                // Entity events are suppressed while the fields are assigned, so populating the
                // row is not reported as an edit.
                c.SuppressEntityEvents = true;

				c.IdIncidenciaProduccion = (System.Int64)reader[0];
				// Every column is read by position, so the procedure must return
				// IdIncidenciaProduccion, IdLineaOperacionOF, IdTipoIncidenciaProd, FechaInicio,
				// FechaFin, IdUsuario and IdNode as its first seven columns, in that order. The
				// null checks look the columns up by name, so each name must also be present in
				// the result set.
				c.IdLineaOperacionOF = (reader.IsDBNull(reader.GetOrdinal("IdLineaOperacionOF"))) ? null : (System.Int64?)reader[1];
				c.IdTipoIncidenciaProd = (reader.IsDBNull(reader.GetOrdinal("IdTipoIncidenciaProd"))) ? null : (System.Int32?)reader[2];
				c.FechaInicio = (reader.IsDBNull(reader.GetOrdinal("FechaInicio"))) ? null : (System.DateTime?)reader[3];
				c.FechaFin = (reader.IsDBNull(reader.GetOrdinal("FechaFin"))) ? null : (System.DateTime?)reader[4];
				c.IdUsuario = (reader.IsDBNull(reader.GetOrdinal("IdUsuario"))) ? null : (System.String)reader[5];
				c.IdNode = (reader.IsDBNull(reader.GetOrdinal("IdNode"))) ? null : (System.Int32?)reader[6];
				if (customFields != null) 
				{
					foreach (LineaTabla lt in customFields)
					{
						// Each configured custom field must come back as a column of the same
						// name. GetOrdinal throws if it is absent, which stops the whole fill.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				
                // Marks the freshly read row as unchanged, so a later Save treats it as existing
                // data and does not insert it again.
                c.AcceptChanges();
                
                c.SuppressEntityEvents = false;
                
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to be used to refresh the entity.</param>
		/// <param name="entity">The <c>IncidenciaProduccion</c> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.IncidenciaProduccion entity)
		{
			// If the reader has no row, the entity is left untouched and its change state is not
			// reset.
			if (!reader.Read()) 
				return;
			
			entity.IdIncidenciaProduccion = (System.Int64)reader[0];
			entity.IdLineaOperacionOF = (reader.IsDBNull(reader.GetOrdinal("IdLineaOperacionOF"))) ? null : (System.Int64?)reader[1];
			entity.IdTipoIncidenciaProd = (reader.IsDBNull(reader.GetOrdinal("IdTipoIncidenciaProd"))) ? null : (System.Int32?)reader[2];
			entity.FechaInicio = (reader.IsDBNull(reader.GetOrdinal("FechaInicio"))) ? null : (System.DateTime?)reader[3];
			entity.FechaFin = (reader.IsDBNull(reader.GetOrdinal("FechaFin"))) ? null : (System.DateTime?)reader[4];
			entity.IdUsuario = (reader.IsDBNull(reader.GetOrdinal("IdUsuario"))) ? null : (System.String)reader[5];
			entity.IdNode = (reader.IsDBNull(reader.GetOrdinal("IdNode"))) ? null : (System.Int32?)reader[6];
	        entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to be used to refresh the entity.</param>
		/// <param name="entity">The <c>IncidenciaProduccion</c> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.IncidenciaProduccion entity)
		{            
			// Only the first row of the first table is used. An empty table or DataSet throws an
			// index error.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdIncidenciaProduccion = (System.Int64)dataRow["IdIncidenciaProduccion"];
			entity.IdLineaOperacionOF = Convert.IsDBNull(dataRow["IdLineaOperacionOF"]) ? null : (System.Int64?)dataRow["IdLineaOperacionOF"];
			entity.IdTipoIncidenciaProd = Convert.IsDBNull(dataRow["IdTipoIncidenciaProd"]) ? null : (System.Int32?)dataRow["IdTipoIncidenciaProd"];
			entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
    		entity.AcceptChanges();
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child/association properties based on the <see cref="DeepLoadType.IncludeChildren"/>
		/// </remarks>
		/// <remarks> 
		/// 	<seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> object used to load the data.</param>
		/// <param name="deep">A boolean value indicates whether to perform a Deep Load or Shallow Load.</param>
		/// <param name="deepLoadType">Type of Deep Load to perform</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList">A dictionary collection of child and property names used to prevent loading of a child that has been
		/// previously loaded from the source.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.IncidenciaProduccion entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region TipoIncidenciaProduccion
			// Deep load child property 'TipoIncidenciaProduccion'
			if (CanDeepLoad(entity, "TipoIncidenciaProduccion|IdTipoIncidenciaProdSource", deepLoadType, innerList) 
				&& entity.IdTipoIncidenciaProdSource == null)
			{
				// A null foreign key is looked up as 0 instead of being skipped.
				entity.IdTipoIncidenciaProdSource = DataRepository.TipoIncidenciaProduccionProvider.GetByIdTipoIncidenciaProduccion(transactionManager, entity.IdTipoIncidenciaProd ?? default(System.Int32));
				
				if (deep && entity.IdTipoIncidenciaProdSource != null)
				{
					// SkipChildren is set only for the nested call and reset afterwards, so later
					// relations of this entity are still loaded.
					innerList.SkipChildren = true;
					DataRepository.TipoIncidenciaProduccionProvider.DeepLoad(transactionManager, entity.IdTipoIncidenciaProdSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region LineaOperacionOF
			// Deep load child property 'LineaOperacionOF'
			if (CanDeepLoad(entity, "LineaOperacionOF|IdLineaOperacionOFSource", deepLoadType, innerList) 
				&& entity.IdLineaOperacionOFSource == null)
			{
				// A null IdLineaOperacionOF is looked up as 0.
				entity.IdLineaOperacionOFSource = DataRepository.LineaOperacionOFProvider.GetByIdLineaOperacionOF(transactionManager, entity.IdLineaOperacionOF ?? default(System.Int64));
				
				if (deep && entity.IdLineaOperacionOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaOperacionOFProvider.DeepLoad(transactionManager, entity.IdLineaOperacionOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OrganizacionActivo
			// Deep load child property 'OrganizacionActivo'
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				// A null IdNode is looked up as 0.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? default(System.Int32));
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
            //used to hold references to child objects which have already been serialized/deserialized 
            // i.e. the object graph has loops in it. We are doing this at the end of the method
            // because we want to traverse all the properties we can first.
            var map = new Dictionary<string, KeyValuePair<Delegate, object>>();

            #region ListLoaders
                
			 // call the list loaders
			 foreach (KeyValuePair<Delegate,object> pair in map.Values)
			 {
				pair.Key.DynamicInvoke((object[])pair.Value);
			 }
			 // clear the temp list
			 map.Clear();
			 #endregion
		}
		
		#endregion "Deep Load Methods"
		
		#region Find
		
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<IncidenciaProduccion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null collection becomes an empty filter, so Find then builds its query with no
			// conditions.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command text is built from the column enum, the filter and orderBy. Each filter
			// parameter's name must match a placeholder in that generated command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_Find_Dynamic", typeof(IncidenciaProduccionColumn), filter, orderBy);
			
			SqlFilterParameter param;
			
			Obvobex.Altrix.Model.TList<IncidenciaProduccion> rows = new TList<IncidenciaProduccion>();
			
			IDataReader reader;
			
			// Parameters are added in filter order, one per filter entry.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			reader = null;
			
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
				if (reader != null) {reader.Close();}
			}
			
			return rows;
		}
		
		#endregion
		
		#region Insert / Update Methods
		
		/// <summary>
		/// 	Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///		Only entities in the added state are written.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<IncidenciaProduccion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction supplies its own connection and transaction, so the copy commits
			// or rolls back with the rest of that work. Otherwise the copy opens a separate
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy, so
				// rows that break them fail the write.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, giving 360 seconds, or six minutes, for large batches.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "IncidenciaProduccion";
			
			// The table's column names and types must match the mappings below and the destination
			// table. Nullable columns allow DBNull for entities with no value.
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdIncidenciaProduccion", typeof(System.Int64));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdLineaOperacionOF", typeof(System.Int64));
			col1.AllowDBNull = true;
			DataColumn col2 = dataTable.Columns.Add("IdTipoIncidenciaProd", typeof(System.Int32));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			col6.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdIncidenciaProduccion", "IdIncidenciaProduccion");
			bulkCopy.ColumnMappings.Add("IdLineaOperacionOF", "IdLineaOperacionOF");
			bulkCopy.ColumnMappings.Add("IdTipoIncidenciaProd", "IdTipoIncidenciaProd");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			
			foreach (Obvobex.Altrix.Model.IncidenciaProduccion entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities are skipped.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				
				row["IdIncidenciaProduccion"] = entity.IdIncidenciaProduccion;
				// A null nullable value is stored as DBNull, since the DataRow needs DBNull for an
				// empty cell.
				row["IdLineaOperacionOF"] = entity.IdLineaOperacionOF.HasValue ? (object)entity.IdLineaOperacionOF : System.DBNull.Value;
				row["IdTipoIncidenciaProd"] = entity.IdTipoIncidenciaProd.HasValue ? (object)entity.IdTipoIncidenciaProd : System.DBNull.Value;
				row["FechaInicio"] = entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value;
				row["FechaFin"] = entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value;
				row["IdUsuario"] = entity.IdUsuario;
				row["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value;
				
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
			
			// update the entities state
			foreach (Obvobex.Altrix.Model.IncidenciaProduccion entity in entities)
			{
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
				
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.IncidenciaProduccion object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.IncidenciaProduccion object to insert.</param>
		/// <remarks>
		///		After inserting into the datasource, the Obvobex.Altrix.Model.IncidenciaProduccion object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.IncidenciaProduccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_Insert");
			
			// This is raised before any parameter is added, so handlers see the command without
			// its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Size 8 is the byte width of an Int64. The procedure must assign this output, because
			// its value is unboxed straight to Int64 once the command has run.
			database.AddOutParameter(commandWrapper, "@IdIncidenciaProduccion", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, (entity.IdLineaOperacionOF.HasValue ? (object)entity.IdLineaOperacionOF : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProd", DbType.Int32, (entity.IdTipoIncidenciaProd.HasValue ? (object)entity.IdTipoIncidenciaProd : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, (entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value));
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(IncidenciaProduccion));
			
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from its source. The procedure must declare a parameter for every configured
					// field.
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
			
			// Read only after execution. Until then the output parameter holds no server value.
			object _idIncidenciaProduccion = database.GetParameterValue(commandWrapper, "@IdIncidenciaProduccion");
			entity.IdIncidenciaProduccion = (System.Int64)_idIncidenciaProduccion;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.IncidenciaProduccion object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.IncidenciaProduccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IncidenciaProduccion_Update");
			
			// As in Insert, handlers run before the parameters are attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdIncidenciaProduccion", DbType.Int64, entity.IdIncidenciaProduccion);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionOF", DbType.Int64, (entity.IdLineaOperacionOF.HasValue ? (object)entity.IdLineaOperacionOF : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdTipoIncidenciaProd", DbType.Int32, (entity.IdTipoIncidenciaProd.HasValue ? (object)entity.IdTipoIncidenciaProd : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, (entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value));
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(IncidenciaProduccion));
			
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
			
			// Changes are accepted whatever the row count, so a zero count still leaves the entity
			// marked unchanged. The count is only reported through the return value.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.IncidenciaProduccion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child/association properties based on the <see cref="DeepSaveType.IncludeChildren"/>
		/// </remarks>
		/// <remarks> 
		/// 	<seealso cref="Obvobex.Altrix.Data.DeepSaveType"/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IncidenciaProduccion"/> object used to Save the data.</param>
		/// <param name="deepSaveType">Type of Deep Save to perform</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList">A dictionary collection of child and property names used to prevent loading of a child that has been
		/// previously loaded from the source.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.IncidenciaProduccion entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region TipoIncidenciaProduccion
			// Save child (many-to-one, nested) property 'TipoIncidenciaProduccion'.
			if (CanDeepSave(entity, "TipoIncidenciaProduccion|IdTipoIncidenciaProdSource", deepSaveType, innerList) 
				&& entity.IdTipoIncidenciaProdSource != null)
			{
				DataRepository.TipoIncidenciaProduccionProvider.Save(transactionManager, entity.IdTipoIncidenciaProdSource);
				// Copies the parent's key back, so the foreign key matches the saved parent even
				// when it was new.
				entity.IdTipoIncidenciaProd = entity.IdTipoIncidenciaProdSource.IdTipoIncidenciaProduccion;
			}
			#endregion 
			#region LineaOperacionOF
			// Save child (many-to-one, nested) property 'LineaOperacionOF'.
			if (CanDeepSave(entity, "LineaOperacionOF|IdLineaOperacionOFSource", deepSaveType, innerList) 
				&& entity.IdLineaOperacionOFSource != null)
			{
				DataRepository.LineaOperacionOFProvider.Save(transactionManager, entity.IdLineaOperacionOFSource);
				entity.IdLineaOperacionOF = entity.IdLineaOperacionOFSource.IdLineaOperacionOF;
			}
			#endregion 
			#region OrganizacionActivo
			// Save child (many-to-one, nested) property 'OrganizacionActivo'.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			// A deleted entity is not saved here. Its delete is issued at the end, after the
			// related work has run.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold references to child objects which have already been serialized/deserialized 
            //i.e. the object graph has loops in it. We are doing this at the end of the method
            //because we needed to save the primary key properties first before we could continue.
            Dictionary<string, KeyValuePair<Delegate, object>> map = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			 // call the list loaders
			 foreach (KeyValuePair<Delegate,object> pair in map.Values)
			 {
			 	pair.Key.DynamicInvoke((object[])pair.Value);
			 }
			 
			 #region TListLoaders
			 
             // Delete the entity once its children have been handled
             if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			 #endregion
			 
			 // clear the temp list
			 map.Clear();
            
			return true;
		}
		#endregion
	}
}
