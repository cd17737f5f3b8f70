using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroTablaProviderBase"/> implementation.
	/// It provides methods for deep loading child entities associated with <see cref="Obvobex.Altrix.Model.ParametroTabla"/>
	/// class.
	///</summary>
	public class ParametroTablaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroTabla, Obvobex.Altrix.Model.ParametroTablaKey>
	{	
		#region Private fields
		
		private string _connectionString = null;
		
		#endregion

		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ParametroTablaProviderBaseCore"/> class.
		///</summary>
		public ParametroTablaProviderBaseCore(string connectionString)
		{
			// Each operation builds a new SqlDatabase from this string, so a later change through
			// the setter affects only later calls.
			_connectionString = connectionString;
		}

		#endregion

		#region Properties

		///<summary>
		/// Returns the connection string for the datasource.
		///</summary>	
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
	
		///<summary>
		/// Gets All ParametroTabla objects.
		///</summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroTabla_Get_List");
			IDataReader reader = null;

			//Create Collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> results = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla>();
	
			try
			{
				// Listeners receive the command and the still-empty result list before execution.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", results));  
			
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, results);
				
				// Raised only after Fill succeeds. A failed read raises no requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", results));  
			}
			finally
			{
				// The reader is closed even when Fill throws, which releases the connection it
				// holds.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			//Return records
			return results;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroTablaKey key)
		{
			// The composite key object is reduced to its IdParametroTabla before the delete.
			return Delete(transactionManager, key.IdParametroTabla);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroTabla">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idParametroTabla)
		{
			return Delete(null, _idParametroTabla);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroTabla">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idParametroTabla)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroTabla_Delete");
			
			database.AddInParameter(commandWrapper, "@IdParametroTabla", DbType.Int64, _idParametroTabla);
			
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
			
			// Zero affected rows, including a key that does not exist, yields false.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any non-zero row count converts to true.
			return Convert.ToBoolean(results);
		}
		
		
		/// <summary>
		/// 	Returns a Obvobex.Altrix.Model.ParametroTabla object based on the key(s) specified.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.ParametroTabla object.</returns>
		public override Obvobex.Altrix.Model.ParametroTabla Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroTablaKey key)
		{
			return GetByIdParametroTabla(transactionManager, key.IdParametroTabla );
		}
	
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the IdPropiedadTabla value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPropiedadTabla">The IdPropiedadTabla value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroTabla objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> GetByIdPropiedadTabla(TransactionManager transactionManager, int _idPropiedadTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroTabla_GetByIdPropiedadTabla");
			
			//Create Collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> results = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla>();

			#region stored procedure parameters
		
			database.AddInParameter(commandWrapper, "@IdPropiedadTabla", DbType.Int32, _idPropiedadTabla);
			
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropiedadTabla", results));
			
			IDataReader reader = null;
	
			try
			{
				//Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
		
				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropiedadTabla", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			//Return records
			return results;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroTabla">. Primary Key.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.ParametroTabla object.</returns>
		public Obvobex.Altrix.Model.ParametroTabla GetByIdParametroTabla(TransactionManager transactionManager, long _idParametroTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroTabla_GetByIdParametroTabla");
			
			//Create Collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> results = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla>();

			#region stored procedure parameters
		
			database.AddInParameter(commandWrapper, "@IdParametroTabla", DbType.Int64, _idParametroTabla);
			
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroTabla", results));
			
			IDataReader reader = null;
	
			try
			{
				//Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
		
				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroTabla", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// get the first item
			if (results.Count == 1)
			{
				return results[0];
			}
			else if (results.Count == 0)
			{
				return null;
			}
			
			// Reached only when more than one row matched. Zero rows give null and exactly one
			// gives that row.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPropiedadTabla">. Primary Key.</param>
		/// <param name="_idIdentificadorTabla">. Primary Key.</param>
		/// <param name="_nombrePropiedad">. Primary Key.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.ParametroTabla object.</returns>
		public Obvobex.Altrix.Model.ParametroTabla GetByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad(TransactionManager transactionManager, int _idPropiedadTabla, string _idIdentificadorTabla, string _nombrePropiedad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroTabla_GetByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad");
			
			//Create Collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> results = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla>();

			#region stored procedure parameters
		
			database.AddInParameter(commandWrapper, "@IdPropiedadTabla", DbType.Int32, _idPropiedadTabla);
			
			database.AddInParameter(commandWrapper, "@IdIdentificadorTabla", DbType.String, _idIdentificadorTabla);
			
			database.AddInParameter(commandWrapper, "@NombrePropiedad", DbType.String, _nombrePropiedad);
			
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad", results));
			
			IDataReader reader = null;
	
			try
			{
				//Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
		
				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropiedadTablaIdIdentificadorTablaNombrePropiedad", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// get the first item
			if (results.Count == 1)
			{
				return results[0];
			}
			else if (results.Count == 0)
			{
				return null;
			}
			
			// Same uniqueness rule as the primary-key lookup. Zero matches give null, one gives
			// the row, and several throw.
			throw new DataException("Cannot find the unique instance of the class.");
		}

		/// <summary>
		/// 	Fill a TList&lt;ParametroTabla&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">An open DataReader.</param>
		/// <param name="rows">A collection of ParametroTabla objects</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> rows)
		{
			// The custom-field list is fetched once per Fill, not once per row.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroTabla));

			// List change notifications are switched off for the whole loop. Bound consumers then
			// see one refresh rather than one event per row.
			rows.RaiseListChangedEvents = false;
	
			while (reader.Read())
			{   
				Obvobex.Altrix.Model.ParametroTabla c = new Obvobex.Altrix.Model.ParametroTabla();
				// Entity events stay off while the fields are set, so loading a row is not
				// reported as a user change.
				c.SuppressEntityEvents = true;
				// Fixed column order: IdParametroTabla, IdPropiedadTabla, NombrePropiedad,
				// IdIdentificadorTabla, ValorParametro. Only ordinals 2 and 4 are checked for
				// DBNull. A null in 0, 1 or 3 fails the cast.
				c.IdParametroTabla = (System.Int64)reader[0];
				c.IdPropiedadTabla = (System.Int32)reader[1];
				c.NombrePropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdIdentificadorTabla = (System.String)reader[3];
				c.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
				if (customFields != null)
				{
				    foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name. GetOrdinal throws if the
						// result set lacks a column for any configured field.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Marks the freshly read row as unchanged, so a later Save does not treat it as an
				// insert or an update.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroTabla"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>		
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> object to 'refresh' from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroTabla object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroTabla entity)
		{
			// With no row to read, the entity is left exactly as it was and is not marked
			// unchanged.
			if (!reader.Read()) 
				return;

			entity.IdParametroTabla = (System.Int64)reader[0];
			entity.IdPropiedadTabla = (System.Int32)reader[1];
			entity.NombrePropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdIdentificadorTabla = (System.String)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroTabla"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>		
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object to 'refresh' from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroTabla object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroTabla entity)
		{
			// Uses only the first row of the first table. An empty result throws rather than
			// returning.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroTabla = (System.Int64)row["IdParametroTabla"];
			entity.IdPropiedadTabla = (System.Int32)row["IdPropiedadTabla"];
			entity.NombrePropiedad = Convert.IsDBNull(row["NombrePropiedad"]) ? null : (System.String)row["NombrePropiedad"];
			entity.IdIdentificadorTabla = (System.String)row["IdIdentificadorTabla"];
			entity.ValorParametro = Convert.IsDBNull(row["ValorParametro"]) ? null : (System.String)row["ValorParametro"];
			entity.AcceptChanges();
		}
		
		#region DeepLoad Methods
		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroTabla entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region PropiedadTabla
			// The related PropiedadTabla is fetched only when none is attached yet, so an already
			// loaded or caller-supplied instance is kept.
			if (CanDeepLoad(entity, "PropiedadTabla|IdPropiedadTablaSource", deepLoadType, innerList) && entity.IdPropiedadTablaSource == null)
			{
				entity.IdPropiedadTablaSource = DataRepository.PropiedadTablaProvider.GetByIdPropiedadTabla(transactionManager, entity.IdPropiedadTabla);
				
				if (deep && entity.IdPropiedadTablaSource != null)
				{
					// Children are skipped during the nested load so the related record's own
					// collections are not expanded from here. The flag is then reset for the rest
					// of this session.
					innerList.SkipChildren = true;
					DataRepository.PropiedadTablaProvider.DeepLoad(transactionManager, entity.IdPropiedadTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//Retrieve all collections in SubClasses
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			//Fire all DeepLoad Items
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			deepHandles = null;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// 	Finds rows in the DataSource based on the Filter string.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The Filter parameters used for the query. (Name=value, Id=1,...)</param>
		/// <param name="orderBy">A parameter combining ColumnNames and Order. (Name DESC, Id ASC...).</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;ParametroTabla&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// Create an instance of the filter

			if (parameters == null)
			{
				// A null filter becomes an empty collection, so Find then returns every row in the
				// requested order.
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}

			
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The dynamic procedure is given the column type, the filter and the order so it can
			// build the WHERE and ORDER BY clauses.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroTabla_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametroTablaColumn), sqlParams, orderBy);

			#region caller params
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlParams[i];
				
				// Each filter value is bound as a named parameter rather than being placed in the
				// SQL text.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}


			#endregion	
			
			//Create Collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> results = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));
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
		/// 	Initiates a bulk insert import of the <see cref="Obvobex.Altrix.Model.TList{ParametroTabla}"/> provided.
		/// </summary>
		/// <param name="entities">The entities to persist</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds, so the copy may run up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroTabla";
			
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add("IdParametroTabla", typeof (System.Int64));
			// Nullability mirrors Fill: only NombrePropiedad and ValorParametro may be null.
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdPropiedadTabla", typeof (System.Int32));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("NombrePropiedad", typeof (System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdIdentificadorTabla", typeof (System.String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("ValorParametro", typeof (System.String));
			dataColumn.AllowDBNull = true;
			
			
			// Mappings are by name, so the DataTable column names must match the destination table
			// columns.
			bulkCopy.ColumnMappings.Add("IdParametroTabla", "IdParametroTabla");
			bulkCopy.ColumnMappings.Add("IdPropiedadTabla", "IdPropiedadTabla");
			bulkCopy.ColumnMappings.Add("NombrePropiedad", "NombrePropiedad");
			bulkCopy.ColumnMappings.Add("IdIdentificadorTabla", "IdIdentificadorTabla");
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			
			foreach (ParametroTabla entity in entities)
			{
				// Only entities in the Added state are copied. Changed or unchanged ones are
				// silently ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdParametroTabla"] = entity.IdParametroTabla;
					row["IdPropiedadTabla"] = entity.IdPropiedadTabla;
					row["NombrePropiedad"] = entity.NombrePropiedad;
					row["IdIdentificadorTabla"] = entity.IdIdentificadorTabla;
					row["ValorParametro"] = entity.ValorParametro;
					
					dataTable.Rows.Add(row);

				}
			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (ParametroTabla entity in entities)
			{
				// States are accepted only after WriteToServer returns. If it throws, the entities
				// stay Added.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ParametroTabla object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroTabla object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroTabla entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroTabla_Insert");			
						
			//Inserting Data Into DataBase
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Insert", entity));
			
			// Output parameter of size 8, matching the Int64 key. Its value is read only after the
			// command has run.
			database.AddOutParameter(commandWrapper, "@IdParametroTabla", DbType.Int64, 8);
			
			database.AddInParameter(commandWrapper, "@IdPropiedadTabla", DbType.Int32, entity.IdPropiedadTabla);
			
			database.AddInParameter(commandWrapper, "@NombrePropiedad", DbType.String, entity.NombrePropiedad);
			
			database.AddInParameter(commandWrapper, "@IdIdentificadorTabla", DbType.String, entity.IdIdentificadorTabla);
			
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			
								
						
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroTabla));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Each custom field becomes an extra parameter named "@" plus the field's
					// Campo. ParametroTabla_Insert must declare a parameter with each of those
					// names.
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
					

			// Get Primary Key
	        object pkIdParametroTabla = database.GetParameterValue(commandWrapper, "@IdParametroTabla");

            // The procedure hands back the generated key through the output parameter, and it is
            // cast straight to long. After the insert, the entity carries the database key and is
            // marked unchanged.
            entity.IdParametroTabla = (long)pkIdParametroTabla;
			entity.AcceptChanges();
	    				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		    return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the DataSource with the values of the Obvobex.Altrix.Model.ParametroTabla object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroTabla object to Update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroTabla entity)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroTabla_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
			
			database.AddInParameter(commandWrapper, "@IdParametroTabla", DbType.Int64, entity.IdParametroTabla);
			
			database.AddInParameter(commandWrapper, "@IdPropiedadTabla", DbType.Int32, entity.IdPropiedadTabla);
			
			database.AddInParameter(commandWrapper, "@NombrePropiedad", DbType.String, entity.NombrePropiedad);
			
			database.AddInParameter(commandWrapper, "@IdIdentificadorTabla", DbType.String, entity.IdIdentificadorTabla);
			
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroTabla));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Same custom-field parameters as in Insert, so ParametroTabla_Update must
					// also accept every "@" plus Campo name.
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
				
			// End Update
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
	
			// Marked unchanged whatever the affected-row count. A zero count still returns false.
			entity.AcceptChanges();
	    	return Convert.ToBoolean(results);

		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Saves an entity and any changes to its child collections in a single transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroTabla object to save.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroTabla entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region PropiedadTabla
			// The related PropiedadTabla is saved first so its key exists before this row, which
			// refers to it, is written.
			if (CanDeepSave(entity, "PropiedadTabla|IdPropiedadTablaSource", deepSaveType, innerList) && entity.IdPropiedadTablaSource != null)
			{
				DataRepository.PropiedadTablaProvider.Save(transactionManager, entity.IdPropiedadTablaSource);
				// Copies the possibly new key of the saved PropiedadTabla into the foreign key of
				// this entity.
				entity.IdPropiedadTabla = entity.IdPropiedadTablaSource.IdPropiedadTabla;
			}
			#endregion 
			
			// A live entity is saved before its child collections, so children can refer to its
			// key.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
		
			//Retrieve all collections in SubClasses
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();

			//Fire all DeepSave Items
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			deepHandles = null;
			
			// A deleted entity is saved only after the child collections are handled, so dependent
			// rows go first.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
