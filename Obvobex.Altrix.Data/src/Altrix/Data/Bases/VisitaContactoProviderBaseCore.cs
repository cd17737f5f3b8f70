using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="VisitaContactoProviderBase"/> implementation.
	/// It exists to provide functionality for the data source that may be vendor specific.
	///	</summary>
	public class VisitaContactoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.VisitaContacto, Obvobex.Altrix.Model.VisitaContactoKey>
	{
		#region Connection String Members
		
		private string _connectionString = null;

		/// <summary>
		/// Create a new <see cref="VisitaContactoProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">Defines the connection to be used.</param>
		/// <remarks>
		/// The connection string should be a valid SQL Server connection string.
		/// </remarks>
		public VisitaContactoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets connection string to be used in the methods of the <see cref="VisitaContactoProviderBase"/>.
		/// </summary>
		public String ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get By Index Functions
		
		///<summary>
		///	Gets all <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource.
		///	</summary>
		/// <returns>Returns a typed collection of objects.</returns>
		public override TList<VisitaContacto> GetAll(TransactionManager transactionManager)
		{	
			// A new SqlDatabase is built on every call from the current connection string, so a
			// change to ConnectionString takes effect on the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_Get_List");
			
			IDataReader reader = null;
			TList<VisitaContacto> results = new TList<VisitaContacto>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", results));
				
				// With a transaction manager the command runs on that transaction's connection;
				// without one it runs on a connection of its own.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", results));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return results;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, VisitaContactoKey key)
		{
			// The key object carries only IdVisitaContacto, which is the whole primary key.
			return Delete(transactionManager, key.IdVisitaContacto);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idVisitaContacto">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Int32 _idVisitaContacto)
		{
			return Delete(null, _idVisitaContacto);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idVisitaContacto">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idVisitaContacto)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_Delete");
			
			database.AddInParameter(commandWrapper, "@IdVisitaContacto", DbType.Int32, _idVisitaContacto);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

	
			// Zero affected rows means no row had that key, and the result is false. Any non-zero
			// count converts to true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find By Functions

		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by indexes.
		///	Indexes are defined by stored procedures with names like <c>VisitaContacto_Get_[indexColumnName1]_[indexColumnName2]_...</c>
		///	</summary>
		/// <returns>Returns a typed collection of objects.</returns>
		public TList<VisitaContacto> GetByIdContacto(System.Nullable<System.Int64> _idContacto)
		{
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by indexes.
		///	Indexes are defined by stored procedures with names like <c>VisitaContacto_Get_[indexColumnName1]_[indexColumnName2]_...</c>
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of objects.</returns>
		public TList<VisitaContacto> GetByIdContacto(TransactionManager transactionManager, System.Nullable<System.Int64> _idContacto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_GetByIdContacto");
			TList<VisitaContacto> results = new TList<VisitaContacto>();
			
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", results));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, results);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return results;
		}		
		
		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by indexes.
		///	Indexes are defined by stored procedures with names like <c>VisitaContacto_Get_[indexColumnName1]_[indexColumnName2]_...</c>
		///	</summary>
		/// <returns>Returns a typed collection of objects.</returns>
		public TList<VisitaContacto> GetByIdDepartamento(System.String _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by indexes.
		///	Indexes are defined by stored procedures with names like <c>VisitaContacto_Get_[indexColumnName1]_[indexColumnName2]_...</c>
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of objects.</returns>
		public TList<VisitaContacto> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_GetByIdDepartamento");
			TList<VisitaContacto> results = new TList<VisitaContacto>();
			
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", results));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, results);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return results;
		}		
		
		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by indexes.
		///	Indexes are defined by stored procedures with names like <c>VisitaContacto_Get_[indexColumnName1]_[indexColumnName2]_...</c>
		///	</summary>
		/// <returns>Returns a typed collection of objects.</returns>
		public TList<VisitaContacto> GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by indexes.
		///	Indexes are defined by stored procedures with names like <c>VisitaContacto_Get_[indexColumnName1]_[indexColumnName2]_...</c>
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of objects.</returns>
		public TList<VisitaContacto> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_GetByIdEmpleado");
			TList<VisitaContacto> results = new TList<VisitaContacto>();
			
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", results));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, results);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return results;
		}		
		
		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by indexes.
		///	Indexes are defined by stored procedures with names like <c>VisitaContacto_Get_[indexColumnName1]_[indexColumnName2]_...</c>
		///	</summary>
		/// <returns>Returns a typed collection of objects.</returns>
		public TList<VisitaContacto> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by indexes.
		///	Indexes are defined by stored procedures with names like <c>VisitaContacto_Get_[indexColumnName1]_[indexColumnName2]_...</c>
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of objects.</returns>
		public TList<VisitaContacto> GetByIdSysEmpresa(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_GetByIdSysEmpresa");
			TList<VisitaContacto> results = new TList<VisitaContacto>();
			
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", results));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, results);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return results;
		}		
		
		#endregion
		
		#region Helper functions

		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by primary key.
		///	PrimaryKey may be a composite key consisting of one or more columns from the table/view.
		///	</summary>
		///<param name="transactionManager"></param>
		///<param name="key"></param>
		///	<remarks>
		/// Select based on primary key(s).
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override VisitaContacto Get(TransactionManager transactionManager, VisitaContactoKey key)
		{
			// The key object carries only IdVisitaContacto, so a lookup by key is a lookup by that
			// column.
			return GetByIdVisitaContacto(transactionManager, key.IdVisitaContacto);
		}
		
		/// <summary>
		///	Gets <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects from the DataSource by primary key.
		///	PrimaryKey may be a composite key consisting of one or more columns from the table/view.
		///	</summary>
		///<param name="transactionManager"></param>
		///<param name="_idVisitaContacto"></param>
		///	<remarks>
		/// Select based on primary key(s).
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public VisitaContacto GetByIdVisitaContacto(TransactionManager transactionManager, System.Int32 _idVisitaContacto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_GetByIdVisitaContacto");
			TList<VisitaContacto> results = new TList<VisitaContacto>();
			
			database.AddInParameter(commandWrapper, "@IdVisitaContacto", DbType.Int32, _idVisitaContacto);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdVisitaContacto", results));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, results);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdVisitaContacto", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			// A primary-key lookup must match at most one row: no row gives null, more than one
			// throws DataException.
			if (results.Count == 1)
			{
				return results[0];
			}
			else if (results.Count == 0)
			{
				return null;
			}
			else
			{
				// More than one match for a single primary key means the data breaks the key's
				// uniqueness, so an exception is thrown rather than a row picked.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// Fill a TList&lt;VisitaContacto&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A collection of VisitaContacto objects.</param>
		public static TList<VisitaContacto> Fill(IDataReader reader, TList<VisitaContacto> rows)
		{
			// Custom fields are read by column name rather than by position, so every field listed
			// for the entity must come back from the stored procedure, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(VisitaContacto));
			
			// List-changed notifications are switched off while rows are added, so bound listeners
			// see one change rather than one per row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				VisitaContacto c = new VisitaContacto();
				// Entity events stay suppressed while the properties are set, so loading is not
				// reported as user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position: each VisitaContactoColumn value is 1-based and the
				// reader ordinal is 0-based, so IdVisitaContacto at enum value 1 is read from
				// ordinal 0. The procedure's select list must keep the enum's column order.
				c.IdVisitaContacto = (System.Int32)reader[((int)VisitaContactoColumn.IdVisitaContacto - 1)];
				// Records the key as loaded so that a later Update can find the row by its old key
				// even if IdVisitaContacto is changed in memory.
				c.OriginalIdVisitaContacto = c.IdVisitaContacto;
				c.IdSysEmpresa = (reader.IsDBNull(((int)VisitaContactoColumn.IdSysEmpresa - 1)))?null:(System.Nullable<System.Int64>)reader[((int)VisitaContactoColumn.IdSysEmpresa - 1)];
				c.IdEmpleado = (reader.IsDBNull(((int)VisitaContactoColumn.IdEmpleado - 1)))?null:(System.String)reader[((int)VisitaContactoColumn.IdEmpleado - 1)];
				c.IdContacto = (reader.IsDBNull(((int)VisitaContactoColumn.IdContacto - 1)))?null:(System.Nullable<System.Int64>)reader[((int)VisitaContactoColumn.IdContacto - 1)];
				c.IdDepartamento = (reader.IsDBNull(((int)VisitaContactoColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)VisitaContactoColumn.IdDepartamento - 1)];
				// FechaEntrada, RazonSocial and Recurso, like the key, are cast without a DBNull
				// check, so a NULL in any of them throws InvalidCastException here.
				c.FechaEntrada = (System.DateTime)reader[((int)VisitaContactoColumn.FechaEntrada - 1)];
				c.FechaSalida = (reader.IsDBNull(((int)VisitaContactoColumn.FechaSalida - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)VisitaContactoColumn.FechaSalida - 1)];
				c.MotivoVisita = (reader.IsDBNull(((int)VisitaContactoColumn.MotivoVisita - 1)))?null:(System.String)reader[((int)VisitaContactoColumn.MotivoVisita - 1)];
				c.RazonSocial = (System.String)reader[((int)VisitaContactoColumn.RazonSocial - 1)];
				c.Recurso = (System.String)reader[((int)VisitaContactoColumn.Recurso - 1)];
				// Load CustomFields
				if (customFields != null)
				{
					foreach (LineaTabla f in customFields)
					{
						c.CustomFields[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));
					}
				}
				
				// Marks the freshly read entity as unchanged, so a following Save does not write
				// it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;	
		
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.VisitaContacto"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.VisitaContacto"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, VisitaContacto entity)
		{
			// With no row to read, the entity is left as it was.
			if (!reader.Read())
				return;
			
			entity.IdVisitaContacto = (System.Int32)reader[((int)VisitaContactoColumn.IdVisitaContacto - 1)];
			// The original key is set from the same column as the key, this time read by name.
			entity.OriginalIdVisitaContacto = (System.Int32)reader["IdVisitaContacto"];
			entity.IdSysEmpresa = (reader.IsDBNull(((int)VisitaContactoColumn.IdSysEmpresa - 1)))?null:(System.Nullable<System.Int64>)reader[((int)VisitaContactoColumn.IdSysEmpresa - 1)];
			entity.IdEmpleado = (reader.IsDBNull(((int)VisitaContactoColumn.IdEmpleado - 1)))?null:(System.String)reader[((int)VisitaContactoColumn.IdEmpleado - 1)];
			entity.IdContacto = (reader.IsDBNull(((int)VisitaContactoColumn.IdContacto - 1)))?null:(System.Nullable<System.Int64>)reader[((int)VisitaContactoColumn.IdContacto - 1)];
			entity.IdDepartamento = (reader.IsDBNull(((int)VisitaContactoColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)VisitaContactoColumn.IdDepartamento - 1)];
			entity.FechaEntrada = (System.DateTime)reader[((int)VisitaContactoColumn.FechaEntrada - 1)];
			entity.FechaSalida = (reader.IsDBNull(((int)VisitaContactoColumn.FechaSalida - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)VisitaContactoColumn.FechaSalida - 1)];
			entity.MotivoVisita = (reader.IsDBNull(((int)VisitaContactoColumn.MotivoVisita - 1)))?null:(System.String)reader[((int)VisitaContactoColumn.MotivoVisita - 1)];
			entity.RazonSocial = (System.String)reader[((int)VisitaContactoColumn.RazonSocial - 1)];
			entity.Recurso = (System.String)reader[((int)VisitaContactoColumn.Recurso - 1)];
			// The refreshed values become the entity's unchanged state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.VisitaContacto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.VisitaContacto"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, VisitaContacto entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdVisitaContacto = (System.Int32)dataRow["IdVisitaContacto"];
			entity.OriginalIdVisitaContacto = (System.Int32)dataRow["IdVisitaContacto"];
			entity.IdSysEmpresa = (Convert.IsDBNull(dataRow["IdSysEmpresa"]))?null:(System.Nullable<System.Int64>)dataRow["IdSysEmpresa"];
			entity.IdEmpleado = (Convert.IsDBNull(dataRow["IdEmpleado"]))?null:(System.String)dataRow["IdEmpleado"];
			entity.IdContacto = (Convert.IsDBNull(dataRow["IdContacto"]))?null:(System.Nullable<System.Int64>)dataRow["IdContacto"];
			entity.IdDepartamento = (Convert.IsDBNull(dataRow["IdDepartamento"]))?null:(System.String)dataRow["IdDepartamento"];
			entity.FechaEntrada = (System.DateTime)dataRow["FechaEntrada"];
			entity.FechaSalida = (Convert.IsDBNull(dataRow["FechaSalida"]))?null:(System.Nullable<System.DateTime>)dataRow["FechaSalida"];
			entity.MotivoVisita = (Convert.IsDBNull(dataRow["MotivoVisita"]))?null:(System.String)dataRow["MotivoVisita"];
			entity.RazonSocial = (System.String)dataRow["RazonSocial"];
			entity.Recurso = (System.String)dataRow["Recurso"];
			// The refreshed values become the entity's unchanged state.
			entity.AcceptChanges();
		}
		
		#endregion
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.VisitaContacto"/> object.</param>
		/// <param name="deep">Boolean. True will deep load, false is shallow load</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types.</param>
		/// <param name="innerList"><see cref="DeepSession"/> Current DeepSession.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.VisitaContacto entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
		#region FKVisitaContacto_Contactos
			//Relationship Type One : Load Parent
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) && entity.IdContactoSource == null)
			{
				// A parent is fetched only when it is not already attached. A null foreign key is
				// passed as 0 so the lookup always gets a value; the result is checked for null
				// before any deeper load.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto ?? 0);
				
				if (deep && entity.IdContactoSource != null)
				{
					// SkipChildren stays set while the parent is deep-loaded, so the parent's own
					// child collections are not walked back down to this entity. It is cleared
					// again once that load returns.
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion

		#region FK_VisitaContacto_Departamentos
			//Relationship Type One : Load Parent
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{
				// A null department key is passed as an empty string so the string lookup always
				// gets a value.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? "");
				
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region FK_VisitaContacto_Empleados
			//Relationship Type One : Load Parent
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				// A null employee key is passed as an empty string so the string lookup always
				// gets a value.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado ?? "");
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region FKVisitaContacto_Empresas
			//Relationship Type One : Load Parent
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) && entity.IdSysEmpresaSource == null)
			{
				// A null company key is passed as 0 so the lookup always gets a value.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? 0);
				
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		

			// Call the new Delegates
			Dictionary<string, KeyValuePair<Delegate, object>> tmpDelegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in tmpDelegates.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Empty collection
			tmpDelegates = null;
		}		

		#endregion DeepLoad Methods
		
		#region Find Methods
		
		///<summary>
		///	Gets rows from the datasource based on the filter parameters.
		///	</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters which define the results.</param>
		/// <param name="orderBy">The sort order of the results.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.VisitaContacto"/> objects.</returns>
		public override TList<VisitaContacto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
			
			// With no filter parameters an empty collection is used, so the dynamic find runs with
			// no conditions.
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_Find_Dynamic", typeof(VisitaContactoColumn), filters, orderBy);
			
			// Each filter becomes a parameter under its own name, matching the names placed in the
			// command built from the same collection.
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}

			TList<VisitaContacto> results = new TList<VisitaContacto>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, results);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return results;
		}

		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk Insert all added Rows in the collection. 
		/// This is somewhat like a batch, where all rows are inserted in ONE operation.
		/// </summary>
		/// <param name="entities">A list of entities.</param>
		/// <remarks>
		/// This method used ADO.NET <see cref="SqlBulkCopy"/> class to insert all records in ONE go.
		/// Please note that SqlBulkCopy is only compatible with SQL 2000 or later instances.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.VisitaContacto> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction lends its connection and transaction, so the bulk copy commits
			// or rolls back with the other work in it. Otherwise the copy opens its own connection
			// and is not part of any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints on the copied rows.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);	
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
		
			// BulkCopySetting Time Out
			bulkCopy.BulkCopyTimeout = 360;			
			bulkCopy.DestinationTableName = "VisitaContacto";
			
			DataTable dataTable = new DataTable();
			DataColumn tmp;
			// The DataTable mirrors the table's columns with the same nullability, and each is
			// mapped by name below, so column order here does not have to match the table.
			tmp = dataTable.Columns.Add("IdVisitaContacto", typeof (System.Int32));
			tmp.AllowDBNull = false;
			tmp = dataTable.Columns.Add("IdSysEmpresa", typeof (System.Int64));
			tmp.AllowDBNull = true;
			tmp = dataTable.Columns.Add("IdEmpleado", typeof (System.String));
			tmp.AllowDBNull = true;
			tmp = dataTable.Columns.Add("IdContacto", typeof (System.Int64));
			tmp.AllowDBNull = true;
			tmp = dataTable.Columns.Add("IdDepartamento", typeof (System.String));
			tmp.AllowDBNull = true;
			tmp = dataTable.Columns.Add("FechaEntrada", typeof (System.DateTime));
			tmp.AllowDBNull = false;
			tmp = dataTable.Columns.Add("FechaSalida", typeof (System.DateTime));
			tmp.AllowDBNull = true;
			tmp = dataTable.Columns.Add("MotivoVisita", typeof (System.String));
			tmp.AllowDBNull = true;
			tmp = dataTable.Columns.Add("RazonSocial", typeof (System.String));
			tmp.AllowDBNull = false;
			tmp = dataTable.Columns.Add("Recurso", typeof (System.String));
			tmp.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdVisitaContacto", "IdVisitaContacto" );
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado" );
			bulkCopy.ColumnMappings.Add("IdContacto", "IdContacto" );
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento" );
			bulkCopy.ColumnMappings.Add("FechaEntrada", "FechaEntrada" );
			bulkCopy.ColumnMappings.Add("FechaSalida", "FechaSalida" );
			bulkCopy.ColumnMappings.Add("MotivoVisita", "MotivoVisita" );
			bulkCopy.ColumnMappings.Add("RazonSocial", "RazonSocial" );
			bulkCopy.ColumnMappings.Add("Recurso", "Recurso" );
	
			foreach (VisitaContacto entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities are left out.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdVisitaContacto"] = entity.IdVisitaContacto;
					// Nullable value types are converted to DBNull explicitly, since a boxed null
					// cannot go into the row as a value.
					row["IdSysEmpresa"] = entity.IdSysEmpresa == null ? DBNull.Value : (object) entity.IdSysEmpresa;
					row["IdEmpleado"] = entity.IdEmpleado;
					row["IdContacto"] = entity.IdContacto == null ? DBNull.Value : (object) entity.IdContacto;
					row["IdDepartamento"] = entity.IdDepartamento;
					row["FechaEntrada"] = entity.FechaEntrada;
					row["FechaSalida"] = entity.FechaSalida == null ? DBNull.Value : (object) entity.FechaSalida;
					row["MotivoVisita"] = entity.MotivoVisita;
					row["RazonSocial"] = entity.RazonSocial;
					row["Recurso"] = entity.Recurso;
					dataTable.Rows.Add(row);
				}
			}

			// All added rows go to the server in one operation.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Added entities are marked unchanged only after the copy succeeds. If WriteToServer
			// throws, they stay Added.
			foreach (VisitaContacto entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdVisitaContacto = entity.IdVisitaContacto;
					entity.AcceptChanges();
				}
			}
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Inserts a new row in the datasource.
		/// The object is passed as a parameter to the stored procedure based on the <see cref="Obvobex.Altrix.Model.VisitaContacto"/> class properties.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.VisitaContacto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
						
			database.AddInParameter(commandWrapper, "@IdVisitaContacto", DbType.Int32, entity.IdVisitaContacto);
			// A null IdSysEmpresa, IdContacto or FechaSalida is sent as DBNull. String fields are
			// passed as they stand.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa == null ? System.DBNull.Value : (object)entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto == null ? System.DBNull.Value : (object)entity.IdContacto);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@FechaEntrada", DbType.DateTime, entity.FechaEntrada);
			database.AddInParameter(commandWrapper, "@FechaSalida", DbType.DateTime, entity.FechaSalida == null ? System.DBNull.Value : (object)entity.FechaSalida);
			database.AddInParameter(commandWrapper, "@MotivoVisita", DbType.String, entity.MotivoVisita);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@Recurso", DbType.String, entity.Recurso);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.VisitaContacto));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from its field source, so the stored procedure must declare a parameter for
					// every custom field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The stored key becomes the original key, so a later Update matches this row.
			entity.OriginalIdVisitaContacto = entity.IdVisitaContacto;
			entity.AcceptChanges();	
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any non-zero affected-row count reports true.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Update an existing row in the datasource with original values.
		/// The object is passed as a parameter to the stored procedure based on the <see cref="Obvobex.Altrix.Model.VisitaContacto"/> class properties.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.VisitaContacto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VisitaContacto_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
						
			 
			database.AddInParameter(commandWrapper, "@IdVisitaContacto", DbType.Int32, entity.IdVisitaContacto);
			// The original key selects the row to change, and the current key holds its new value,
			// so the primary key itself can be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdVisitaContacto", DbType.Int32, entity.OriginalIdVisitaContacto);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa == null ? System.DBNull.Value : (object)entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto == null ? System.DBNull.Value : (object)entity.IdContacto);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@FechaEntrada", DbType.DateTime, entity.FechaEntrada);
			database.AddInParameter(commandWrapper, "@FechaSalida", DbType.DateTime, entity.FechaSalida == null ? System.DBNull.Value : (object)entity.FechaSalida);
			database.AddInParameter(commandWrapper, "@MotivoVisita", DbType.String, entity.MotivoVisita);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@Recurso", DbType.String, entity.Recurso);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.VisitaContacto));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the update the current key becomes the original key for the next Update.
			entity.OriginalIdVisitaContacto = entity.IdVisitaContacto;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
	
		#endregion

		#region Custom Methods

		/// <summary>
		/// Save a <see cref="Obvobex.Altrix.Model.VisitaContacto"/> to database, together with its parent objects
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object., the transactionManager context</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.VisitaContacto"/> to save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> deepSaveType is the save type of DeepSave method</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList"><see cref="DeepSession"/> is the column and type info of table or view.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.VisitaContacto entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}
			
			
			#region FKVisitaContacto_Contactos
			// Parents are saved before this entity, and each parent's key is copied into the
			// matching foreign key, so the row written below refers to the parents as saved.
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) 
				&& entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			#endregion 
			
			#region FK_VisitaContacto_Departamentos			
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			#endregion 
			
			#region FK_VisitaContacto_Empleados			
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region FKVisitaContacto_Empresas
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			// Call the new Delegates
			Dictionary<string, KeyValuePair<Delegate, object>> tmpDelegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in tmpDelegates.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved only after the delegates have run, while a live entity is
			// saved before them. This keeps the delete last in the sequence.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Empty collection
			tmpDelegates = null;
			
			return true;
		}

		#endregion
	} // End Class
} // end namespace
