#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="LineaHistoricoEmpleadoContratoProviderBaseCore"/> implementation. It exposes predefined Find methods.
	///</summary>
	public class LineaHistoricoEmpleadoContratoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContratoKey>
	{		
		private string _connectionString;

		/// <summary>
		/// Creates a new provider that works on the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public LineaHistoricoEmpleadoContratoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string to the database.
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
	
		#region Delete Methods

		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaHistoricoEmpleadoContrato_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				} else {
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
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContratoKey key)
		{
			// Only IdHistoricoEmpleado identifies a row; the other members of the key are not
			// used.
			return Delete(transactionManager, key.IdHistoricoEmpleado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idHistoricoEmpleado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idHistoricoEmpleado)
		{
			return Delete(null, _idHistoricoEmpleado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idHistoricoEmpleado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idHistoricoEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaHistoricoEmpleadoContrato_Delete");

			database.AddInParameter(commandWrapper, "@IdHistoricoEmpleado", DbType.Int64, _idHistoricoEmpleado);
				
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

			// Zero affected rows means no record had this key, and false is returned. Any other
			// count converts to true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get By Index Functions
		
		public override Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContratoKey key)
		{
			// Lookup by key goes through the primary key query, so it returns null when the row
			// does not exist.
			return GetByIdHistoricoEmpleado(transactionManager, key.IdHistoricoEmpleado );
		}
				
		/// <summary>
		/// 	Gets the rows from the DataSource that belong to an employee.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado">The employee identifier.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> GetByIdEmpleado(TransactionManager transactionManager, string _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaHistoricoEmpleadoContrato_GetByIdEmpleado");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato>();

			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, _idEmpleado);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", entityList));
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idHistoricoEmpleado">. Primary Key.</param>
		/// <returns>An object <see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> class.</returns>
		public Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato GetByIdHistoricoEmpleado(TransactionManager transactionManager, long _idHistoricoEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaHistoricoEmpleadoContrato_GetByIdHistoricoEmpleado");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato>();

			database.AddInParameter(commandWrapper, "@IdHistoricoEmpleado", System.Data.DbType.Int64, _idHistoricoEmpleado);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdHistoricoEmpleado", entityList));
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdHistoricoEmpleado", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			// The key is expected to be unique: exactly one row returns the entity, no rows return
			// null, and more than one row throws DataException.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class."); // throws DataException
		}
		
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;LineaHistoricoEmpleadoContrato&gt; From a DataReader
		/// </summary>
		/// <param name="rows">TList&lt;LineaHistoricoEmpleadoContrato&gt;</param>
		/// <param name="reader">Datareader to fill from</param>
		/// <returns>TList&lt;LineaHistoricoEmpleadoContrato&gt;</returns>
		public static TList<LineaHistoricoEmpleadoContrato> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> rows)
		{
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato));
			// List change events are switched off for the whole read loop and switched on again
			// only after the last row, so that listeners see one completed list rather than one
			// event per row. If the reader throws part way through, they remain off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato c = new Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato();
				// Entity events stay suppressed while the fields are assigned, so that building
				// the object from the reader does not raise change notifications; they are turned
				// back on only after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the stored procedure must return them in this
				// exact order: IdEmpleado, FechaAlta, FechaBaja, MotivoContratacion,
				// IdHistoricoEmpleado, TipoContrato, TipoJornada, HorasSemanales,
				// FechaFinContrato, Observaciones. Non-nullable columns are cast directly and
				// throw InvalidCastException on a DBNull.
				c.IdEmpleado = (System.String)reader[0];
				c.FechaAlta = (System.DateTime)reader[1];
				c.FechaBaja = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[2];
				c.MotivoContratacion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.IdHistoricoEmpleado = (System.Int64)reader[4];
				// Records the key as loaded so that a later Update can locate the row by
				// OriginalIdHistoricoEmpleado even if IdHistoricoEmpleado has been changed in
				// memory.
				c.OriginalIdHistoricoEmpleado = c.IdHistoricoEmpleado;
				c.TipoContrato = (reader.IsDBNull(5)) ? null : (System.Int32?)reader[5];
				c.TipoJornada = (System.Int32)reader[6];
				c.HorasSemanales = (reader.IsDBNull(7)) ? null : (System.Int32?)reader[7];
				c.FechaFinContrato = (reader.IsDBNull(8)) ? null : (System.DateTime?)reader[8];
				c.Observaciones = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Each custom field is read by column name rather than position, so the
						// result set must carry a column named exactly as field.Campo; GetOrdinal
						// throws IndexOutOfRangeException when it is absent.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged, so the assignments above are not
				// reported as pending edits and a following Save does not write them back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaHistoricoEmpleadoContrato"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load data from.</param>
		/// <param name="entity">The entity to load data to.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato entity)
		{
			// An empty reader leaves the entity untouched and returns without error.
			if (!reader.Read()) return;
			
			entity.IdEmpleado = (System.String)reader[0];
			entity.FechaAlta = (System.DateTime)reader[1];
			entity.FechaBaja = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[2];
			entity.MotivoContratacion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.IdHistoricoEmpleado = (System.Int64)reader[4];
			// The original key is read by column name here, while the current key is read by
			// position 4, so both the name and the position must refer to the same column.
			entity.OriginalIdHistoricoEmpleado = (System.Int64)reader["IdHistoricoEmpleado"];
			entity.TipoContrato = (reader.IsDBNull(5)) ? null : (System.Int32?)reader[5];
			entity.TipoJornada = (System.Int32)reader[6];
			entity.HorasSemanales = (reader.IsDBNull(7)) ? null : (System.Int32?)reader[7];
			entity.FechaFinContrato = (reader.IsDBNull(8)) ? null : (System.DateTime?)reader[8];
			entity.Observaciones = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaHistoricoEmpleadoContrato"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load data from.</param>
		/// <param name="entity">The entity to load data to.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEmpleado = (System.String)dataRow["IdEmpleado"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.FechaBaja = (Convert.IsDBNull(dataRow["FechaBaja"])) ? null : (System.DateTime?)dataRow["FechaBaja"];
			entity.MotivoContratacion = (Convert.IsDBNull(dataRow["MotivoContratacion"]))?null:(System.String)dataRow["MotivoContratacion"];
			entity.IdHistoricoEmpleado = (System.Int64)dataRow["IdHistoricoEmpleado"];
			entity.OriginalIdHistoricoEmpleado = (System.Int64)dataRow["IdHistoricoEmpleado"];
			entity.TipoContrato = (Convert.IsDBNull(dataRow["TipoContrato"])) ? null : (System.Int32?)dataRow["TipoContrato"];
			entity.TipoJornada = (System.Int32)dataRow["TipoJornada"];
			entity.HorasSemanales = (Convert.IsDBNull(dataRow["HorasSemanales"])) ? null : (System.Int32?)dataRow["HorasSemanales"];
			entity.FechaFinContrato = (Convert.IsDBNull(dataRow["FechaFinContrato"])) ? null : (System.DateTime?)dataRow["FechaFinContrato"];
			entity.Observaciones = (Convert.IsDBNull(dataRow["Observaciones"]))?null:(System.String)dataRow["Observaciones"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object based on the supplied <paramref name="deepLoadType"/>.
		/// This will internally invoke the DeepLoad method of the corresponding data provider..
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> object to load.</param>
		/// <param name="deep">When true, the loaded related employee is deep loaded as well.</param>
		/// <param name="deepLoadType">
		/// 	<para><see cref="DeepLoadType"/> Enumeration to Include/Exclude object(s) from deep loading.</para>
		/// </param>
		/// <param name="childTypes">
		/// 	<para>Array of Types that are child types of the current <see cref="Obvobex.Altrix.Model.IEntity"/> object that needs to be walked.</para>
		/// </param>
		/// <param name="innerList"><see cref="DeepSession"/>state object used for inner recursive load</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region LineaHistoricoEmpleadoContratoBase.IdEmpleadoSource	- ManyToOne
			// The related employee is fetched only when the session allows this path and it is not
			// already set, so an employee assigned earlier is never overwritten or fetched twice.
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
                //Used by eager loading only
                if (deep && entity.IdEmpleadoSource != null)
                {
                    // SkipChildren is set for the nested load and then reset, so the employee's
                    // own child collections are not walked from here. If the nested DeepLoad
                    // throws, the flag stays set on the shared session.
                    innerList.SkipChildren = true;					
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
				}
			}
			#endregion LineaHistoricoEmpleadoContratoBase.IdEmpleadoSource
		}

		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>. 
		/// </summary>
		/// <remarks>
		/// <para>Use this method to DeepSave the <see cref="Obvobex.Altrix.Model.IEntity">IEntity</see> object based on the supplied <paramref name="deepSaveType"/></para>
		/// </remarks>
		/// 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato object to Save.</param>
		/// <param name="deepSaveType">
		/// 	<para><see cref="DeepSaveType"/> Enumeration to Include/Exclude object(s) from deep saving.</para>
		/// </param>
		/// <param name="childTypes">
		/// 	<para>Array of Types that are child types of the current <see cref="Obvobex.Altrix.Model.IEntity"/> object that needs to be walked.</para>
		/// </param>
		/// <param name="innerList"><see cref="DeepSession"/>state object used for inner recursive save</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			
			#region LineaHistoricoEmpleadoContratoBase.IdEmpleadoSource
			// The employee is saved before this record, and its IdEmpleado is copied back
			// afterwards, so the record is written with the key the employee actually holds once
			// its own save has completed.
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion LineaHistoricoEmpleadoContratoBase.IdEmpleadoSource
	
	
			// Top Level Save	
			if (!entity.IsDeleted)
			{
				// Records that are not deleted are saved after their employee, so the employee row
				// exists by the time this record refers to it.
				Save(transactionManager, entity);
			}
	
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
			{
				// Deleted records reach Save here as well; the provider's Save decides from the
				// entity state whether this becomes a delete.
				Save(transactionManager, entity);
			}
			
			return true;
		}
		#endregion
		
		#region GetByUnnamed2 Methods
		
		#region GetByUnnamed2 : Find Methods		
		/// <summary>
		/// Gets Rows from the DataSource via its non-primary key elements (if any).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An <see cref="Obvobex.Altrix.Data.IFilterParameterCollection">FilterParameterCollection</see> object.</param>
		/// <param name="orderBy">The string defining the sort order.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParameters = null;
			
			// A null filter is treated as an empty collection, so Find with no parameters returns
			// every row in the order given by orderBy.
			if (parameters == null)
			{
				sqlParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// User Added Parameters
				sqlParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaHistoricoEmpleadoContrato_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaHistoricoEmpleadoContratoColumn), sqlParameters, orderBy);
			
			// Add WHERE clause and Parameters
			for (int i = 0; i < sqlParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlParameters[i];
				// Each filter value is passed as a typed parameter under its own name, matching
				// the placeholders that GetCommandWrapper places in the dynamic command.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato>();
			IDataReader reader = null;
			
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
	
		#endregion
		
		
		#region BulkInsert
		
		/// <summary>
		/// Inserts a collection of <see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> objects in a single database operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List&lt;LineaHistoricoEmpleadoContrato&gt;</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When an open transaction is supplied, the bulk copy runs on that transaction's
			// connection, so the rows commit or roll back together with the rest of the work.
			// Otherwise it opens its own connection from the connection string and commits on its
			// own.
			if ((transactionManager != null) && (transactionManager.IsOpen))
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Set the timeout to a sensible value.
			bulkCopy.BulkCopyTimeout = 360;
			// CheckConstraints makes the server enforce check and foreign key constraints during
			// the copy instead of skipping them.
			bulkCopy.DestinationTableName = "LineaHistoricoEmpleadoContrato";
			
			// Column names come from the LineaHistoricoEmpleadoContratoColumn names, and each
			// mapping pairs a source column with a destination column of the same name, so those
			// names must match the table's columns.
			DataTable table = new DataTable();
			DataColumn pkIdEmpleado = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.IdEmpleado.ToString(), typeof(System.String));
			pkIdEmpleado.AllowDBNull = false;
			DataColumn pkFechaAlta = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.FechaAlta.ToString(), typeof(System.DateTime));
			pkFechaAlta.AllowDBNull = false;
			DataColumn pkFechaBaja = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.FechaBaja.ToString(), typeof(System.DateTime));
			pkFechaBaja.AllowDBNull = true;
			DataColumn pkMotivoContratacion = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.MotivoContratacion.ToString(), typeof(System.String));
			pkMotivoContratacion.AllowDBNull = true;
			DataColumn PkIdHistoricoEmpleado = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.IdHistoricoEmpleado.ToString(), typeof(System.Int64));
			PkIdHistoricoEmpleado.AllowDBNull = false;
			DataColumn pkTipoContrato = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.TipoContrato.ToString(), typeof(System.Int32));
			pkTipoContrato.AllowDBNull = true;
			DataColumn pkTipoJornada = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.TipoJornada.ToString(), typeof(System.Int32));
			pkTipoJornada.AllowDBNull = false;
			DataColumn pkHorasSemanales = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.HorasSemanales.ToString(), typeof(System.Int32));
			pkHorasSemanales.AllowDBNull = true;
			DataColumn pkFechaFinContrato = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.FechaFinContrato.ToString(), typeof(System.DateTime));
			pkFechaFinContrato.AllowDBNull = true;
			DataColumn pkObservaciones = table.Columns.Add(LineaHistoricoEmpleadoContratoColumn.Observaciones.ToString(), typeof(System.String));
			pkObservaciones.AllowDBNull = true;
			
			
			// Add first column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.IdEmpleado.ToString(), LineaHistoricoEmpleadoContratoColumn.IdEmpleado.ToString());
			
			// Add second column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.FechaAlta.ToString(), LineaHistoricoEmpleadoContratoColumn.FechaAlta.ToString());
			
			// Add third column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.FechaBaja.ToString(), LineaHistoricoEmpleadoContratoColumn.FechaBaja.ToString());
			
			// Add fourth column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.MotivoContratacion.ToString(), LineaHistoricoEmpleadoContratoColumn.MotivoContratacion.ToString());
			
			// Add fifth column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.IdHistoricoEmpleado.ToString(), LineaHistoricoEmpleadoContratoColumn.IdHistoricoEmpleado.ToString());
			
			// Add sixth column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.TipoContrato.ToString(), LineaHistoricoEmpleadoContratoColumn.TipoContrato.ToString());
			
			// Add seventh column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.TipoJornada.ToString(), LineaHistoricoEmpleadoContratoColumn.TipoJornada.ToString());
			
			// Add eighth column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.HorasSemanales.ToString(), LineaHistoricoEmpleadoContratoColumn.HorasSemanales.ToString());
			
			// Add ninth column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.FechaFinContrato.ToString(), LineaHistoricoEmpleadoContratoColumn.FechaFinContrato.ToString());
			
			// Add tenth column.
			bulkCopy.ColumnMappings.Add(LineaHistoricoEmpleadoContratoColumn.Observaciones.ToString(), LineaHistoricoEmpleadoContratoColumn.Observaciones.ToString());
			foreach (Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted and unchanged
				// entities are ignored by this method.
				if (entity.EntityState == EntityState.Added)
				{
    			
					System.Data.DataRow row = table.NewRow();
					
					row[LineaHistoricoEmpleadoContratoColumn.IdEmpleado.ToString()] = entity.IdEmpleado;
					row[LineaHistoricoEmpleadoContratoColumn.FechaAlta.ToString()] = entity.FechaAlta;
					// Nullable values are converted to DBNull explicitly, because a DataRow does
					// not accept a null reference as a missing value.
					row[LineaHistoricoEmpleadoContratoColumn.FechaBaja.ToString()] = entity.FechaBaja != null ? (object)entity.FechaBaja : System.DBNull.Value;
					row[LineaHistoricoEmpleadoContratoColumn.MotivoContratacion.ToString()] = entity.MotivoContratacion;
					row[LineaHistoricoEmpleadoContratoColumn.IdHistoricoEmpleado.ToString()] = entity.IdHistoricoEmpleado;
					row[LineaHistoricoEmpleadoContratoColumn.TipoContrato.ToString()] = entity.TipoContrato != null ? (object)entity.TipoContrato : System.DBNull.Value;
					row[LineaHistoricoEmpleadoContratoColumn.TipoJornada.ToString()] = entity.TipoJornada;
					row[LineaHistoricoEmpleadoContratoColumn.HorasSemanales.ToString()] = entity.HorasSemanales != null ? (object)entity.HorasSemanales : System.DBNull.Value;
					row[LineaHistoricoEmpleadoContratoColumn.FechaFinContrato.ToString()] = entity.FechaFinContrato != null ? (object)entity.FechaFinContrato : System.DBNull.Value;
					row[LineaHistoricoEmpleadoContratoColumn.Observaciones.ToString()] = entity.Observaciones;
					table.Rows.Add(row);
				}
			}
			
			// All new rows go to the server in a single WriteToServer call. If it throws, the loop
			// below does not run, and the entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// once we are done we going to AcceptChanges();
			foreach (Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato entity in entities)
			{
				// The state check repeats the filter used to build the table, so exactly the
				// entities that were copied are marked unchanged.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdHistoricoEmpleado = entity.IdHistoricoEmpleado;
					entity.AcceptChanges();
				}
			}
			
			
		} // End BulkInsert.
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> object.</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaHistoricoEmpleadoContrato_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Parameter names must match the parameters of LineaHistoricoEmpleadoContrato_Insert.
			// Nullable value types are sent as DBNull when empty.
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, (object)entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaAlta", System.Data.DbType.DateTime, (object)entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaBaja", System.Data.DbType.DateTime, entity.FechaBaja == null ? System.DBNull.Value : (object)entity.FechaBaja);
			database.AddInParameter(commandWrapper, "@MotivoContratacion", System.Data.DbType.String, (object)entity.MotivoContratacion);
			database.AddInParameter(commandWrapper, "@IdHistoricoEmpleado", System.Data.DbType.Int64, (object)entity.IdHistoricoEmpleado);
			database.AddInParameter(commandWrapper, "@TipoContrato", System.Data.DbType.Int32, entity.TipoContrato == null ? System.DBNull.Value : (object)entity.TipoContrato);
			database.AddInParameter(commandWrapper, "@TipoJornada", System.Data.DbType.Int32, (object)entity.TipoJornada);
			database.AddInParameter(commandWrapper, "@HorasSemanales", System.Data.DbType.Int32, entity.HorasSemanales == null ? System.DBNull.Value : (object)entity.HorasSemanales);
			database.AddInParameter(commandWrapper, "@FechaFinContrato", System.Data.DbType.DateTime, entity.FechaFinContrato == null ? System.DBNull.Value : (object)entity.FechaFinContrato);
			database.AddInParameter(commandWrapper, "@Observaciones", System.Data.DbType.String, (object)entity.Observaciones);
			// Custom fields are passed as extra parameters named "@" plus the field name, with
			// their type taken from the field definition, so the procedure must declare a matching
			// parameter for every custom field.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato));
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
			
			// Reflect changes into Original Key properties
			entity.OriginalIdHistoricoEmpleado = entity.IdHistoricoEmpleado;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Returns true whenever at least one row was affected, and false when the procedure
			// reports zero.
			return System.Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the <see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato"/> object.</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaHistoricoEmpleadoContrato_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, (object)entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaAlta", System.Data.DbType.DateTime, (object)entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaBaja", System.Data.DbType.DateTime, entity.FechaBaja == null ? System.DBNull.Value : (object)entity.FechaBaja);
			database.AddInParameter(commandWrapper, "@MotivoContratacion", System.Data.DbType.String, (object)entity.MotivoContratacion);
			database.AddInParameter(commandWrapper, "@IdHistoricoEmpleado", System.Data.DbType.Int64, (object)entity.IdHistoricoEmpleado);
			// The row is located by the original key, while @IdHistoricoEmpleado carries the new
			// value, so a key change is applied as an update of that row.
			database.AddInParameter(commandWrapper, "@OriginalIdHistoricoEmpleado", System.Data.DbType.Int64, (object)entity.OriginalIdHistoricoEmpleado);
			database.AddInParameter(commandWrapper, "@TipoContrato", System.Data.DbType.Int32, entity.TipoContrato == null ? System.DBNull.Value : (object)entity.TipoContrato);
			database.AddInParameter(commandWrapper, "@TipoJornada", System.Data.DbType.Int32, (object)entity.TipoJornada);
			database.AddInParameter(commandWrapper, "@HorasSemanales", System.Data.DbType.Int32, entity.HorasSemanales == null ? System.DBNull.Value : (object)entity.HorasSemanales);
			database.AddInParameter(commandWrapper, "@FechaFinContrato", System.Data.DbType.DateTime, entity.FechaFinContrato == null ? System.DBNull.Value : (object)entity.FechaFinContrato);
			database.AddInParameter(commandWrapper, "@Observaciones", System.Data.DbType.String, (object)entity.Observaciones);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaHistoricoEmpleadoContrato));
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
		
			// Reflect changes into Original Key properties
			entity.OriginalIdHistoricoEmpleado = entity.IdHistoricoEmpleado;
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the OnDataRequested handlers, so those handlers still see
			// the entity with its pending changes.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		#endregion
	} // End DataProviderBase
} // End namespace
