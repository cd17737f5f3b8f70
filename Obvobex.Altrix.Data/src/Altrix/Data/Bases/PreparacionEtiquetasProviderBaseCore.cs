#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PreparacionEtiquetasProviderBase"/> implementation.
	///</summary>	
	public class PreparacionEtiquetasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PreparacionEtiquetas, Obvobex.Altrix.Model.PreparacionEtiquetasKey>
	{		
		#region Private Fields

		private string _connectionString;
		
		#endregion
		#region Constructors

		///<summary>
		/// Creates a new <see cref="PreparacionEtiquetasProviderBaseCore"/> instance.
		///</summary>
		public PreparacionEtiquetasProviderBaseCore(System.String connectionString)
		{
			_connectionString = connectionString;
		}		
		
		#endregion

		///<summary>
		/// Gets or sets the ConnectionString.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString;}
			set { _connectionString = value; }
		}
		
		#region Get By Index Functions
		
		/// <summary>
		///	Retrieves all rows from the 'PreparacionEtiquetas' table.
		/// </summary>
		/// <remarks>
		///		Select records from the 'PreparacionEtiquetas' table through the "PreparacionEtiquetas_Get_List" stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList{PreparacionEtiquetas}"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<PreparacionEtiquetas> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is made on every call from the current ConnectionString, so a
			// change through the setter takes effect on the next call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PreparacionEtiquetas_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<PreparacionEtiquetas> rows = new Obvobex.Altrix.Model.TList<PreparacionEtiquetas>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the command runs on that manager's connection and
				// transaction. Without one it runs on its own connection made from
				// ConnectionString.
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
				// The reader is closed in finally so its connection is released even when Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
			
		
		/// <summary>
		///	Deletes a row from the 'PreparacionEtiquetas' table.
		/// </summary>
		/// <remarks>
		/// Deletes a row from the 'PreparacionEtiquetas' table using the 'PreparacionEtiquetas_Delete' stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary key that specifies the row to delete.</param>
		/// <returns>Returns a Boolean value indicating the success of the deletion operation.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PreparacionEtiquetasKey key)
		{
			// The key is dereferenced directly, so a null key throws here before any database call
			// is made.
			return Delete(transactionManager, key.Matricula);
		}
		
		/// <summary>
		///	Deletes a row from the 'PreparacionEtiquetas' table.
		/// </summary>
		/// <remarks>
		/// Deletes a row from the 'PreparacionEtiquetas' table using the 'PreparacionEtiquetas_Delete' stored procedure.
		/// </remarks>
		/// <param name="_matricula">. Primary Key.</param>
		/// <returns>Returns a Boolean value indicating the success of the deletion operation.</returns>
		public bool Delete(System.String _matricula)
		{
			return Delete(null, _matricula);
		}
		
		/// <summary>
		///	Deletes a row from the 'PreparacionEtiquetas' table.
		/// </summary>
		/// <remarks>
		///     Deletes a row from the 'PreparacionEtiquetas' table using the 'PreparacionEtiquetas_Delete' stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_matricula">. Primary Key.</param>
		/// <returns>Returns a Boolean value indicating the success of the deletion operation.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _matricula)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PreparacionEtiquetas_Delete");
	
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, _matricula);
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
			
			// Zero rows affected means nothing matched the key, so false is returned. Any non-zero
			// count converts to true; for example, 1 gives true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///	Retrieves a row from the 'PreparacionEtiquetas' table that corresponds to the specified key.
		/// </summary>
		/// <remarks>
		/// Select records from the 'PreparacionEtiquetas' table through the 'PreparacionEtiquetas_GetByMatricula' stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns the row corresponding to the specified key, or a null reference if not found.</returns>
		public override Obvobex.Altrix.Model.PreparacionEtiquetas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PreparacionEtiquetasKey key)
		{
			// The lookup goes through GetByMatricula, so it follows the same rule of null for no
			// row and an exception for more than one row.
			return GetByMatricula(transactionManager, key.Matricula);
		}
		
		/// <summary>
		///	Retrieves a row from the 'PreparacionEtiquetas' table that corresponds to the specified key.
		/// </summary>
		/// <remarks>
		/// Select records from the 'PreparacionEtiquetas' table through the 'PreparacionEtiquetas_GetByMatricula' stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_matricula">The Matricula of the row to retrieve.</param>
		/// <returns>Returns the row corresponding to the specified key, or a null reference if not found.</returns>
		public Obvobex.Altrix.Model.PreparacionEtiquetas GetByMatricula(TransactionManager transactionManager, System.String _matricula)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PreparacionEtiquetas_GetByMatricula");
			Obvobex.Altrix.Model.TList<PreparacionEtiquetas> rows = new Obvobex.Altrix.Model.TList<PreparacionEtiquetas>();
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, _matricula);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMatricula", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMatricula", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// One row is the match and no row gives null. More than one row for a primary key is
			// treated as an error and throws a DataException.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}	
		
		/// <summary>
		///	Fill the TList object with records from the 'PreparacionEtiquetas' table.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object that contains records in the specified type.</param>
		/// <param name="rows">List of <c>PreparacionEtiquetas</c> objects to be filled.</param>
		public static Obvobex.Altrix.Model.TList<PreparacionEtiquetas> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<PreparacionEtiquetas> rows)
		{		
			// A null result means the type has no custom fields, and only the fixed columns are
			// copied.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PreparacionEtiquetas));
	
			// List change notifications are turned off while rows are appended, so bound listeners
			// are not signalled once per row. They are turned back on after the last row.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				PreparacionEtiquetas c = new PreparacionEtiquetas();
				// Entity events stay suppressed while the columns are copied in. AcceptChanges
				// then marks the entity as unchanged, so a freshly read row does not look edited.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position 0 to 7. The stored procedures must return them in
				// this order: Matricula, IdDocumento, TipoDocumento, NumEtiqueta, FechaCreacion,
				// FechaLectura, TipoEtiqueta, Impresora. Matricula and FechaCreacion are cast
				// without a DBNull check, so they must never be null.
				c.Matricula = (System.String)reader[0];
				// OriginalMatricula keeps the key as it was loaded. If Matricula is edited
				// afterwards, Update can still find the stored row through @OriginalMatricula.
				c.OriginalMatricula = c.Matricula;
				c.IdDocumento = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.TipoDocumento = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.NumEtiqueta = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.FechaCreacion = (System.DateTime)reader[4];
				c.FechaLectura = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
				c.TipoEtiqueta = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.Impresora = (reader.IsDBNull(7))?null:(System.String)reader[7];
				
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Every custom field listed for the type must come back as a column of
						// that name in the result set, because GetOrdinal throws when the name is
						// missing. Adding a custom field therefore means changing the stored
						// procedures that feed this method.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object that contains deep loaded data. The first result set does not have to belong to the specified table.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PreparacionEtiquetas entity)
		{		
			// When the reader has no row, the entity is left as it was and no change state is
			// reset.
			if (!reader.Read()) return;
	
			entity.Matricula = (System.String)reader[0];
			// The original key is read by column name, not by position. The column must therefore
			// be called "Matricula" in whichever result set the reader is on.
			entity.OriginalMatricula = (System.String)reader["Matricula"];
			entity.IdDocumento = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.TipoDocumento = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.NumEtiqueta = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.FechaCreacion = (System.DateTime)reader[4];
			entity.FechaLectura = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
			entity.TipoEtiqueta = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Impresora = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance that contains the data to be loaded.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PreparacionEtiquetas entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws instead of
			// leaving the entity untouched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];  
			
			entity.Matricula = (System.String)dataRow["Matricula"];
			entity.OriginalMatricula = (System.String)dataRow["Matricula"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.TipoDocumento = Convert.IsDBNull(dataRow["TipoDocumento"]) ? null : (System.String)dataRow["TipoDocumento"];
			entity.NumEtiqueta = Convert.IsDBNull(dataRow["NumEtiqueta"]) ? null : (System.Int32?)dataRow["NumEtiqueta"];
			entity.FechaCreacion = (System.DateTime)dataRow["FechaCreacion"];
			entity.FechaLectura = Convert.IsDBNull(dataRow["FechaLectura"]) ? null : (System.DateTime?)dataRow["FechaLectura"];
			entity.TipoEtiqueta = Convert.IsDBNull(dataRow["TipoEtiqueta"]) ? null : (System.String)dataRow["TipoEtiqueta"];
			entity.Impresora = Convert.IsDBNull(dataRow["Impresora"]) ? null : (System.String)dataRow["Impresora"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collection in the <see cref="IEntity "/>.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> instance to get the database connection from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object to load.</param>
		/// <param name="deep">A boolean parameter to use deep loads or ignore deep loads.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method options.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> Types for its property collections to fetch.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PreparacionEtiquetas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region Custom Properties

			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> lLoaders = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> lLoader in lLoaders.Values)
			{
				lLoader.Key.DynamicInvoke((object[])lLoader.Value);
			}
			
			#endregion

			lLoaders = null;
		}
		#endregion 

		#region Find Methods

		#region Find By FIND
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// Select records from the 'PreparacionEtiquetas' table through the "PreparacionEtiquetas_Find_Dynamic" stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">An expression for ORDER BY.</param>
		/// <returns>Returns a typed collection of <c>PreparacionEtiquetas</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<PreparacionEtiquetas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			SqlFilterParameterCollection mySqlParams = null;
	
			// A null parameter collection becomes an empty one, so the dynamic find runs with no
			// filter and returns every row.
			if (parameters == null)
			{
				mySqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				mySqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The column enum type, the filter parameters and the ORDER BY text are all handed
			// over to build the command. The parameter values are then attached one by one in the
			// loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PreparacionEtiquetas_Find_Dynamic", typeof(PreparacionEtiquetasColumn), mySqlParams, orderBy);
			SqlFilterParameter param;
			Obvobex.Altrix.Model.TList<PreparacionEtiquetas> rows = new Obvobex.Altrix.Model.TList<PreparacionEtiquetas>();
			
			for (int i = 0; i < mySqlParams.Count; i++)
			{
				param = mySqlParams[i];
				// Each filter value is bound as a parameter under the name the filter gave it,
				// rather than being written into the command text.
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
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion

		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Enables fast bulk inserting of data from a <see cref="Obvobex.Altrix.Model.TList{PreparacionEtiquetas}" /> object.
		/// </summary>
		/// <remarks>
		/// Requires you to use SQL Server 2000 and above.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to insert; only those in the added state are written.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PreparacionEtiquetas> entities)
		{
			#region Create SqlBulkCopy

			SqlBulkCopy s = null;

			// When an open transaction exists, the bulk copy reuses its connection and
			// transaction, so the rows commit or roll back with the rest of that work. Otherwise
			// the copy opens its own connection from ConnectionString.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				s = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				s = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds: 360 gives six minutes for the whole copy.
			s.BulkCopyTimeout = 360;

			s.DestinationTableName = "PreparacionEtiquetas";

			System.Data.DataTable dataTable = new System.Data.DataTable();
			DataColumn dataColumn = null;
			
			// Matricula - PrimaryKeyColumn
			dataColumn = dataTable.Columns.Add("Matricula", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			// IdDocumento
			dataColumn = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// TipoDocumento
			dataColumn = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// NumEtiqueta
			dataColumn = dataTable.Columns.Add("NumEtiqueta", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			// FechaCreacion
			dataColumn = dataTable.Columns.Add("FechaCreacion", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			
			// FechaLectura
			dataColumn = dataTable.Columns.Add("FechaLectura", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			
			// TipoEtiqueta
			dataColumn = dataTable.Columns.Add("TipoEtiqueta", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			// Impresora
			dataColumn = dataTable.Columns.Add("Impresora", typeof(System.String));
			dataColumn.AllowDBNull = true;


			// Mappings are by name, so the DataTable column order does not need to match the
			// destination table order.
			s.ColumnMappings.Add("Matricula", "Matricula");
			s.ColumnMappings.Add("IdDocumento", "IdDocumento");
			s.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			s.ColumnMappings.Add("NumEtiqueta", "NumEtiqueta");
			s.ColumnMappings.Add("FechaCreacion", "FechaCreacion");
			s.ColumnMappings.Add("FechaLectura", "FechaLectura");
			s.ColumnMappings.Add("TipoEtiqueta", "TipoEtiqueta");
			s.ColumnMappings.Add("Impresora", "Impresora");

			#endregion
			
			#region Fill DataTable

			foreach (PreparacionEtiquetas entity in entities)
			{
				// Only entities in the Added state are copied. Entities that are unchanged,
				// modified or deleted are skipped silently.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = dataTable.NewRow();
					
					row["Matricula"] = entity.Matricula;
					row["IdDocumento"] = entity.IdDocumento;
					row["TipoDocumento"] = entity.TipoDocumento;
					// A nullable value without a value is stored as DBNull.Value rather than as a
					// boxed null.
					row["NumEtiqueta"] = entity.NumEtiqueta.HasValue ? (object) entity.NumEtiqueta : DBNull.Value;
					row["FechaCreacion"] = entity.FechaCreacion;
					row["FechaLectura"] = entity.FechaLectura.HasValue ? (object) entity.FechaLectura : DBNull.Value;
					row["TipoEtiqueta"] = entity.TipoEtiqueta;
					row["Impresora"] = entity.Impresora;
					
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				s.WriteToServer(dataTable);
			}
			finally
			{
				s.Close();
			}

			#endregion
			
			#region AcceptChanges

			// States are accepted only after WriteToServer returns. If the copy throws, every
			// entity is still Added and the same list can be retried.
			foreach (PreparacionEtiquetas entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalMatricula = entity.Matricula;
					entity.AcceptChanges();
				}
			}
			#endregion	
		}
		
		#endregion
				
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Insert a record in the 'PreparacionEtiquetas' table through the 'PreparacionEtiquetas_Insert' stored procedure.
		/// After insert, the <see cref="IEntity"/> object is updated.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to insert.
		/// <remarks>
		/// <para>
		/// Insert a record in the 'PreparacionEtiquetas' table.
		///	Primary Key: Matricula
		/// Column: IdDocumento - Nullable
		/// Column: TipoDocumento - Nullable
		/// Column: NumEtiqueta - Nullable
		/// Column: FechaCreacion
		/// Column: FechaLectura - Nullable
		/// Column: TipoEtiqueta - Nullable
		/// Column: Impresora - Nullable
		/// </para>
		/// </remarks>
		/// </param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PreparacionEtiquetas entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PreparacionEtiquetas_Insert");

			// The requesting event fires before the parameters are added, so handlers see the
			// command without its values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
				// Add Matricula Input Parameter
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, entity.Matricula);
			
			// Add IdDocumento Input Parameter
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			
			// Add TipoDocumento Input Parameter
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			
			// Add NumEtiqueta Input Parameter
			database.AddInParameter(commandWrapper, "@NumEtiqueta", DbType.Int32, entity.NumEtiqueta.HasValue ? (object) entity.NumEtiqueta : DBNull.Value);
			
			// Add FechaCreacion Input Parameter
			database.AddInParameter(commandWrapper, "@FechaCreacion", DbType.DateTime, entity.FechaCreacion);
			
			// Add FechaLectura Input Parameter
			database.AddInParameter(commandWrapper, "@FechaLectura", DbType.DateTime, entity.FechaLectura.HasValue ? (object) entity.FechaLectura : DBNull.Value);
			
			// Add TipoEtiqueta Input Parameter
			database.AddInParameter(commandWrapper, "@TipoEtiqueta", DbType.String, entity.TipoEtiqueta);
			
			// Add Impresora Input Parameter
			database.AddInParameter(commandWrapper, "@Impresora", DbType.String, entity.Impresora);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PreparacionEtiquetas));
			
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field is sent as a parameter named "@" plus its Campo value. The
					// Insert stored procedure must declare a parameter with that exact name, or
					// the call fails. The value is read from CustomFields by the same name.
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
			
			// Aligns the original key with the inserted one. Without this, a later Update would
			// pass a stale @OriginalMatricula.
			entity.OriginalMatricula = entity.Matricula;
			
			// Here changes are accepted before the requested event, so handlers see the entity
			// already marked unchanged.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The affected-row count becomes the result: 0 gives false, and any other count gives
			// true.
			return Convert.ToBoolean(results);
		}


		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates the values of a <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Updates a record in the 'PreparacionEtiquetas' table through the 'PreparacionEtiquetas_Update' stored procedure.
		/// Updates the <see cref="IEntity"/> object after updating the datasource.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to update.
		/// <remarks>
		///		Update a record in the 'PreparacionEtiquetas' table.
		///	Primary Key: Matricula
		/// Column: IdDocumento - Nullable
		/// Column: TipoDocumento - Nullable
		/// Column: NumEtiqueta - Nullable
		/// Column: FechaCreacion
		/// Column: FechaLectura - Nullable
		/// Column: TipoEtiqueta - Nullable
		/// Column: Impresora - Nullable
		/// </remarks>
		/// </param>
		/// <returns>Returns a flag indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PreparacionEtiquetas entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PreparacionEtiquetas_Update");
				
			// As in Insert, handlers of the requesting event see the command before any parameter
			// is added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
				// Add Matricula Input Parameter
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, entity.Matricula);
			
			// Add OriginalMatricula Input Parameter
			database.AddInParameter(commandWrapper, "@OriginalMatricula", DbType.String, entity.OriginalMatricula);
			
			// Add IdDocumento Input Parameter
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			
			// Add TipoDocumento Input Parameter
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			
			// Add NumEtiqueta Input Parameter
			database.AddInParameter(commandWrapper, "@NumEtiqueta", DbType.Int32, entity.NumEtiqueta.HasValue ? (object) entity.NumEtiqueta : DBNull.Value);
			
			// Add FechaCreacion Input Parameter
			database.AddInParameter(commandWrapper, "@FechaCreacion", DbType.DateTime, entity.FechaCreacion);
			
			// Add FechaLectura Input Parameter
			database.AddInParameter(commandWrapper, "@FechaLectura", DbType.DateTime, entity.FechaLectura.HasValue ? (object) entity.FechaLectura : DBNull.Value);
			
			// Add TipoEtiqueta Input Parameter
			database.AddInParameter(commandWrapper, "@TipoEtiqueta", DbType.String, entity.TipoEtiqueta);
			
			// Add Impresora Input Parameter
			database.AddInParameter(commandWrapper, "@Impresora", DbType.String, entity.Impresora);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PreparacionEtiquetas));
			
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Same rule as Insert: the Update stored procedure must accept one parameter
					// per custom field, named "@" plus Campo.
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
			
			// After a key change the new key becomes the original. This way a second Update
			// targets the row as it now stands.
			entity.OriginalMatricula = entity.Matricula;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted only after the requested event, so handlers still see the
			// entity as modified.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves a <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object and all of its hierachy into the datasource.
		/// </summary>
		/// <remarks>
		/// Using the <see cref="DeepSaveType"/> enumeration, you can specify the behaviour of the <i>DeepSave</i> method.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> object to save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> indicating if you want to <i>Save Only</i> the top level object, or if you want to <i>Save All</i> objects in the hierachy.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> Types that are to be saved.</param>
		/// <param name="innerList">A dictionary of child types for easy access.</param>
		/// <returns>Returns <c>true</c> if the object was saved successfully; otherwise <c>false</c>.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PreparacionEtiquetas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A non-deleted entity is saved before its children. A deleted one is saved only after
			// the children have been handled at 852.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> lSavers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> lSaver in lSavers.Values)
			{
				lSaver.Key.DynamicInvoke((object[])lSaver.Value);
			}

			// Removing the parent last lets the child savers act while the parent row still
			// exists.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			lSavers = null;
			return true;
		}
		#endregion
		
	} // end class
} // end namespace
