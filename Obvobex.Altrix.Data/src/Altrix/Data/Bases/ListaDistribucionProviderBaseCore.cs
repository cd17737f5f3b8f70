using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.XPath;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ListaDistribucionProviderBase"/> implementation.
	/// It exposes methods to manipulate the items of ListaDistribucion_Get_List Stored Procedure, ListaDistribucion table.
	///</summary>
	public class ListaDistribucionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ListaDistribucion, Obvobex.Altrix.Model.ListaDistribucionKey>
	{
		#region Constructors

		private string _connectionString;

		/// <summary>
		/// Creates a new instance using the specified connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the data source.</param>
		public ListaDistribucionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string to the data source.
		/// </summary>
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

		#region Get from Many To Many Relationship Functions
		#endregion

		#region Delete Methods

		#region Delete - By PK - long _idListaDistribucion
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="key">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ListaDistribucionKey key)
		{
			return Delete(transactionManager, key.IdListaDistribucion);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idListaDistribucion)
		{
			return Delete(null, _idListaDistribucion);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idListaDistribucion"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idListaDistribucion)
		{
			// A new SqlDatabase is made from the current connection string on every call, so a
			// change to ConnectionString takes effect on the next operation.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = Obvobex.Altrix.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "ListaDistribucion_Delete" );
					
			database.AddInParameter(commandWrapper, "@IdListaDistribucion", System.Data.DbType.Int64, _idListaDistribucion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// With a transaction manager the command joins its connection and transaction; without
			// one it runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means nothing matched the key and gives false; any other count
			// turns into true through Convert.ToBoolean.
			if (results ==  0)
				return false;
				
			commandWrapper = null;
						
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#endregion
		
		#region Get By Foreign Key Functions
		
		#region GetByIdListaDistribucionPadre
		/// <summary>
		///	This method wrap the 'ListaDistribucion_GetByIdListaDistribucionPadre' stored procedure. 
		/// </summary>
		/// <param name="_idListaDistribucionPadre"></param>
		/// <returns>A <see cref="TList&lt;ListaDistribucion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<ListaDistribucion> GetByIdListaDistribucionPadre(System.Nullable<long> _idListaDistribucionPadre)
		{
			return GetByIdListaDistribucionPadre(null, _idListaDistribucionPadre);
		}

		/// <summary>
		///	This method wrap the 'ListaDistribucion_GetByIdListaDistribucionPadre' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idListaDistribucionPadre"></param>
		/// <returns>A <see cref="TList&lt;ListaDistribucion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<ListaDistribucion> GetByIdListaDistribucionPadre(TransactionManager transactionManager, System.Nullable<long> _idListaDistribucionPadre)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = Obvobex.Altrix.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "ListaDistribucion_GetByIdListaDistribucionPadre" );
			Obvobex.Altrix.Model.TList<ListaDistribucion> entityList = new Obvobex.Altrix.Model.TList<ListaDistribucion>();
			
			database.AddInParameter(commandWrapper, "@IdListaDistribucionPadre", System.Data.DbType.Int64, _idListaDistribucionPadre);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdListaDistribucionPadre", entityList));
			System.Data.IDataReader reader = null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdListaDistribucionPadre", entityList));
			}
			finally
			{
				// The reader is closed in finally, so the connection is released even when Fill
				// throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#endregion
		
		#region Get By Index Functions
		
		#region GetByIdListaDistribucion
		/// <summary>
		/// 	This method is a wrapper for <see cref="GetByIdListaDistribucion(TransactionManager, long)"/> method.
		///		This method gets data based on index field(s).
		/// </summary>
		/// <returns>Returns an instance of <see cref="ListaDistribucion"/> class.</returns>
		public override Obvobex.Altrix.Model.ListaDistribucion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ListaDistribucionKey key)
		{
			return GetByIdListaDistribucion(transactionManager, key.IdListaDistribucion );
		}
		#endregion
		
		#region GetByNombre
		/// <summary>
		///	This method wrap the 'ListaDistribucion_GetByNombre' stored procedure. 
		/// </summary>
		/// <param name="_nombre"></param>
		/// <returns>A <see cref="TList&lt;ListaDistribucion&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<ListaDistribucion> GetByNombre(TransactionManager transactionManager, System.String _nombre)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = Obvobex.Altrix.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "ListaDistribucion_GetByNombre" );
			Obvobex.Altrix.Model.TList<ListaDistribucion> entityList = new Obvobex.Altrix.Model.TList<ListaDistribucion>();
			
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, _nombre);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNombre", entityList));
			System.Data.IDataReader reader = null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNombre", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdListaDistribucion
		/// <summary>
		///	This method wrap the 'ListaDistribucion_GetByIdListaDistribucion' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idListaDistribucion"></param>
		/// <returns>A <see cref="ListaDistribucion"/> instance, or null if none was found.</returns>
		public Obvobex.Altrix.Model.ListaDistribucion GetByIdListaDistribucion(TransactionManager transactionManager, System.Int64 _idListaDistribucion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = Obvobex.Altrix.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "ListaDistribucion_GetByIdListaDistribucion" );
			Obvobex.Altrix.Model.TList<ListaDistribucion> entityList = new Obvobex.Altrix.Model.TList<ListaDistribucion>();
			
			database.AddInParameter(commandWrapper, "@IdListaDistribucion", System.Data.DbType.Int64, _idListaDistribucion);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdListaDistribucion", entityList));
			System.Data.IDataReader reader = null;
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdListaDistribucion", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Exactly one row gives the entity and no row gives null; two or more rows for one key
			// throw a DataException rather than returning either row.
			if (entityList.Count == 1)
				return entityList[0];
			else if (entityList.Count == 0)
				return null;
				
			throw new System.Data.DataException("Cannot find the unique instance of the class."); 
		}
		
		#endregion
		
		#endregion
		#region "Stored Procedure Functions"
		
		/// <summary>
		/// 	This method wrap the 'ListaDistribucion_Get_List' stored procedure. 
		///		It only return one rowset.
		///		It returns all rows from the table.
		/// </summary>
		/// <returns> A <see cref="TList&lt;ListaDistribucion&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<ListaDistribucion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
		    System.Data.Common.DbCommand commandWrapper = Obvobex.Altrix.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "ListaDistribucion_Get_List");		
			System.Data.IDataReader reader = null;
			Obvobex.Altrix.Model.TList<ListaDistribucion> entityList = new Obvobex.Altrix.Model.TList<ListaDistribucion>();
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region Custom Methods
		
		#region Fill
		/// <summary>
		/// Fill a TList&lt;ListaDistribucion&gt; From a Datareader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows"></param>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TList<ListaDistribucion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ListaDistribucion> rows)
		{
			// Pull CustomFields from the typedescriptor
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ListaDistribucion));
			// List-changed events are switched off during the load, so bound consumers get no
			// notification per row; they are switched back on after the last row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ListaDistribucion c = new Obvobex.Altrix.Model.ListaDistribucion();
				// Entity events are held back while fields are set, and AcceptChanges then marks
				// the new entity as unchanged, so a freshly read row does not count as pending
				// work.
				c.SuppressEntityEvents = true;
				// Fixed columns are read by position 0 to 7, so the stored procedures must return
				// them in this order. Nombre, TipoElementoDistribucion and IdSysInternal are cast
				// without a DBNull check, so a null in any of them throws.
				c.IdListaDistribucion = (System.Int64)reader[0];
				// The original key starts equal to the loaded key; Update sends it to find the row
				// even if the key is changed later.
				c.OriginalIdListaDistribucion = c.IdListaDistribucion;
				c.Nombre = (System.String)reader[1];
				c.EMail = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdSysRelObject = (reader.IsDBNull(3)) ? null : (System.Nullable<System.Int64>)reader[3];
				c.TipoElementoDistribucion = (System.Int32)reader[4];
				c.IdListaDistribucionPadre = (reader.IsDBNull(5)) ? null : (System.Nullable<System.Int64>)reader[5];
				c.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.IdSysInternal = (System.Boolean)reader[7];
				// CustomFields
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla column in customFields)
					{
						// Custom fields are read by column name, not by position, so they must
						// come back in the result set under their Campo names; GetOrdinal throws
						// if one is missing.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false; 
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion

		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ListaDistribucion"/> object from an open SQL datareader  
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="entity"></param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ListaDistribucion entity)
		{
			// Only the first row of the reader is used; an empty reader leaves the entity
			// unchanged. Custom fields are not refreshed here.
			if (reader.Read())
			{
				entity.IdListaDistribucion = (System.Int64)reader[0];
				entity.OriginalIdListaDistribucion = (System.Int64)reader["IdListaDistribucion"];
				entity.Nombre = (System.String)reader[1];
				entity.EMail = (reader.IsDBNull(2))?null:(System.String)reader[2];
				entity.IdSysRelObject = (reader.IsDBNull(3))?null:(System.Nullable<System.Int64>)reader[3];
				entity.TipoElementoDistribucion = (System.Int32)reader[4];
				entity.IdListaDistribucionPadre = (reader.IsDBNull(5))?null:(System.Nullable<System.Int64>)reader[5];
				entity.Observaciones = (reader.IsDBNull(6))?null:(System.String)reader[6];
				entity.IdSysInternal = (System.Boolean)reader[7];
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ListaDistribucion"/> object from the <see cref="DataSet"/>.  
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="entity"></param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ListaDistribucion entity)
		{
			// The first row of the first table is used, so an empty DataSet throws; custom fields
			// are not refreshed.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdListaDistribucion = (System.Int64)row["IdListaDistribucion"];
			entity.OriginalIdListaDistribucion = (System.Int64)row["IdListaDistribucion"];
			entity.Nombre = (System.String)row["Nombre"];
			entity.EMail = Convert.IsDBNull(row["EMail"]) ? null : (System.String)row["EMail"];
			entity.IdSysRelObject = Convert.IsDBNull(row["IdSysRelObject"]) ? null : (System.Nullable<System.Int64>)row["IdSysRelObject"];
			entity.TipoElementoDistribucion = (System.Int32)row["TipoElementoDistribucion"];
			entity.IdListaDistribucionPadre = Convert.IsDBNull(row["IdListaDistribucionPadre"]) ? null : (System.Nullable<System.Int64>)row["IdListaDistribucionPadre"];
			entity.Observaciones = Convert.IsDBNull(row["Observaciones"]) ? null : (System.String)row["Observaciones"];
			entity.IdSysInternal = (System.Boolean)row["IdSysInternal"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object based on the criteria
		/// of the child collection property.
		/// The join is set statically, so the user don't have to pass the dynamic join to this method.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object.</param>
		/// <param name="deep">
		/// 	<c>Boolean</c> Flag to indicate whether to retrieve all foreign keys and their descendant hierarchy. 
		/// 	Warning! Be aware of the fact that setting the deep flag to true for a huge object hierarchy will have a serious impact 
		/// 	on performance and should be used with great care.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> Enumeration to indicate whether to
		/// 	exclude or include child types while reloading object hierarchy.
		/// </param>
		/// <param name="childTypes">Child Types of Excluding loads.</param>
		/// <param name="innerList">
		/// 	<see cref="DeepSession"/> object.
		/// 	Contains list of domains that were already visited (loaded).
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ListaDistribucion entity, 
			bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes,
			Obvobex.Altrix.Data.DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass optional relations without checking
			// them first.
			if (entity == null)
			{
				return;
			}
			#region ListaDistribucionPadreSource
			// RelationshipType.ManyToOne
			       
			if (CanDeepLoad(entity, "ListaDistribucion|IdListaDistribucionPadreSource", deepLoadType, innerList) && (entity.IdListaDistribucionPadreSource == null))
			{
				// A null parent id is passed as 0, so the parent source is filled only if a row
				// with id 0 exists; otherwise the lookup returns null and no deeper load runs.
				entity.IdListaDistribucionPadreSource = DataRepository.ListaDistribucionProvider.GetByIdListaDistribucion(transactionManager, (entity.IdListaDistribucionPadre ?? (long)0));
				
                if (deep && entity.IdListaDistribucionPadreSource != null)
                {
				    // Children are skipped while the parent is deep-loaded, so the walk up the
				    // hierarchy does not come back down into this entity's sibling lists; the flag
				    // is cleared again once the parent branch returns.
				    innerList.SkipChildren = true;
                	DataRepository.ListaDistribucionProvider.DeepLoad(transactionManager, entity.IdListaDistribucionPadreSource, deep, deepLoadType, childTypes, innerList);
				    innerList.SkipChildren = false;
                }
			}			
			#endregion 
			
			// Load parent childs
			Dictionary<string, KeyValuePair<Delegate, object>> tmpDeepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ListaDistribucionCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<ListaDistribucion>|ListaDistribucionCollection", deepLoadType, innerList)) 
			{
				// Children are always reloaded from the data source when allowed, replacing any
				// collection already in memory.
				entity.ListaDistribucionCollection = DataRepository.ListaDistribucionProvider.GetByIdListaDistribucionPadre(transactionManager, entity.IdListaDistribucion);

				if (deep && entity.ListaDistribucionCollection.Count > 0)
				{
					// Child loading is queued here and run after every relation of this entity has
					// been assigned, so each nested call sees the same DeepSession with this
					// level's relations in place.
					tmpDeepHandles.Add("ListaDistribucionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ListaDistribucion>) DataRepository.ListaDistribucionProvider.DeepLoad, new object[] { transactionManager, entity.ListaDistribucionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}	
			#endregion 
			
			// Execute all DeepHandles
			foreach(KeyValuePair<Delegate, object> pair in tmpDeepHandles.Values) 
			{
				// Each queued handle receives its arguments as an object[] in the exact order of
				// the DeepLoadHandle signature; a different order fails at run time, not at
				// compile time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			tmpDeepHandles = null;
			
		}
		#endregion

		#region Find

		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <remarks>
		/// <para>Operators must be one of (=,&lt;&gt;,&lt;,&gt;,&lt;=,&gt;=,LIKE)</para>
		/// <para>Columns must match the Column Enums defined in for this table. e.g. <c>ListaDistribucionColumn.IdListaDistribucion</c> </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object to query the DataSource against.</param>
		/// <param name="orderBy">A <see cref="string"/> object to indicate the sort column/sort direction of the returned entities.</param>
		/// <returns>Returns a typed collection of <see cref="ListaDistribucion"/> objects.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ListaDistribucion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the dynamic find runs with no
			// conditions.
			SqlFilterParameterCollection param = null;
			if (parameters == null)
			{
				param = new SqlFilterParameterCollection();
			}
			else
			{
				param = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = Obvobex.Altrix.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "ListaDistribucion_Find_Dynamic", typeof(ListaDistribucionColumn), param, orderBy );
			// Parameter values are bound after the command text is built from the same collection,
			// so names and count match what the dynamic query expects.
			for (int i = 0; i < param.Count; i++)
			{
				SqlFilterParameter sqlParam = param[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			Obvobex.Altrix.Model.TList<ListaDistribucion> entityList = new Obvobex.Altrix.Model.TList<ListaDistribucion>();
			System.Data.IDataReader reader = null;
			
			 OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}

		#endregion

		#region BulkInsert

		/// <summary>
		/// Performs a SQL BulkCopy of the list specified.
		/// <remarks>The default of <see cref="SqlBulkCopy.BatchSize"/> is set to 0 e.g. all records are processed at once.</remarks>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A TList&lt;ListaDistribucion&gt; instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ListaDistribucion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction lends its connection and transaction to the bulk copy, so the
			// rows commit or roll back with the rest of the work; without one the copy opens its
			// own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = (transactionManager.TransactionObject.Connection as SqlConnection);
				SqlTransaction trn = (transactionManager.TransactionObject as SqlTransaction);
				// CheckConstraints makes the server enforce table constraints during the copy,
				// including the parent-list reference.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trn);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is given in seconds: 360 means six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ListaDistribucion";
			
			// The DataTable carries only the eight fixed columns, so custom fields are never
			// bulk-loaded.
			DataTable dt = new DataTable();
			DataColumn dc = null; 
			dc = dt.Columns.Add("IdListaDistribucion", typeof(System.Int64));
            dc.AllowDBNull = false;
			dc = dt.Columns.Add("Nombre", typeof(System.String));
            dc.AllowDBNull = false;
			dc = dt.Columns.Add("EMail", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdSysRelObject", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("TipoElementoDistribucion", typeof(System.Int32));
            dc.AllowDBNull = false;
			dc = dt.Columns.Add("IdListaDistribucionPadre", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("Observaciones", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdSysInternal", typeof(System.Boolean));
            dc.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdListaDistribucion", "IdListaDistribucion");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("EMail", "EMail");
			bulkCopy.ColumnMappings.Add("IdSysRelObject", "IdSysRelObject");
			bulkCopy.ColumnMappings.Add("TipoElementoDistribucion", "TipoElementoDistribucion");
			bulkCopy.ColumnMappings.Add("IdListaDistribucionPadre", "IdListaDistribucionPadre");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			foreach (Obvobex.Altrix.Model.ListaDistribucion entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// same list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
                
				DataRow dr = dt.NewRow();
				dr["IdListaDistribucion"] = entity.IdListaDistribucion;
				dr["Nombre"] = entity.Nombre;
				dr["EMail"] = entity.EMail;
				// Nullable ids are turned into DBNull explicitly, because a null boxed nullable
				// cannot be stored in a DataRow column.
				dr["IdSysRelObject"] = (entity.IdSysRelObject == null) ? (object)DBNull.Value : entity.IdSysRelObject;
				dr["TipoElementoDistribucion"] = entity.TipoElementoDistribucion;
				dr["IdListaDistribucionPadre"] = (entity.IdListaDistribucionPadre == null) ? (object)DBNull.Value : entity.IdListaDistribucionPadre;
				dr["Observaciones"] = entity.Observaciones;
				dr["IdSysInternal"] = entity.IdSysInternal;
				dt.Rows.Add(dr);
				}
			}

			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Added entities are accepted only after WriteToServer returns, so a failed copy
			// leaves them marked as added.
			foreach (Obvobex.Altrix.Model.ListaDistribucion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdListaDistribucion = entity.IdListaDistribucion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods

		///<summary>
		/// Inserts a <see cref="ListaDistribucion"/> object using a stored procedure.
		///</summary>
		/// <remarks>
		/// You must first set the values on the <see cref="ListaDistribucion"/> object before you call this method.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="ListaDistribucion"/> object.</param>
		/// <returns>Returns a <c>System.Boolean</c> instance if the parameter <c>entity</c> is not null.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ListaDistribucion entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = Obvobex.Altrix.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "ListaDistribucion_Insert" );
			
			// Listeners of OnDataRequesting get the command before any parameter has been added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdListaDistribucion", System.Data.DbType.Int64, entity.IdListaDistribucion);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@EMail", System.Data.DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", System.Data.DbType.Int64, ((entity.IdSysRelObject == null) ? (object)System.DBNull.Value : entity.IdSysRelObject));
			database.AddInParameter(commandWrapper, "@TipoElementoDistribucion", System.Data.DbType.Int32, entity.TipoElementoDistribucion);
			database.AddInParameter(commandWrapper, "@IdListaDistribucionPadre", System.Data.DbType.Int64, ((entity.IdListaDistribucionPadre == null) ? (object)System.DBNull.Value : entity.IdListaDistribucionPadre));
			database.AddInParameter(commandWrapper, "@Observaciones", System.Data.DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysInternal", System.Data.DbType.Boolean, entity.IdSysInternal);
			// CustomFields
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ListaDistribucion));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in customFields)
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			// The original key is set to the inserted key so that a later Update finds this row.
			entity.OriginalIdListaDistribucion = entity.IdListaDistribucion;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		///<summary>
		/// Updates an existing row in the DataSource with the primary key(s) and values of the current <see cref="ListaDistribucion"/> object.
		///</summary>
		/// <remarks>You must first set the values on the <see cref="ListaDistribucion"/> object before you call this method.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="ListaDistribucion"/> object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ListaDistribucion entity)
		{				
		    SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = Obvobex.Altrix.Data.SqlClient.StoredProcedureProvider.GetCommandWrapper(database, "ListaDistribucion_Update" );
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdListaDistribucion", System.Data.DbType.Int64, entity.IdListaDistribucion);
			// The stored procedure locates the row by the original key, which lets an update
			// change IdListaDistribucion itself; after the call the original is reset to match the
			// new key.
			database.AddInParameter(commandWrapper, "@OriginalIdListaDistribucion", System.Data.DbType.Int64, entity.OriginalIdListaDistribucion);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@EMail", System.Data.DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", System.Data.DbType.Int64, ((entity.IdSysRelObject == null) ? (object)System.DBNull.Value : entity.IdSysRelObject));
			database.AddInParameter(commandWrapper, "@TipoElementoDistribucion", System.Data.DbType.Int32, entity.TipoElementoDistribucion);
			database.AddInParameter(commandWrapper, "@IdListaDistribucionPadre", System.Data.DbType.Int64, ((entity.IdListaDistribucionPadre == null) ? (object)System.DBNull.Value : entity.IdListaDistribucionPadre));
			database.AddInParameter(commandWrapper, "@Observaciones", System.Data.DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysInternal", System.Data.DbType.Boolean, entity.IdSysInternal);
			// CustomFields
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ListaDistribucion));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in customFields)
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			// Resetting the original key after the call keeps later updates pointed at the key now
			// stored.
			entity.OriginalIdListaDistribucion = entity.IdListaDistribucion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after OnDataRequested, so listeners still see the entity in its
			// changed state.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Method

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ListaDistribucion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref=" DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ListaDistribucion object to persist.</param>
		/// <param name="deepSaveType">One of the <see cref=" DeepSaveType"/> enumeration values, 
		/// that indiactes whether to Include Only or Exlude the list of types while persisting the object graph.</param>
		/// <param name="childTypes">Array of Types that are to be either included while deep saving or excluded.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that holds the collection of type that has already been visited 
		/// while persisting the object graph.</param>
		/// <returns>A boolean, indicating success or failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ListaDistribucion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			
			// A null entity returns false without saving anything.
			if (entity == null)
			{
				return false;
			}
			
			
			
			#region ListaDistribucionPadreSource
			// The parent is saved before this entity so that its key is final and can be copied
			// into IdListaDistribucionPadre before the child row is written.
			if (CanDeepSave(entity, "ListaDistribucion|IdListaDistribucionPadreSource", deepSaveType, innerList) && (entity.IdListaDistribucionPadreSource != null))
			{
				DataRepository.ListaDistribucionProvider.Save(transactionManager, entity.IdListaDistribucionPadreSource);
				entity.IdListaDistribucionPadre = entity.IdListaDistribucionPadreSource.IdListaDistribucion; 
			}
			#endregion 

		
			// Save Root Entity through Provider, if not already saved
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); 
							
			
			// Deep Save <c>ListaDistribucion</c> children. 
			Dictionary<string, KeyValuePair<Delegate, object>> tmpDeepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region ListaDistribucionCollection
			// RelationshipType.OneToMany
			if (CanDeepSave(entity.ListaDistribucionCollection, "List<ListaDistribucion>|ListaDistribucionCollection", deepSaveType, innerList)) 
			{

				// Call Deep Save
				foreach (Obvobex.Altrix.Model.ListaDistribucion tmpCol in entity.ListaDistribucionCollection)
				{
					// A child with its own parent source keeps that parent's id; any other child
					// is tied to this entity's id, which is known only after the root save above.
					if (tmpCol.IdListaDistribucionPadreSource != null)
					{
						tmpCol.IdListaDistribucionPadre = tmpCol.IdListaDistribucionPadreSource.IdListaDistribucion;
					}
					else
					{
						tmpCol.IdListaDistribucionPadre = entity.IdListaDistribucion;
					}
				}
				// Removed children sit in DeletedItems, so the deep save is queued even for an
				// empty collection; that way the deletions still reach the data source.
				if (entity.ListaDistribucionCollection.Count > 0 || entity.ListaDistribucionCollection.DeletedItems.Count > 0)				
					tmpDeepHandles.Add("ListaDistribucionCollection",
                		new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ListaDistribucion>)DataRepository.ListaDistribucionProvider.DeepSave,
						new object[] { transactionManager, entity.ListaDistribucionCollection, deepSaveType, childTypes, innerList }
					));
			}
			#endregion 
			
			// Execute all DeepHandles
			foreach(KeyValuePair<Delegate, object> pair in tmpDeepHandles.Values) 
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity); 
									
			tmpDeepHandles = null;
			return true;
		}
		#endregion
		
		#endregion CustomMethods
	} // end class
} // end namespace
