using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using System.Data.Common;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for the <see cref="AccionesSATProviderBase"/> class.
	/// It implements the stored procedure based data access for <see cref="Obvobex.Altrix.Model.AccionesSAT"/> objects.
	/// </summary>
	public class AccionesSATProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AccionesSAT, Obvobex.Altrix.Model.AccionesSATKey>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AccionesSATProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		private string _connectionString;
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Functions
		#region GetAll
		///<summary>
		/// 	Gets all Obvobex.Altrix.Model.AccionesSAT objects retrieved by any object.
		///<para>Use this method to get a list of all the items in the database.</para>
		///</summary>
		/// <returns>A Obvobex.Altrix.Model.TList&lt;AccionesSAT&gt; class that contains all the values.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesSAT_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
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
		#endregion
				
		#region Delete Methods

		#region Delete - PK - AccionesSAT
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete. </param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesSATKey key)
		{
			// The composite key is split into its two parts and passed to the overload that takes
			// both ids.
			return Delete(transactionManager, key.IdSAT, key.IdAccionSAT);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSAT"></param>
		/// <param name="_idAccionSAT"></param>
		public bool Delete(System.Int32 _idSAT, System.Int32 _idAccionSAT)
		{
			return Delete(null, _idSAT, _idAccionSAT);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSAT"></param>
		/// <param name="_idAccionSAT"></param>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idSAT, System.Int32 _idAccionSAT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesSAT_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSAT", System.Data.DbType.Int32, _idSAT);
			database.AddInParameter(commandWrapper, "@IdAccionSAT", System.Data.DbType.Int32, _idAccionSAT);
			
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
			
			// Check for Error condition.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return (System.Convert.ToBoolean(results));
		}	
		#endregion 
		
		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		
		#region GetByIdSAT
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="_idSAT"></param>
		/// <returns>Returns a typed collection of AccionesSAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> GetByIdSAT(System.Int32 _idSAT)
		{
			return GetByIdSAT(null, _idSAT);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSAT"></param>
		/// <returns>Returns a typed collection of AccionesSAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> GetByIdSAT(TransactionManager transactionManager, System.Int32 _idSAT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesSAT_GetByIdSAT");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT>();
			database.AddInParameter(commandWrapper, "@IdSAT", System.Data.DbType.Int32, _idSAT);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSAT", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSAT", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
			
		#region GetByAtendidoPor
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="_atendidoPor"></param>
		/// <returns>Returns a typed collection of AccionesSAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> GetByAtendidoPor(System.String _atendidoPor)
		{
			return GetByAtendidoPor(null, _atendidoPor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_atendidoPor"></param>
		/// <returns>Returns a typed collection of AccionesSAT objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> GetByAtendidoPor(TransactionManager transactionManager, System.String _atendidoPor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesSAT_GetByAtendidoPor");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT>();
			database.AddInParameter(commandWrapper, "@AtendidoPor", System.Data.DbType.String, _atendidoPor);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByAtendidoPor", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByAtendidoPor", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		
		#endregion GetByFKs
	
				
		#region Get By Composite Index Functions - PK
				#region GetByIdSATIdAccionSAT
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_AccionesSAT index.
		/// </summary>
		public override Obvobex.Altrix.Model.AccionesSAT Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesSATKey key)
		{
			return GetByIdSATIdAccionSAT(transactionManager, key.IdSAT, key.IdAccionSAT);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_AccionesSAT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSAT"></param>
		/// <param name="_idAccionSAT"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.AccionesSAT objects.</returns>
		public Obvobex.Altrix.Model.AccionesSAT GetByIdSATIdAccionSAT(TransactionManager transactionManager, System.Int32 _idSAT, System.Int32 _idAccionSAT)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesSAT_GetByIdSATIdAccionSAT");
				
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT>();
			database.AddInParameter(commandWrapper, "@IdSAT", System.Data.DbType.Int32, _idSAT);
			database.AddInParameter(commandWrapper, "@IdAccionSAT", System.Data.DbType.Int32, _idAccionSAT);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSATIdAccionSAT", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSATIdAccionSAT", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key lookup yields zero or one row; two or more rows means the key is not unique,
			// so the method throws instead of picking one.
			if (entityList.Count == 1)  
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// 	Fills a <see cref="Obvobex.Altrix.Model.TList&lt;AccionesSAT&gt;"/> from the DataSource.
		/// </summary>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> rows)
		{
			// Custom fields declared for the entity type are read by column name; each declared
			// Campo must exist in the result set, or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AccionesSAT));
			
			// List change events stay off while rows are added, so listeners see no per-row
			// notifications during the load; they are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.AccionesSAT c = new Obvobex.Altrix.Model.AccionesSAT();
				// Entity events stay suppressed while properties are assigned, so loading does not
				// register as user edits; AcceptChanges then marks the row unchanged.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return IdSAT,
				// IdAccionSAT, AtendidoPor, FechaAccion, DescripcionAccionSAT, TiempoDedicado in
				// that order; only AtendidoPor and DescripcionAccionSAT may be null.
				c.IdSAT = (System.Int32)reader[0];
				// OriginalIdSAT keeps the loaded key, so that a later Update can find the row even
				// if IdSAT has been changed.
				c.OriginalIdSAT = c.IdSAT;
				c.IdAccionSAT = (System.Int32)reader[1];
				c.AtendidoPor = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.FechaAccion = (System.DateTime)reader[3];
				c.DescripcionAccionSAT = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.TiempoDedicado = (System.Decimal)reader[5];
				if (columns != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla column in columns)
					{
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
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AccionesSAT"/> object from the DataSource.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AccionesSAT entity)
		{
			// An empty reader leaves the entity untouched.
			if (!reader.Read())
				return;
			
			entity.IdSAT = (System.Int32)reader[0];
			entity.OriginalIdSAT = (System.Int32)reader["IdSAT"];
			entity.IdAccionSAT = (System.Int32)reader[1];
			entity.AtendidoPor = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.FechaAccion = (System.DateTime)reader[3];
			entity.DescripcionAccionSAT = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.TiempoDedicado = (System.Decimal)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AccionesSAT"/> object from the DataSource.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AccionesSAT entity)
		{
			// Only the first row of the first table is used; an empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdSAT = (int)dataRow["IdSAT"];
			entity.OriginalIdSAT = (int)dataRow["IdSAT"];
			entity.IdAccionSAT = (int)dataRow["IdAccionSAT"];
			entity.AtendidoPor = Convert.IsDBNull(dataRow["AtendidoPor"]) ? null : (System.String)dataRow["AtendidoPor"];
			entity.FechaAccion = (DateTime)dataRow["FechaAccion"];
			entity.DescripcionAccionSAT = Convert.IsDBNull(dataRow["DescripcionAccionSAT"]) ? null : (System.String)dataRow["DescripcionAccionSAT"];
			entity.TiempoDedicado = (decimal)dataRow["TiempoDedicado"];
			entity.AcceptChanges();
		}
		#endregion
		
					
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections with the matching foreign key values.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.AccionesSAT object.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesSAT entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region IdSATSource
			// The parent SAT is loaded only when it has not been loaded already; SkipChildren is
			// set around the nested DeepLoad and then cleared again.
			if (CanDeepLoad(entity, "SAT|IdSATSource", deepLoadType, innerList) && entity.IdSATSource == null)
			{
				entity.IdSATSource = DataRepository.SATProvider.GetByIdSAT(transactionManager, entity.IdSAT);

				if (deep && entity.IdSATSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SATProvider.DeepLoad(transactionManager, entity.IdSATSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region AtendidoPorSource
			if (CanDeepLoad(entity, "Usuarios|AtendidoPorSource", deepLoadType, innerList) && entity.AtendidoPorSource == null)
			{
				// A null AtendidoPor is looked up as an empty string instead of null.
				entity.AtendidoPorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.AtendidoPor ?? string.Empty);

				if (deep && entity.AtendidoPorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.AtendidoPorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			// The dictionary is always empty here, so the loop that follows runs no handlers.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate,object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;

		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Returns rows meeting the filter parameters from the DataSource.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="parameters">The filter parameters to filter the results with.</param>
		/// <param name="orderBy">The order by clause.</param>
		/// <returns>A Collection of <see cref="Obvobex.Altrix.Model.AccionesSAT"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty one, so the call returns every row in
			// the order given by orderBy.
			SqlFilterParameterCollection sqlFilterParameterColumns = null;
			
			if (parameters == null)
			{
				sqlFilterParameterColumns = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameterColumns = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesSAT_Find_Dynamic", typeof(Obvobex.Altrix.Model.AccionesSATColumn), sqlFilterParameterColumns, orderBy);		
			// Each filter parameter is added under its own name; these names must match the
			// placeholders the dynamic command built from the same collection.
			for (int i = 0; i < sqlFilterParameterColumns.Count; i++)
			{
				SqlFilterParameter p = sqlFilterParameterColumns[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT>();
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Inserts multiple rows into the data store.
		/// </summary>
		/// <param name="entities">The <see cref="Obvobex.Altrix.Model.AccionesSAT"/> objects to bulkinsert into the data store.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesSAT> entities)
		{	
			SqlBulkCopy bulkCopy = null;
			// Inside an open transaction the bulk copy joins its connection and transaction;
			// otherwise it opens its own connection and commits by itself.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection  = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout is in seconds, so 360 gives six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "AccionesSAT";
			
			// Create a datatable that will serve as the datasource for the SQLBulkCopy operation
			DataTable dataTable = new DataTable();
			DataColumn idSATColumn = dataTable.Columns.Add("IdSAT", typeof(System.Int32));
			idSATColumn.AllowDBNull = false;
			DataColumn idAccionSATColumn = dataTable.Columns.Add("IdAccionSAT", typeof(System.Int32));
			idAccionSATColumn.AllowDBNull = false;
			DataColumn atendidoPorColumn = dataTable.Columns.Add("AtendidoPor", typeof(System.String));
			atendidoPorColumn.AllowDBNull = true;
			DataColumn fechaAccionColumn = dataTable.Columns.Add("FechaAccion", typeof(System.DateTime));
			fechaAccionColumn.AllowDBNull = false;
			DataColumn descripcionAccionSATColumn = dataTable.Columns.Add("DescripcionAccionSAT", typeof(System.String));
			descripcionAccionSATColumn.AllowDBNull = true;
			DataColumn tiempoDedicadoColumn = dataTable.Columns.Add("TiempoDedicado", typeof(System.Decimal));
			tiempoDedicadoColumn.AllowDBNull = false;
			
			
			// Add the column mappings
			bulkCopy.ColumnMappings.Add("IdSAT", "IdSAT");
			bulkCopy.ColumnMappings.Add("IdAccionSAT", "IdAccionSAT");
			bulkCopy.ColumnMappings.Add("AtendidoPor", "AtendidoPor");
			bulkCopy.ColumnMappings.Add("FechaAccion", "FechaAccion");
			bulkCopy.ColumnMappings.Add("DescripcionAccionSAT", "DescripcionAccionSAT");
			bulkCopy.ColumnMappings.Add("TiempoDedicado", "TiempoDedicado");
			
					
			// Add items to collection
			foreach(Obvobex.Altrix.Model.AccionesSAT entity in entities)
			{
				// Only entities in the Added state are copied; others are skipped both here and
				// when changes are accepted.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdSAT"] = entity.IdSAT;
					row["IdAccionSAT"] = entity.IdAccionSAT;
					row["AtendidoPor"] = entity.AtendidoPor;
					row["FechaAccion"] = entity.FechaAccion;
					row["DescripcionAccionSAT"] = entity.DescripcionAccionSAT;
					row["TiempoDedicado"] = entity.TiempoDedicado;
					
					dataTable.Rows.Add(row);
				}
			}		
			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Changes are accepted only after WriteToServer returns, so if the copy throws, the
			// entities remain marked Added.
			foreach(Obvobex.Altrix.Model.AccionesSAT entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSAT = entity.IdSAT;
					entity.AcceptChanges();
				}
			}
		}
		#endregion	
				
		#region Insert Methods
			
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.AccionesSAT object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AccionesSAT"/> object to insert.</param>
		/// <remarks>After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.AccionesSAT"/> object.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesSAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesSAT_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdSAT", System.Data.DbType.Int32, entity.IdSAT);
			// IdAccionSAT is output only; the procedure assigns it, so any value already set on
			// the entity is ignored and then overwritten.
			database.AddOutParameter(commandWrapper, "@IdAccionSAT", System.Data.DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@AtendidoPor", System.Data.DbType.String, entity.AtendidoPor);
			database.AddInParameter(commandWrapper, "@FechaAccion", System.Data.DbType.DateTime, entity.FechaAccion);
			database.AddInParameter(commandWrapper, "@DescripcionAccionSAT", System.Data.DbType.String, entity.DescripcionAccionSAT);
			database.AddInParameter(commandWrapper, "@TiempoDedicado", System.Data.DbType.Decimal, entity.TiempoDedicado);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AccionesSAT));
			if (columns != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla column in columns)
				{
					// Each custom field becomes a parameter named "@" plus its Campo, so the
					// insert procedure must declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			// The output value is read only after the command has run; a null output would make
			// the int cast fail.
			object _IdAccionSAT = (object)database.GetParameterValue(commandWrapper, "@IdAccionSAT");
			entity.IdAccionSAT = (int)_IdAccionSAT;
				
			// OriginalIdSAT is synced to the stored key so that a later Update targets this row.
			entity.OriginalIdSAT = entity.IdSAT;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the DataSource with the primary key(s) specified in the <paramref name="entity"/> object.
		/// </summary>
		/// <remarks>
		/// Using this method, you can update the primary key(s) as well since the original primary key(s) are retrieved from the <paramref name="entity"/> object.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AccionesSAT"/> object to update.</param>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesSAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AccionesSAT_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSAT", System.Data.DbType.Int32, entity.IdSAT);
			// The row is found by its original key, which lets the caller change IdSAT in the same
			// call.
			database.AddInParameter(commandWrapper, "@OriginalIdSAT", System.Data.DbType.Int32, entity.OriginalIdSAT);
			database.AddInParameter(commandWrapper, "@IdAccionSAT", System.Data.DbType.Int32, entity.IdAccionSAT);
			database.AddInParameter(commandWrapper, "@AtendidoPor", System.Data.DbType.String, entity.AtendidoPor);
			database.AddInParameter(commandWrapper, "@FechaAccion", System.Data.DbType.DateTime, entity.FechaAccion);
			database.AddInParameter(commandWrapper, "@DescripcionAccionSAT", System.Data.DbType.String, entity.DescripcionAccionSAT);
			database.AddInParameter(commandWrapper, "@TiempoDedicado", System.Data.DbType.Decimal, entity.TiempoDedicado);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AccionesSAT));
			if (columns != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla column in columns)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			
			// After the update the original key follows the new value, so further updates match
			// the row as it is now stored.
			entity.OriginalIdSAT = entity.IdSAT;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Returns true when at least one row was affected and false when none were.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Insert, Update or Delete the <see cref="Obvobex.Altrix.Model.AccionesSAT"/> object and its child object hierarchies based on the properties that were marked as modified.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.AccionesSAT"/> object to deep save.</param>
		/// <param name="childTypes">Array of child types to save.</param>
		/// <param name="deepSaveType">Specifies the save behavior of the child collections.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance used to save only objects that have not been previously saved during same session.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AccionesSAT entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			#region IdSATSource
			// Parents are saved first and their keys copied back, so the foreign keys on this
			// entity point at stored rows before the entity itself is saved.
			if (CanDeepSave(entity, "SAT|IdSATSource", deepSaveType, innerList) && entity.IdSATSource != null)
			{
				DataRepository.SATProvider.Save(transactionManager, entity.IdSATSource);
				entity.IdSAT = entity.IdSATSource.IdSAT;
			}
			#endregion 
			
			#region AtendidoPorSource
			if (CanDeepSave(entity, "Usuarios|AtendidoPorSource", deepSaveType, innerList) && entity.AtendidoPorSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.AtendidoPorSource);
				// AtendidoPor is taken from the saved user's IdUsuario.
				entity.AtendidoPor = entity.AtendidoPorSource.IdUsuario;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate,object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}


			
			// Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion	
	} // end class
	#region AccionesSATFilterBuilder class

	/// <summary>
	/// This class is used to filter AccionesSATProvider subclasses.
	/// </summary>
	[CLSCompliant(true)]
	public class AccionesSATFilterBuilder : SqlFilterBuilder<AccionesSATColumn>
	{
		#region Constructors
		
		public AccionesSATFilterBuilder() : base() { }
		
		///<param name="ignoreCase">The ignore case.</param>
		public AccionesSATFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        ///<param name="ignoreCase">The ignore case.</param>
		///<param name="useAnd">The bool value.</param>
		public AccionesSATFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		
		#endregion
	} // end class
	#endregion AccionesSATFilterBuilder class

	#region AccionesSATParameterBuilder class
	/// <summary>
	/// This class is used to filter AccionesSATProvider subclasses
	/// and should be only used with Stored Procedures.
	/// </summary>
	[CLSCompliant(true)]
	public class AccionesSATParameterBuilder : ParameterizedSqlFilterBuilder<AccionesSATColumn>
	{
		#region Constructors
		
		public AccionesSATParameterBuilder() : base() { }
		
		///<param name="ignoreCase">The ignore case.</param>
		public AccionesSATParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

        ///<param name="ignoreCase">The ignore case.</param>
		///<param name="useAnd">The bool value.</param>
		public AccionesSATParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		
		#endregion
	} // end class
	#endregion AccionesSATParameterBuilder class
} // end namespace
