#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParamEspecArticulosClientesProviderBaseCore"/> implementation.
	/// It exposes predefined CRUD methods (GetAll, GetByPrimaryKey, Find, Update, Insert, Delete, DeepLoad and DeepSave).
	///</summary>
	public class ParamEspecArticulosClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParamEspecArticulosClientes, Obvobex.Altrix.Model.ParamEspecArticulosClientesKey>
	{		
		/// <summary>
		/// Every method builds a new SqlDatabase from this value on each call, so changing
		/// ConnectionString affects only calls made after the change.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Creates a new provider that uses the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public ParamEspecArticulosClientesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string used by this provider.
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
		
		#region GetAll Functions
		
		/// <summary>
		/// 	<para>Gets all rows from the 'ParamEspecArticulosClientes' table.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParamEspecArticulosClientes objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> GetAll(TransactionManager transactionManager)
		{
			// A null transactionManager runs the procedure on its own connection from this
			// database; a non-null one runs it inside that manager's transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParamEspecArticulosClientes_Get_List");
			
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> rows = new Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes>();
			
			try
			{
				// Listeners get the command before it executes and receive the same list that is
				// filled afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads columns by position, so the procedure must return the key, the
				// article parameter id and the client id as its first three columns.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
				{
					// The reader is closed in the finally block so the connection is released even
					// when Fill or an event handler throws.
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Delete Methods
		/// <summary>
		/// <para>Deletes a row in the 'ParamEspecArticulosClientes' table.</para>
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParamEspecArticulosClientesKey key)
		{
			// Only the single key column is used; the key object must not be null.
			return Delete(transactionManager, key.IdArticuloClienteParametroEspecificacion);
		}
		
		/// <summary>
		/// <para>Deletes a row in the 'ParamEspecArticulosClientes' table.</para>
		/// </summary>
		/// <param name="_idArticuloClienteParametroEspecificacion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idArticuloClienteParametroEspecificacion)
		{
			return Delete(null, _idArticuloClienteParametroEspecificacion);
		}
		
		/// <summary>
		/// <para>Deletes a row in the 'ParamEspecArticulosClientes' table.</para>
		/// </summary>
		/// <param name="_idArticuloClienteParametroEspecificacion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idArticuloClienteParametroEspecificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParamEspecArticulosClientes_Delete");

			database.AddInParameter(commandWrapper, "@IdArticuloClienteParametroEspecificacion", DbType.Int32, _idArticuloClienteParametroEspecificacion);

			// The requesting and requested events are raised outside any try block, so an
			// exception from the execution skips the requested event.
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
			// Zero affected rows means no row had that id, and the method returns false instead of
			// throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any non-zero count, including more than one row, converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Functions
		
		#region GetByIdCliente
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <c>IX_ParamEspecArticulosClientes_CLI</c> index.</para>
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParamEspecArticulosClientes objects.</returns>
		public Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> GetByIdCliente(System.String _idCliente)
		{
			return GetByIdCliente(null, _idCliente);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <c>IX_ParamEspecArticulosClientes_CLI</c> index.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParamEspecArticulosClientes objects.</returns>
		public Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParamEspecArticulosClientes_GetByIdCliente");
			
			Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> entityList = new Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes>();
			
			
			// The client id is a string key, so a null value is passed to the procedure as it is.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		#endregion
		
		#region GetByIdArticuloParametroEspecificacion
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <c>IX_ParamEspecArticulosClientes_PEA</c> index.</para>
		/// </summary>
		/// <param name="_idArticuloParametroEspecificacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParamEspecArticulosClientes objects.</returns>
		public Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> GetByIdArticuloParametroEspecificacion(System.Int32 _idArticuloParametroEspecificacion)
		{
			return GetByIdArticuloParametroEspecificacion(null, _idArticuloParametroEspecificacion);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <c>IX_ParamEspecArticulosClientes_PEA</c> index.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloParametroEspecificacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParamEspecArticulosClientes objects.</returns>
		public Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> GetByIdArticuloParametroEspecificacion(TransactionManager transactionManager, System.Int32 _idArticuloParametroEspecificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParamEspecArticulosClientes_GetByIdArticuloParametroEspecificacion");
			
			Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> entityList = new Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes>();
			
			
			database.AddInParameter(commandWrapper, "@IdArticuloParametroEspecificacion", DbType.Int32, _idArticuloParametroEspecificacion);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloParametroEspecificacion", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloParametroEspecificacion", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		#endregion
		
		#endregion
		
		#region GetByPrimaryKey Functions
		
		/// <summary>
		///	<para>Gets a row from the 'ParamEspecArticulosClientes' table using its Primary Key(s).</para>
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.ParamEspecArticulosClientes Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParamEspecArticulosClientesKey key)
		{
			// The key object must not be null; its single id is the whole primary key.
			return GetByIdArticuloClienteParametroEspecificacion(transactionManager, key.IdArticuloClienteParametroEspecificacion);
		}

		#region GetByIdArticuloClienteParametroEspecificacion
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the <c>IL_ParamEspecArticulosClientes</c> index.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloClienteParametroEspecificacion"></param>
		/// <remarks>Returns a unique instance of <see cref='ParamEspecArticulosClientes'/> if found; otherwise returns a null reference. This method throws a <see cref='DataException'/> exception if non-unique instances are found in the data source.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.ParamEspecArticulosClientes GetByIdArticuloClienteParametroEspecificacion(TransactionManager transactionManager, System.Int32 _idArticuloClienteParametroEspecificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParamEspecArticulosClientes_GetByIdArticuloClienteParametroEspecificacion");
			
			Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> entityList = new Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes>();
			
			
			database.AddInParameter(commandWrapper, "@IdArticuloClienteParametroEspecificacion", DbType.Int32, _idArticuloClienteParametroEspecificacion);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloClienteParametroEspecificacion", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloClienteParametroEspecificacion", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			// Zero rows give null, exactly one row gives the entity, and two or more throw,
			// because a primary key lookup must match at most one row.
			if (entityList.Count == 1)
			{ 
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				// item not found, therefore return a null reference
				return null;
			}
			else
			{
				// duplicate instance found, therefore throw an exception
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#endregion
		
		/// <summary>
		/// 	Fill a TList&lt;ParamEspecArticulosClientes&gt; From a DataReader.
		/// </summary>
		/// <param name='reader'>The DataReader object to retrieve the data from.</param>
		/// <param name='rows'>The TList&lt;ParamEspecArticulosClientes&gt; to fill.</param>
		/// <returns>Returns a Typed Collection of Obvobex.Altrix.Model.ParamEspecArticulosClientes objects.</returns>
		public static TList<ParamEspecArticulosClientes> Fill(IDataReader reader, TList<ParamEspecArticulosClientes> rows)
		{
			// Extra columns configured for this entity type are read by name from the same result
			// set, so every configured column name must be present in it or GetOrdinal throws.
			TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParamEspecArticulosClientes));

			// List change notifications are turned off during the loop so bound controls see one
			// reset rather than one event per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParamEspecArticulosClientes c = new Obvobex.Altrix.Model.ParamEspecArticulosClientes();
				// Entity events stay suppressed while the columns are assigned, so that loading a
				// row is not reported as an edit.
				c.SuppressEntityEvents = true;
				// The casts have no DBNull handling, so a NULL in any of the first three columns
				// throws InvalidCastException.
				c.IdArticuloClienteParametroEspecificacion = (System.Int32)reader[0];
				// The original key is stored so that a later Update can find the row even if the
				// key is changed in memory.
				c.OriginalIdArticuloClienteParametroEspecificacion = c.IdArticuloClienteParametroEspecificacion;
				c.IdArticuloParametroEspecificacion = (System.Int32)reader[1];
				c.IdCliente = (System.String)reader[2];
				if(lineaTablaCollection != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
					{
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so it is not saved
				// again unless edited.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// The flag is only restored when the loop finishes normally; an exception from a read
			// leaves notifications off on the list.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#region Source-Code Entity Fill
			
		/// <summary> 
		/// Refreshes the <see cref="ParamEspecArticulosClientes"/> object from the given DataReader.
		/// </summary>
		/// <param name="reader">The Datasource to retrieve the data from.</param>
		/// <param name="entity">The TList&lt;ParamEspecArticulosClientes&gt; object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, ParamEspecArticulosClientes entity)
		{
			// An empty reader leaves the entity untouched, with no error.
			if (!reader.Read()) return;
			
			entity.IdArticuloClienteParametroEspecificacion = (System.Int32)reader[0];
			entity.OriginalIdArticuloClienteParametroEspecificacion = (System.Int32)reader["IdArticuloClienteParametroEspecificacion"];
			entity.IdArticuloParametroEspecificacion = (System.Int32)reader[1];
			entity.IdCliente = (System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary> 
		/// Refreshes the <see cref="ParamEspecArticulosClientes"/> object from the given DataSet.
		/// </summary>
		/// <param name="dataSet">The Datasource to retrieve the data from.</param>
		/// <param name="entity">The TList&lt;ParamEspecArticulosClientes&gt; object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, ParamEspecArticulosClientes entity)
		{
			// Only the first row of the first table is used; an empty table throws an index
			// exception.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdArticuloClienteParametroEspecificacion = (System.Int32)dataRow["IdArticuloClienteParametroEspecificacion"];
			entity.OriginalIdArticuloClienteParametroEspecificacion = (System.Int32)dataRow["IdArticuloClienteParametroEspecificacion"];
			entity.IdArticuloParametroEspecificacion = (System.Int32)dataRow["IdArticuloParametroEspecificacion"];
			entity.IdCliente = (System.String)dataRow["IdCliente"];
			entity.AcceptChanges();
		}
		#endregion	

		#region Deep Load Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="ParamEspecArticulosClientes"/> object</param>
		/// <param name="deep">Entity properties will be filled recursively N levels deep where N=3.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes"><see cref="Type"/> array of entity types to load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParamEspecArticulosClientes entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region IdClienteSource	- Clientes
			// The related client is loaded only when the session allows it and the source is not
			// already set, which stops repeated loads in a cyclic graph.
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) && entity.IdClienteSource == null)
			{
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
				
				if (deep && entity.IdClienteSource != null)
				{
					// SkipChildren is set around the nested call so the related record is loaded
					// without its own child collections, and it is reset afterwards.
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdArticuloParametroEspecificacionSource	- ParametrosEspecificacionesArticulos
			if (CanDeepLoad(entity, "ParametrosEspecificacionesArticulos|IdArticuloParametroEspecificacionSource", deepLoadType, innerList) && entity.IdArticuloParametroEspecificacionSource == null)
			{
				entity.IdArticuloParametroEspecificacionSource = DataRepository.ParametrosEspecificacionesArticulosProvider.GetByIdArticuloParametroEspecificacion(transactionManager, entity.IdArticuloParametroEspecificacion);
				
				if (deep && entity.IdArticuloParametroEspecificacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametrosEspecificacionesArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloParametroEspecificacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// This entity has no child collections, so the handle dictionary stays empty and the
			// loop does nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Finds rows in the datasource that match the criteria specified by the <see cref="SqlFilterParameterCollection"/>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> that contains the parameters for the filter used in the where clause.</param>
		/// <param name="orderBy">A string that contains the column names (delimited with commas) that identifies the sort order (such as "Name ASC, Id DESC"), or <see langword="null"/> or <see cref="String.Empty"/> if no sorting is required.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParamEspecArticulosClientes objects.</returns>
		public override TList<ParamEspecArticulosClientes> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
		
			// A null filter becomes an empty parameter collection, which runs the dynamic search
			// with no conditions.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams= parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "ParamEspecArticulosClientes_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParamEspecArticulosClientesColumn), sqlParams, orderBy);
			
			// The parameter names added here must match the names the command wrapper put into the
			// generated where clause.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes> entityList = new Obvobex.Altrix.Model.TList<ParamEspecArticulosClientes>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region BulkInsert method

		/// <summary>
		/// Bulk Insert all rows specified by the given collection, using the existing SqlTransaction if the given TransactionManager has one.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to use.</param>
		/// <param name="entities">The collection to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ParamEspecArticulosClientes> entities)
		{
			
			SqlBulkCopy bulkCopy = null;

			// The bulk copy joins the manager's transaction only when it is open; otherwise it
			// opens its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParamEspecArticulosClientes";
			
			DataTable dataTable = new DataTable();

			DataColumn col;

			// The columns are set to the same names and order as the table; the explicit mappings
			// below link them by name.
			col = dataTable.Columns.Add("IdArticuloClienteParametroEspecificacion", typeof(System.Int32));
			col.AllowDBNull = false;

			col = dataTable.Columns.Add("IdArticuloParametroEspecificacion", typeof(System.Int32));
			col.AllowDBNull = false;

			col = dataTable.Columns.Add("IdCliente", typeof(System.String));
			col.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdArticuloClienteParametroEspecificacion", "IdArticuloClienteParametroEspecificacion");
			bulkCopy.ColumnMappings.Add("IdArticuloParametroEspecificacion", "IdArticuloParametroEspecificacion");
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente");

			foreach (Obvobex.Altrix.Model.ParamEspecArticulosClientes entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged entities in
				// the collection are skipped.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added) continue;

				DataRow row = dataTable.NewRow();

				row["IdArticuloClienteParametroEspecificacion"] = entity.IdArticuloClienteParametroEspecificacion;
				row["IdArticuloParametroEspecificacion"] = entity.IdArticuloParametroEspecificacion;
				row["IdCliente"] = entity.IdCliente;

				dataTable.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer returns, so a failed copy
			// leaves them in the Added state for a retry.
			foreach (Obvobex.Altrix.Model.ParamEspecArticulosClientes entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdArticuloClienteParametroEspecificacion = entity.IdArticuloClienteParametroEspecificacion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion	
		
		#region Insert Methods
				
		#region ParamEspecArticulosClientesBase.Insert
		
		/// <summary>
		/// <para>Inserts a Obvobex.Altrix.Model.ParamEspecArticulosClientes object into the datasource using a stored procedure.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">Obvobex.Altrix.Model.ParamEspecArticulosClientes object to insert.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParamEspecArticulosClientes entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParamEspecArticulosClientes_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			
			// The key is passed in by the caller, so the entity must already carry its id before
			// Insert.
			database.AddInParameter(commandWrapper, "@IdArticuloClienteParametroEspecificacion", DbType.Int32, entity.IdArticuloClienteParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdArticuloParametroEspecificacion", DbType.Int32, entity.IdArticuloParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			// Each configured extra field is sent as a parameter named after its column, so the
			// insert procedure must declare a parameter for every such field.
			TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParamEspecArticulosClientes));

			if(lineaTablaCollection != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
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

			// After inserting, the current key becomes the original key so that a later Update
			// finds the new row.
			entity.OriginalIdArticuloClienteParametroEspecificacion = entity.IdArticuloClienteParametroEspecificacion;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

            return Convert.ToBoolean(results);
		}		
		#endregion
		#endregion 
		
		#region Update Methods
		
		#region ParamEspecArticulosClientesBase.Update
        /// <summary>
        /// <para>Updates a Obvobex.Altrix.Model.ParamEspecArticulosClientes object into the datasource using a stored procedure.</para>
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">Obvobex.Altrix.Model.ParamEspecArticulosClientes object to insert.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParamEspecArticulosClientes entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParamEspecArticulosClientes_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			
			database.AddInParameter(commandWrapper, "@IdArticuloClienteParametroEspecificacion", DbType.Int32, entity.IdArticuloClienteParametroEspecificacion);
			// Both the new key and the original key are sent so the procedure can find the row by
			// its old key while changing its id.
			database.AddInParameter(commandWrapper, "@OriginalIdArticuloClienteParametroEspecificacion", DbType.Int32, entity.OriginalIdArticuloClienteParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdArticuloParametroEspecificacion", DbType.Int32, entity.IdArticuloParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParamEspecArticulosClientes));

			if(lineaTablaCollection != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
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

			// The original key is updated only after the procedure runs, so it matches the key now
			// stored in the row.
			entity.OriginalIdArticuloClienteParametroEspecificacion = entity.IdArticuloClienteParametroEspecificacion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
            return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion
		
		#region Save from Many To Many Relationship Functions

		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParamEspecArticulosClientes object 
		/// with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all the items in the entire object graph. 
		/// Common to call this method, make changes to a property and then 
		/// call save to persist all changes under the parent object.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParamEspecArticulosClientes"/> object</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Which property Collections to include in Save?</param>
		/// <returns>Returns true if successful.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParamEspecArticulosClientes entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region Clientes
			// The client is saved first and its id copied back, so the foreign key points at a
			// saved row before this entity is written.
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region ParametrosEspecificacionesArticulos
			if (CanDeepSave(entity, "ParametrosEspecificacionesArticulos|IdArticuloParametroEspecificacionSource", deepSaveType, innerList) && entity.IdArticuloParametroEspecificacionSource != null)
			{
				DataRepository.ParametrosEspecificacionesArticulosProvider.Save(transactionManager, entity.IdArticuloParametroEspecificacionSource);
				entity.IdArticuloParametroEspecificacion = entity.IdArticuloParametroEspecificacionSource.IdArticuloParametroEspecificacion;
			}
			#endregion 
			
			// A record that is not deleted is saved before any child handles run; a deleted one is
			// saved after them, so dependent rows are handled first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
	
	#region ParamEspecArticulosClientesFilterBuilder
	
	/// <summary>
	/// Class to aid dynamic sql queries for the ParamEspecArticulosClientes_Find_Bulder procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class ParamEspecArticulosClientesFilterBuilder : SqlFilterBuilder<ParamEspecArticulosClientesColumn>
	{
		public ParamEspecArticulosClientesFilterBuilder() : base() { }

		public ParamEspecArticulosClientesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public ParamEspecArticulosClientesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

	} // end class
	#endregion
	
	#region ParamEspecArticulosClientesParameterBuilder
	
	/// <summary>
	/// Class to aid dynamic sql queries for the ParamEspecArticulosClientes_Find_Builder procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class ParamEspecArticulosClientesParameterBuilder : ParameterizedSqlFilterBuilder<ParamEspecArticulosClientesColumn>
	{
		public ParamEspecArticulosClientesParameterBuilder() : base() { }

		public ParamEspecArticulosClientesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public ParamEspecArticulosClientesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

	} // end class
	#endregion
} // end namespace
