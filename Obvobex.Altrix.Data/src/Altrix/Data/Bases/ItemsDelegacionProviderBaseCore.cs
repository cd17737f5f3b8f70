#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases		
{
	///<summary>
	/// This class is the base class for any <see cref="ItemsDelegacionProviderBase"/> implementation.
	/// </summary>
	public class ItemsDelegacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ItemsDelegacion, Obvobex.Altrix.Model.ItemsDelegacionKey>
	{	
		#region Constructors

		private string _connectionString;

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemsDelegacionProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the data source.</param>
		public ItemsDelegacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string used to reach the data source.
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

		#region Get Methods

		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList&lt;ItemsDelegacion&gt; class.</returns>
		public override Obvobex.Altrix.Model.TList<ItemsDelegacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ItemsDelegacion_Get_List");

			IDataReader dataReader = null;

			TList<ItemsDelegacion> entityList = new TList<ItemsDelegacion>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));

				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}

		#endregion

		#region Find Functions

		/// <summary>
		/// Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a TList&lt;ItemsDelegacion&gt; class.</returns>
		public override Obvobex.Altrix.Model.TList<ItemsDelegacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty filter, so the search runs with no
			// conditions.
			SqlFilterParameterCollection filter = null;

			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ItemsDelegacion_Find_Dynamic", typeof(ItemsDelegacionColumn), filter, orderBy);

			SqlFilterParameter param;

			TList<ItemsDelegacion> rows = new TList<ItemsDelegacion>();

			// Each filter entry is added as an input parameter in collection order, with the name
			// and type it carries.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ItemsDelegacionKey key)
		{
			return Delete(transactionManager, key.IdSysItemDelegacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysItemDelegacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysItemDelegacion)
		{
			return Delete(null, _idSysItemDelegacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idSysItemDelegacion">. Primary Key.</param>
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysItemDelegacion)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ItemsDelegacion_Delete" );

			// The row to delete is chosen by primary key alone.
			database.AddInParameter(commandWrapper, "@IdSysItemDelegacion", DbType.Int64, _idSysItemDelegacion);			
			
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

			// Zero affected rows means no row had that key, and false is returned.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts the new rows of the collection in one bulk copy operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> objects to insert.</param>
		/// <remarks>Only entities in the Added state are written to the database.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<ItemsDelegacion> entities)
		{
			// Only entities in the Added state are copied. The column list and mappings below must
			// match the ItemsDelegacion table, and each mapping uses the same name on both sides.
			SqlBulkCopy bulkCopy = null;

			// When an open transaction is supplied, the bulk copy joins its connection and
			// transaction so the rows commit or roll back with the rest of the work. Otherwise it
			// opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ItemsDelegacion";

			DataTable dataTable = new DataTable();
			// IdSysItemDelegacion is copied from the entity as it stands, so each Added entity
			// must already hold the key value wanted in the table.
			DataColumn col0 = dataTable.Columns.Add("IdSysItemDelegacion", typeof(System.Int64));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdSysDelegacion", typeof(System.Int32));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
			col2.AllowDBNull = false;
			DataColumn col3 = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			col3.AllowDBNull = false;
			DataColumn col4 = dataTable.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("Porcentaje", typeof(System.Decimal));
			col5.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdSysItemDelegacion", "IdSysItemDelegacion");
			bulkCopy.ColumnMappings.Add("IdSysDelegacion", "IdSysDelegacion");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			bulkCopy.ColumnMappings.Add("Porcentaje", "Porcentaje");

			foreach (Obvobex.Altrix.Model.ItemsDelegacion entity in entities)
			{
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();

				row["IdSysItemDelegacion"] = entity.IdSysItemDelegacion;
				row["IdSysDelegacion"] = entity.IdSysDelegacion;
				row["IdTabla"] = entity.IdTabla;
				row["IdDocumento"] = entity.IdDocumento;
				// Nullable values with no value are written as DBNull, matching the two columns
				// that allow nulls.
				row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value;
				row["Porcentaje"] = entity.Porcentaje.HasValue ? (object) entity.Porcentaje : System.DBNull.Value;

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

			// A second pass marks the Added entities as unchanged only after WriteToServer
			// returns. If the copy throws, they stay Added and can be retried.
			foreach (Obvobex.Altrix.Model.ItemsDelegacion entity in entities)
			{
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;

				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.ItemsDelegacion object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ItemsDelegacion object to insert.</param>
		/// <remarks>
		/// After inserting into the datasource, the Obvobex.Altrix.Model.ItemsDelegacion object will be updated
		/// to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ItemsDelegacion entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ItemsDelegacion_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity) entity));

			// The key comes back from the procedure through this output parameter. Its size is 8
			// bytes, the width of an Int64.
			database.AddOutParameter(commandWrapper, "@IdSysItemDelegacion", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, entity.IdSysDelegacion);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Porcentaje", DbType.Decimal, (entity.Porcentaje.HasValue ? (object) entity.Porcentaje : System.DBNull.Value));

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ItemsDelegacion));

			if (customFields != null)
			{
				// Each custom field becomes a parameter named "@" plus the field name. The stored
				// procedure must declare a parameter with that name, and CustomFields must hold a
				// value for every field listed.
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

			// The output value can only be read after the command has run. The cast to Int64
			// expects the procedure to always set it.
			object _idSysItemDelegacion = database.GetParameterValue(commandWrapper, "@IdSysItemDelegacion");
			entity.IdSysItemDelegacion = (System.Int64)_idSysItemDelegacion;

			// AcceptChanges runs after the key is stored, so the entity is left unchanged and
			// holding its new key.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity) entity));

			// Any nonzero affected-row count gives true; zero gives false.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ItemsDelegacion object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ItemsDelegacion entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ItemsDelegacion_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));

			// Unlike Insert, the key is sent as an input parameter to pick the row to change.
			database.AddInParameter(commandWrapper, "@IdSysItemDelegacion", DbType.Int64, entity.IdSysItemDelegacion);
			database.AddInParameter(commandWrapper, "@IdSysDelegacion", DbType.Int32, entity.IdSysDelegacion);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Porcentaje", DbType.Decimal, (entity.Porcentaje.HasValue ? (object) entity.Porcentaje : System.DBNull.Value));

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ItemsDelegacion));

			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));

			// The entity is marked unchanged even when no row was affected; check the return value
			// to tell the two cases apart.
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}

		#endregion

		#region Get By Foreign Key Functions
		
		/// <summary>
		///  Gets rows from the datasource based on the FK_ItemsDelegacion_CentrosProductivos foreign key constraint.
		/// </summary>
		/// <returns>Returns a TList&lt;ItemsDelegacion&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<ItemsDelegacion> GetByIdSysCentroProductivo(System.Int32? _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the FK_ItemsDelegacion_CentrosProductivos foreign key constraint.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList&lt;ItemsDelegacion&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<ItemsDelegacion> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Int32? _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ItemsDelegacion_GetByIdSysCentroProductivo");

			TList<ItemsDelegacion> entityList = new TList<ItemsDelegacion>();

			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", entityList));
			
			IDataReader dataReader = null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", entityList));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the FK_ItemsDelegacion_Tabla foreign key constraint.
		/// </summary>
		/// <returns>Returns a TList&lt;ItemsDelegacion&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<ItemsDelegacion> GetByIdTabla(System.Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the FK_ItemsDelegacion_Tabla foreign key constraint.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList&lt;ItemsDelegacion&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<ItemsDelegacion> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ItemsDelegacion_GetByIdTabla");

			TList<ItemsDelegacion> entityList = new TList<ItemsDelegacion>();

			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
			
			IDataReader dataReader = null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion


		#region Custom Methods
		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">B,U Fill Entity.IdSysItemDelegacion is Primary Key</param>
		/// <returns>Returns an instance of the ItemsDelegacion entity.</returns>
		public override Obvobex.Altrix.Model.ItemsDelegacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ItemsDelegacionKey key)
		{
			return GetByIdSysItemDelegacion(transactionManager, key.IdSysItemDelegacion );
		}
		
		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the ItemsDelegacion entity, or null if none is found.</returns>
		/// <exception cref="System.Data.DataException">Thrown if there is more than one row in the resulting query.</exception>
		public Obvobex.Altrix.Model.ItemsDelegacion GetByIdSysItemDelegacion(TransactionManager transactionManager, System.Int64 _idSysItemDelegacion)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ItemsDelegacion_GetByIdSysItemDelegacion");

			TList<ItemsDelegacion> entityList = new TList<ItemsDelegacion>();

			database.AddInParameter(commandWrapper, "@IdSysItemDelegacion", DbType.Int64, _idSysItemDelegacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysItemDelegacion", entityList));
			
			IDataReader dataReader = null;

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysItemDelegacion", entityList));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			
			// Exactly one row returns that entity, no rows return null, and more than one row
			// throws a DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}

			throw new DataException("Cannot find the unique instance of the class.");
		}

		
		/// <returns>Returns a TList&lt;ItemsDelegacion&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<ItemsDelegacion> GetByIdTablaIdDocumento(System.Int32? idTabla, System.String idDocumento)
		{
			return GetByIdTablaIdDocumento(null, idTabla, idDocumento);
		}
		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a TList&lt;ItemsDelegacion&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<ItemsDelegacion> GetByIdTablaIdDocumento(TransactionManager transactionManager, System.Int32? idTabla, System.String idDocumento)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);

			// This procedure is named directly on the database instead of through
			// StoredProcedureProvider. The name carries a leading underscore and must exist with
			// exactly that name.
			DbCommand commandWrapper = database.GetStoredProcCommand("_ItemsDelegacion_GetByIdTablaIdDocumento");

			// A null idTabla or idDocumento is passed on as given; how it is matched is up to the
			// procedure.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, idTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, idDocumento);

			TList<ItemsDelegacion> entityList = new TList<ItemsDelegacion>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTablaIdDocumento", entityList));
			
			IDataReader dataReader = null;
			
			if (transactionManager != null)
			{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				dataReader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(dataReader, entityList);
			}
			finally
			{
				if (dataReader  != null)
				{
					dataReader.Close();
				}
			}

			// Here the completion event is raised after the reader has been closed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTablaIdDocumento", entityList));
			
			return entityList;
		}
		
		#endregion
		
		#region Helper Functions
				
		/// <summary>
		/// Fill a TList&lt;ItemsDelegacion&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList&lt;ItemsDelegacion&gt;"/> object.</param>
		/// <returns>A <see cref="TList&lt;ItemsDelegacion&gt;"/> object.</returns>
		public static Obvobex.Altrix.Model.TList<ItemsDelegacion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ItemsDelegacion> rows)
		{
			// create a collection of LineaTabla
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ItemsDelegacion));
		
			// List change notifications are switched off while the rows are added, so listeners
			// see the filled list once rather than one event per row. They are switched back on
			// once the reader is exhausted.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.ItemsDelegacion c = new Obvobex.Altrix.Model.ItemsDelegacion();
				// Entity events stay suppressed while the properties are assigned, so loading a
				// row is not reported as an edit.
				c.SuppressEntityEvents = true;
				c.IdSysItemDelegacion = (System.Int64)reader[0];
				c.IdSysDelegacion = (System.Int32)reader[1];
				c.IdTabla = (System.Int32)reader[2];
				c.IdDocumento = (System.String)reader[3];
				c.IdSysCentroProductivo = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
				c.Porcentaje = (reader.IsDBNull(5)) ? null : (System.Decimal?)reader[5];
				
				if (customFields != null)
				{
					// Custom fields are looked up by column name, not position. Every field named
					// in the custom field list must therefore come back as a column in the result
					// set, or GetOrdinal throws.
					foreach (LineaTabla c2 in customFields)
						c.CustomFields[c2.Campo] = reader.GetValue(reader.GetOrdinal(c2.Campo));
				}
				
				// AcceptChanges marks the freshly read entity as unchanged. A later Save then does
				// not write it back unless the caller edits it.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;

			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ItemsDelegacion entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read())
				return;

			entity.IdSysItemDelegacion = (System.Int64)reader[0];
			entity.IdSysDelegacion = (System.Int32)reader[1];
			entity.IdTabla = (System.Int32)reader[2];
			entity.IdDocumento = (System.String)reader[3];
			entity.IdSysCentroProductivo = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
			entity.Porcentaje = (reader.IsDBNull(5)) ? null : (System.Decimal?)reader[5];
			
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>
		/// This overload assumes the <see cref="DataSet"/> is a typed dataset.
		/// </remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ItemsDelegacion entity)
		{
			// Only the first row of the first table is used, so the data set must hold at least
			// one row.
			DataRow row = dataSet.Tables[0].Rows[0];

			entity.IdSysItemDelegacion = (System.Int64)row["IdSysItemDelegacion"];
			entity.IdSysDelegacion = (System.Int32)row["IdSysDelegacion"];
			entity.IdTabla = (System.Int32)row["IdTabla"];
			entity.IdDocumento = (System.String)row["IdDocumento"];
			// Convert.IsDBNull maps a database null to a null value on the nullable property.
			entity.IdSysCentroProductivo = Convert.IsDBNull(row["IdSysCentroProductivo"]) ? null : (System.Int32?)row["IdSysCentroProductivo"];
			entity.Porcentaje = Convert.IsDBNull(row["Porcentaje"]) ? null : (System.Decimal?)row["Porcentaje"];
			entity.AcceptChanges();
		}
		
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the object to the Nth level.
		/// if an child property equals null then that property is also loaded.
		/// the current object is filled with property values loaded from the database,
		/// by walking a tree of related entities and loading the tree from the bottom up.
		/// <para>
		/// Deep hierarchal saves work best with a entity tree that has only one path. 
		/// Entity graphs that have more than one path are not supported in this method.  
		/// Classes with self references properties are also not supported.
		/// </para>
		/// <para>
		/// Deep loading with <c>DeepLoadType.IncludeChildren</c> walks the child Property Tree 
		/// and loads all the properties of type <c>TList&lt;ItemsDelegacion&gt;</c> from the bottom up.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instance.</param>
		/// <param name="deep">Gets all the levels of related entities in the tree.
		///		if true : deep load the current <see cref="IEntity"/> object.
		///		if false : shallow load the current <see cref="IEntity"/> object.
		/// </param>
		/// <param name="deepLoadType">
		/// <para><see cref="DeepLoadType.IncludeChildren"/> : Loads all the child property types N levels Deep.</para>
		/// <para><see cref="DeepLoadType.ExcludeChildren"/> : Loads all but the specified child property types N levels Deep.</para>
		/// </param>
		/// <param name="childTypes">IEntity Types that is to be Included or Excluded from the Load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="Obvobex.Altrix.Model.TList&lt;ItemsDelegacion&gt;"/>
		/// <seealso cref="Obvobex.Altrix.Model.ItemsDelegacion"/>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="IEntity"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ItemsDelegacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
				return;
			
			#region CentrosProductivos _IdSysCentroProductivoSource
			// The related centre is only loaded when CanDeepLoad allows it and the property is
			// still empty, so a value already present is never replaced.
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) 
				&& entity.IdSysCentroProductivoSource == null)
			{
				// A null IdSysCentroProductivo is sent as 0 for the lookup. The related property
				// is filled with whatever that lookup returns.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, (entity.IdSysCentroProductivo == null) ? (int) 0 : (System.Int32)entity.IdSysCentroProductivo);
				
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					// SkipChildren is set around the nested load so the related record is loaded
					// without its child collections. It is reset straight after.
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tabla _IdTablaSource
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				// The table record is fetched using the entity's current IdTabla.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
				
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// The dictionary is created empty here, so this loop runs no delegates.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			deepHandles = null;		
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ItemsDelegacion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in the object to the Nth level.
		/// if an child property equals null then that property is not saved to the database.
		/// the current object is filled with property values loaded from the database,
		/// by walking a tree of related entities and loading the tree from the bottom up.
		/// <para>
		/// All changes are made in a transaction. If any child entity fails to Save, all changes are rolled back.
		/// </para>
		/// <para>
		/// DeepSave methods support entity graphs that have more than one path and Self References. 
		/// </para>
		/// <para>
		/// Deep Saving with <c>DeepSaveType.IncludeChildren</c> walks the Property Tree 
		/// and Saves all dirty Properties of type <c>TList&lt;ItemsDelegacion&gt;</c> from the bottom up.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ItemsDelegacion"/> instance.</param>
		/// <param name="deepSaveType">
		/// <para><see cref="DeepSaveType.IncludeChildren"/> : Saves all the child property types N levels Deep.</para>		
		/// <para><see cref="DeepSaveType.ExcludeChildren"/> : Saves all but the specified child property types N levels Deep.</para>
		/// </param>
		/// <param name="childTypes">IEntity Types that is to be Included or Excluded from the Save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="Obvobex.Altrix.Model.TList&lt;ItemsDelegacion&gt;"/>
		/// <seealso cref="Obvobex.Altrix.Model.ItemsDelegacion"/>
		/// <seealso cref="DeepSaveType"/>
		/// <seealso cref="IEntity"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ItemsDelegacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op and returns false.
			if (entity == null)
				return false;
			
			#region CentrosProductivos
			// The related centre is saved first so any key it gets from the database can be copied
			// into this entity's foreign key before the entity itself is saved.
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) 
				&& entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				// Copying the saved parent's key keeps IdSysCentroProductivo matched to the record
				// now held in IdSysCentroProductivoSource.
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			#endregion 
			
			#region Tabla
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				// The same applies to the table: IdTabla follows the saved IdTablaSource.
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
		
			// A live entity is saved after its parents, so their keys are already in place.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
				
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Save the entity for those that cannot be saved earlier.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			deepHandles = null;

			return true;
		}
		#endregion
	} // end class

} // end namespace
