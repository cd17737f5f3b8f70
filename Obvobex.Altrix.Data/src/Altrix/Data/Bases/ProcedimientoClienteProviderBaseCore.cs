using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProcedimientoClienteProviderBaseCore"/> implementation.
	/// It exposes overridable virtual methods and eventing that aids into customization.
	///</summary>
	public class ProcedimientoClienteProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ProcedimientoCliente, Obvobex.Altrix.Model.ProcedimientoClienteKey>
	{			
		#region Connection String
		private string _connectionString;
		
		/// <summary>
		/// Constructs the ProcedimientoClienteProviderBaseCore with the specified connection string.
		/// </summary>
		public ProcedimientoClienteProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}	
		
		/// <summary>
		/// The connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
			
		#endregion
		
		#region Get All Methods
		
		/// <summary>
		/// Gets all records from the data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// </remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProcedimientoCliente objects.</returns>
		public override TList<ProcedimientoCliente> GetAll(TransactionManager transactionManager)
		{
            // A new SqlDatabase is built from the connection string on each call, so a change to
            // ConnectionString applies to the next call.
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_Get_List");
			
			IDataReader reader = null;
			TList<ProcedimientoCliente> rows = new TList<ProcedimientoCliente>();
            
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                
                // A null transaction manager runs the command on its own through the database.
                // Otherwise the command runs on the connection and transaction of the manager.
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
				// The reader is closed even when Fill or the event handlers throw.
				if (reader!= null) reader.Close();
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
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey key)
        {
            // The key is passed as its two parts, so the key must not be null.
            return Delete(transactionManager, key.IdCliente, key.IdProcedimiento);
        }		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCliente">. Primary Key.</param>
		/// <param name="_idProcedimiento">. Primary Key.</param>
		/// <remarks>
		/// 	This method is a wrapper to the <see cref="Delete(Obvobex.Altrix.Model.ProcedimientoClienteKey key)"/> method.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idCliente, int _idProcedimiento)
		{
			return Delete(null, _idCliente, _idProcedimiento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource with transaction support.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente">. Primary Key.</param>
		/// <param name="_idProcedimiento">. Primary Key.</param>
		/// <remarks>
		/// 	This method is a wrapper to the <see cref="Delete(Obvobex.Altrix.Model.ProcedimientoClienteKey key)"/> method.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idCliente, int _idProcedimiento)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_Delete");
			
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);
			database.AddInParameter(commandWrapper, "@IdProcedimiento", System.Data.DbType.Int32, _idProcedimiento);
				
            // Unlike the read methods, the delete raises its events with no try/finally block, so
            // an exception from the command goes straight to the caller.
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
            
			// If no row matched the key, the method returns false without raising an error.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetByIdCliente
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProcedimientoCliente_IdCliente index.
		/// </summary>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// <seealso cref="Get(TransactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey)"/>
		/// </remarks>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProcedimientoCliente objects.</returns>
		public TList<ProcedimientoCliente> GetByIdCliente(string _idCliente)
		{
			return GetByIdCliente(null, _idCliente);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProcedimientoCliente_IdCliente index.
		/// </summary>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// <seealso cref="Get(TransactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey)"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProcedimientoCliente objects.</returns>
		public TList<ProcedimientoCliente> GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{		
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_GetByIdCliente");
			TList<ProcedimientoCliente> rows = new TList<ProcedimientoCliente>();
			
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));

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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		#region GetByIdResponsableProcedimiento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProcedimientoCliente_IdResponsableProcedimiento index.
		/// </summary>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// <seealso cref="Get(TransactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey)"/>
		/// </remarks>
		/// <param name="_idResponsableProcedimiento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProcedimientoCliente objects.</returns>
		public TList<ProcedimientoCliente> GetByIdResponsableProcedimiento(string _idResponsableProcedimiento)
		{
			return GetByIdResponsableProcedimiento(null, _idResponsableProcedimiento);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProcedimientoCliente_IdResponsableProcedimiento index.
		/// </summary>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// <seealso cref="Get(TransactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey)"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableProcedimiento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProcedimientoCliente objects.</returns>
		public TList<ProcedimientoCliente> GetByIdResponsableProcedimiento(TransactionManager transactionManager, string _idResponsableProcedimiento)
		{		
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_GetByIdResponsableProcedimiento");
			TList<ProcedimientoCliente> rows = new TList<ProcedimientoCliente>();
			
			database.AddInParameter(commandWrapper, "@IdResponsableProcedimiento", System.Data.DbType.String, _idResponsableProcedimiento);
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableProcedimiento", rows));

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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableProcedimiento", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		#region GetByIdTipoProcedimiento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProcedimientoCliente_IdTipoProcedimiento index.
		/// </summary>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// <seealso cref="Get(TransactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey)"/>
		/// </remarks>
		/// <param name="_idTipoProcedimiento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProcedimientoCliente objects.</returns>
		public TList<ProcedimientoCliente> GetByIdTipoProcedimiento(string _idTipoProcedimiento)
		{
			return GetByIdTipoProcedimiento(null, _idTipoProcedimiento);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ProcedimientoCliente_IdTipoProcedimiento index.
		/// </summary>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// <seealso cref="Get(TransactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey)"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoProcedimiento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProcedimientoCliente objects.</returns>
		public TList<ProcedimientoCliente> GetByIdTipoProcedimiento(TransactionManager transactionManager, string _idTipoProcedimiento)
		{		
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_GetByIdTipoProcedimiento");
			TList<ProcedimientoCliente> rows = new TList<ProcedimientoCliente>();
			
			database.AddInParameter(commandWrapper, "@IdTipoProcedimiento", System.Data.DbType.String, _idTipoProcedimiento);
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoProcedimiento", rows));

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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoProcedimiento", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// </remarks>
		/// <returns>
		/// Returns an instance of the Entity class.
		/// </returns>
		public override Obvobex.Altrix.Model.ProcedimientoCliente Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey key)
		{
			// A lookup by primary key goes through the index lookup, so it returns null when
			// nothing matches and throws when more than one row matches.
			return GetByIdClienteIdProcedimiento(transactionManager, key.IdCliente, key.IdProcedimiento);
		}

		#endregion
		
		#region GetByIdClienteIdProcedimiento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ProcedimientoCliente index.
		/// </summary>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// <seealso cref="Get(TransactionManager, Obvobex.Altrix.Model.ProcedimientoClienteKey)"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <param name="_idProcedimiento"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.ProcedimientoCliente GetByIdClienteIdProcedimiento(TransactionManager transactionManager, string _idCliente, int _idProcedimiento)
		{		
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_GetByIdClienteIdProcedimiento");
			TList<ProcedimientoCliente> rows = new TList<ProcedimientoCliente>();
			
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);
			database.AddInParameter(commandWrapper, "@IdProcedimiento", System.Data.DbType.Int32, _idProcedimiento);
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteIdProcedimiento", rows));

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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClienteIdProcedimiento", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The key lookup expects at most one row. Zero rows gives null, and more than one row
			// means the key did not identify a unique row, which is reported with a DataException.
			if (rows.Count == 1)
			    return rows[0];
			    
			if (rows.Count == 0)
			    return null;
				
            throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion

				
		#region Fill Collection
		
		/// <summary>
		/// 	Fills a TList&lt;ProcedimientoCliente&gt;
		/// </summary>
		/// <param name="reader">IDataReader instance</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a TList&lt;ProcedimientoCliente&gt;</returns>
		public static TList<ProcedimientoCliente> Fill(IDataReader reader, TList<ProcedimientoCliente> rows)
		{
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ProcedimientoCliente));
            
			// List change events are turned off while rows are added and turned back on
			// afterwards. If Read or a cast throws partway through, the list is left with events
			// turned off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				ProcedimientoCliente c = new ProcedimientoCliente();
				// Entity events are suppressed while the fields are assigned one by one, so
				// property setters do not raise change events for values that came from the
				// database.
				c.SuppressEntityEvents = true;
				// Columns are read by position, not by name: the reader ordinal is the
				// ProcedimientoClienteColumn enum value minus one, because the enum starts at 1
				// while ordinals start at 0. For example, if IdCliente is 1 in the enum, it is
				// read from ordinal 0. Every stored procedure that feeds Fill must therefore
				// return its columns in enum order.
				c.IdCliente = (System.String)reader[((int)ProcedimientoClienteColumn.IdCliente - 1)];
				// Fill stores the key values it read as the Original values as well, so a later
				// Update can find the stored row by its old key even after the key properties are
				// changed in memory.
				c.OriginalIdCliente = c.IdCliente;
				c.IdProcedimiento = (System.Int32)reader[((int)ProcedimientoClienteColumn.IdProcedimiento - 1)];
				c.OriginalIdProcedimiento = c.IdProcedimiento;
				c.FechaProcedimiento = (System.DateTime)reader[((int)ProcedimientoClienteColumn.FechaProcedimiento - 1)];
				c.IdTipoProcedimiento = (System.String)reader[((int)ProcedimientoClienteColumn.IdTipoProcedimiento - 1)];
				c.IdResponsableProcedimiento = (System.String)reader[((int)ProcedimientoClienteColumn.IdResponsableProcedimiento - 1)];
				c.DescripcionProcedimiento = (reader.IsDBNull(((int)ProcedimientoClienteColumn.DescripcionProcedimiento - 1)))?null:(System.String)reader[((int)ProcedimientoClienteColumn.DescripcionProcedimiento - 1)];
				c.FechaVigencia = (reader.IsDBNull(((int)ProcedimientoClienteColumn.FechaVigencia - 1)))?null:(System.DateTime?)reader[((int)ProcedimientoClienteColumn.FechaVigencia - 1)];
				c.Evento = (reader.IsDBNull(((int)ProcedimientoClienteColumn.Evento - 1)))?null:(System.String)reader[((int)ProcedimientoClienteColumn.Evento - 1)];
				if (customFields != null)
				{
					foreach(LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
	
				// AcceptChanges marks the freshly loaded entity as unchanged. Without it, each
				// loaded row would still look like new or modified data to Save and to BulkInsert.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ProcedimientoCliente"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object that is at the current record to load.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ProcedimientoCliente"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ProcedimientoCliente entity)
		{
			// Only the current record of the reader is used. If the reader has no rows, the entity
			// is left unchanged.
			if (!reader.Read()) return;
			
			entity.IdCliente = (System.String)reader[((int)ProcedimientoClienteColumn.IdCliente - 1)];
			// The Original key values are read by column name, while the current values are read
			// by enum position. Both have to name the same column.
			entity.OriginalIdCliente = (System.String)reader["IdCliente"];
			entity.IdProcedimiento = (System.Int32)reader[((int)ProcedimientoClienteColumn.IdProcedimiento - 1)];
			entity.OriginalIdProcedimiento = (System.Int32)reader["IdProcedimiento"];
			entity.FechaProcedimiento = (System.DateTime)reader[((int)ProcedimientoClienteColumn.FechaProcedimiento - 1)];
			entity.IdTipoProcedimiento = (System.String)reader[((int)ProcedimientoClienteColumn.IdTipoProcedimiento - 1)];
			entity.IdResponsableProcedimiento = (System.String)reader[((int)ProcedimientoClienteColumn.IdResponsableProcedimiento - 1)];
			entity.DescripcionProcedimiento = (reader.IsDBNull(((int)ProcedimientoClienteColumn.DescripcionProcedimiento - 1)))?null:(System.String)reader[((int)ProcedimientoClienteColumn.DescripcionProcedimiento - 1)];
			entity.FechaVigencia = (reader.IsDBNull(((int)ProcedimientoClienteColumn.FechaVigencia - 1)))?null:(System.DateTime?)reader[((int)ProcedimientoClienteColumn.FechaVigencia - 1)];
			entity.Evento = (reader.IsDBNull(((int)ProcedimientoClienteColumn.Evento - 1)))?null:(System.String)reader[((int)ProcedimientoClienteColumn.Evento - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ProcedimientoCliente"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance that contains the data to load.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ProcedimientoCliente"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ProcedimientoCliente entity)
		{
			// Only the first row of the first table is used. An empty table throws from the Rows
			// indexer.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCliente = (System.String)dataRow["IdCliente"];
			entity.OriginalIdCliente = (System.String)dataRow["IdCliente"];
			entity.IdProcedimiento = (System.Int32)dataRow["IdProcedimiento"];
			entity.OriginalIdProcedimiento = (System.Int32)dataRow["IdProcedimiento"];
			entity.FechaProcedimiento = (System.DateTime)dataRow["FechaProcedimiento"];
			entity.IdTipoProcedimiento = (System.String)dataRow["IdTipoProcedimiento"];
			entity.IdResponsableProcedimiento = (System.String)dataRow["IdResponsableProcedimiento"];
			entity.DescripcionProcedimiento = Convert.IsDBNull(dataRow["DescripcionProcedimiento"]) ? null : (System.String)dataRow["DescripcionProcedimiento"];
			entity.FechaVigencia = Convert.IsDBNull(dataRow["FechaVigencia"]) ? null : (System.DateTime?)dataRow["FechaVigencia"];
			entity.Evento = Convert.IsDBNull(dataRow["Evento"]) ? null : (System.String)dataRow["Evento"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Entities weather they are composite or assoiciated.
		/// <seealso cref="Obvobex.Altrix.Model.ProcedimientoCliente"/>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="IEntity"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity <c>Obvobex.Altrix.Model.ProcedimientoCliente</c> object to load.</param>
		/// <param name="deep">Collection of nested Types to load one level only.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">Type of child Property needed to load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ProcedimientoCliente entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			
			#region IdClienteSource	- Clientes
			// A related entity is loaded only when deep loading is allowed for that property and
			// the property is still empty, so an object that is already attached is never replaced
			// or fetched twice.
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) && entity.IdClienteSource == null)
			{
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
		
				if (deep && entity.IdClienteSource != null)
				{
					// SkipChildren is turned on during the nested DeepLoad and off again
					// afterwards. If the nested call throws, it stays on.
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			
			#region IdResponsableProcedimientoSource	- Empleados
			if (CanDeepLoad(entity, "Empleados|IdResponsableProcedimientoSource", deepLoadType, innerList) && entity.IdResponsableProcedimientoSource == null)
			{
				entity.IdResponsableProcedimientoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableProcedimiento);
		
				if (deep && entity.IdResponsableProcedimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableProcedimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			
			#region IdTipoProcedimientoSource	- TipoProcedimiento
			if (CanDeepLoad(entity, "TipoProcedimiento|IdTipoProcedimientoSource", deepLoadType, innerList) && entity.IdTipoProcedimientoSource == null)
			{
				entity.IdTipoProcedimientoSource = DataRepository.TipoProcedimientoProvider.GetByIdTipoProcedimiento(transactionManager, entity.IdTipoProcedimiento);
		
				if (deep && entity.IdTipoProcedimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoProcedimientoProvider.DeepLoad(transactionManager, entity.IdTipoProcedimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			
            // The dictionary is always empty at this point, so this loop never runs.
            Dictionary<string, KeyValuePair<Delegate, object>> tmpMgr = new Dictionary<string, KeyValuePair<Delegate, object>>();
            foreach(KeyValuePair<Delegate, object> pair in tmpMgr.Values)
            {
        		pair.Key.DynamicInvoke((object[])pair.Value);
            }
            tmpMgr = null;
		}
		#endregion
		
		#region Find By Dynamic Methods

		#region Find
		
		/// <summary>
		/// Gets a collection of ProcedimientoCliente objects from the datasource depending on the <see cref="FilterParameter"/> parameters specied.
		/// Use this method to select ProcedimientoCliente objects using a custom SQL clauses.
		/// </summary>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Criteria to filter records by. Criteria parameter values will be combined using the SQL AND operator.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <returns>Returns a collection of ProcedimientoCliente objects.</returns>
		public override TList<ProcedimientoCliente> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myCollection = null;
			// A null filter is replaced with an empty collection, so Find with no parameters runs
			// with no criteria.
			if (parameters == null) 
				myCollection = new SqlFilterParameterCollection();
			else
				myCollection = parameters.GetParameters();
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter collection and the orderBy string, and the
			// parameters below are then added by position, so their order has to follow the order
			// of the collection.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_Find_Dynamic", typeof(ProcedimientoClienteColumn), myCollection, orderBy);
			
			SqlFilterParameter param;
			
			// The Order of the parameters is significant
			for (int i = 0; i < myCollection.Count; i++)
			{
				param = myCollection[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<ProcedimientoCliente> rows = new TList<ProcedimientoCliente>();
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
		
		#region BulkInsert
		/// <summary>
		/// Bulk Insert all rows from DataTable.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="ProcedimientoCliente"/> instance.</param>
		/// <remarks>
		/// If the id is identity then need to refresh your list
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<ProcedimientoCliente> entities)
		{	
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction, the bulk copy reuses the connection and transaction of
			// the transaction manager, so the rows commit or roll back together with the other
			// work. Otherwise it opens its own connection, and the rows are committed by the copy
			// itself.
			if(transactionManager != null && transactionManager.IsOpen)
			{	
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server enforce the table's check and foreign key
				// constraints during the bulk load, which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 gives the whole copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ProcedimientoCliente";
			
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("IdCliente", typeof(System.String));
			dataTable.Columns["IdCliente"].AllowDBNull = false;
			dataTable.Columns.Add("IdProcedimiento", typeof(System.Int32));
			dataTable.Columns["IdProcedimiento"].AllowDBNull = false;
			dataTable.Columns.Add("FechaProcedimiento", typeof(System.DateTime));
			dataTable.Columns["FechaProcedimiento"].AllowDBNull = false;
			dataTable.Columns.Add("IdTipoProcedimiento", typeof(System.String));
			dataTable.Columns["IdTipoProcedimiento"].AllowDBNull = false;
			dataTable.Columns.Add("IdResponsableProcedimiento", typeof(System.String));
			dataTable.Columns["IdResponsableProcedimiento"].AllowDBNull = false;
			dataTable.Columns.Add("DescripcionProcedimiento", typeof(System.String));
			dataTable.Columns["DescripcionProcedimiento"].AllowDBNull = true;
			dataTable.Columns.Add("FechaVigencia", typeof(System.DateTime));
			dataTable.Columns["FechaVigencia"].AllowDBNull = true;
			dataTable.Columns.Add("Evento", typeof(System.String));
			dataTable.Columns["Evento"].AllowDBNull = true;
			
			
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente" );
			bulkCopy.ColumnMappings.Add("IdProcedimiento", "IdProcedimiento" );
			bulkCopy.ColumnMappings.Add("FechaProcedimiento", "FechaProcedimiento" );
			bulkCopy.ColumnMappings.Add("IdTipoProcedimiento", "IdTipoProcedimiento" );
			bulkCopy.ColumnMappings.Add("IdResponsableProcedimiento", "IdResponsableProcedimiento" );
			bulkCopy.ColumnMappings.Add("DescripcionProcedimiento", "DescripcionProcedimiento" );
			bulkCopy.ColumnMappings.Add("FechaVigencia", "FechaVigencia" );
			bulkCopy.ColumnMappings.Add("Evento", "Evento" );
			
			foreach (ProcedimientoCliente entity in entities)
			{
				// Only entities in the Added state are copied. Entities that were modified or are
				// unchanged in the list are ignored here and are not written.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["IdCliente"] = entity.IdCliente;
					dataRow["IdProcedimiento"] = entity.IdProcedimiento;
					dataRow["FechaProcedimiento"] = entity.FechaProcedimiento;
					dataRow["IdTipoProcedimiento"] = entity.IdTipoProcedimiento;
					dataRow["IdResponsableProcedimiento"] = entity.IdResponsableProcedimiento;
					dataRow["DescripcionProcedimiento"] = entity.DescripcionProcedimiento;
					// DBNull is passed explicitly when FechaVigencia has no value, so the nullable
					// column receives a database NULL.
					dataRow["FechaVigencia"] = entity.FechaVigencia.HasValue ? (object)entity.FechaVigencia : System.DBNull.Value;
					dataRow["Evento"] = entity.Evento;
					dataTable.Rows.Add(dataRow);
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
			
			// Entities are accepted only after WriteToServer returns. If the copy throws, every
			// entity keeps its Added state and can be sent again.
			foreach (ProcedimientoCliente entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdCliente = entity.IdCliente;
					entity.OriginalIdProcedimiento = entity.IdProcedimiento;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.ProcedimientoCliente object into the datasource using a stored procedure.
		/// </summary>		
		/// <remarks>
		/// After inserting into the datasource, the Obvobex.Altrix.Model.ProcedimientoCliente object will be updated to reflect the new identity values, if any. 
		/// <br/><br/>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ProcedimientoCliente object.</param>
		/// <returns>Returns true if operation succeeds.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ProcedimientoCliente entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_Insert");
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@IdProcedimiento", System.Data.DbType.Int32, entity.IdProcedimiento);
			database.AddInParameter(commandWrapper, "@FechaProcedimiento", System.Data.DbType.DateTime, entity.FechaProcedimiento);
			database.AddInParameter(commandWrapper, "@IdTipoProcedimiento", System.Data.DbType.String, entity.IdTipoProcedimiento);
			database.AddInParameter(commandWrapper, "@IdResponsableProcedimiento", System.Data.DbType.String, entity.IdResponsableProcedimiento);
			database.AddInParameter(commandWrapper, "@DescripcionProcedimiento", System.Data.DbType.String, entity.DescripcionProcedimiento);
			// A null FechaVigencia is sent as DBNull, because a nullable value that has no value
			// would not be passed to the procedure as NULL.
			database.AddInParameter(commandWrapper, "@FechaVigencia", System.Data.DbType.DateTime, entity.FechaVigencia.HasValue ? (object)entity.FechaVigencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Evento", System.Data.DbType.String, entity.Evento);
		
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ProcedimientoCliente));
		
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields)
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
			
			// Refresh Original Identifiers
			entity.OriginalIdCliente = entity.IdCliente;
			entity.OriginalIdProcedimiento = entity.IdProcedimiento;
			
			entity.AcceptChanges();
			
			// The Requested event is raised after AcceptChanges, so handlers see the entity
			// already marked as unchanged. Update raises its event before AcceptChanges.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean returns true for any non-zero count of affected rows. A result of
			// 0 rows affected returns false, yet the entity has still already been accepted as
			// saved.
			return Convert.ToBoolean(results);			
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the specified entity into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ProcedimientoCliente"/> object.</param>
		/// <remarks>
		///	Use this <see cref="TransactionManager"/> object to specify whether you want the query that will be executed
		/// inside a transaction context. Pass in a null reference (Nothing in Visual Basic) for this parameter 
		/// to run the query outside a transaction.
		/// <seealso cref="TransactionManager.CreateTransaction()"/>
		/// <seealso cref="TransactionManager.ForceCreateTransaction()"/>
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ProcedimientoCliente entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProcedimientoCliente_Update");
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
            
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, entity.IdCliente);
			// The Original key values are sent along with the current ones, so a row can be
			// updated even when its key itself is being changed. The Original values identify the
			// stored row and the current values are the new key.
			database.AddInParameter(commandWrapper, "@OriginalIdCliente", System.Data.DbType.String, entity.OriginalIdCliente);
			database.AddInParameter(commandWrapper, "@IdProcedimiento", System.Data.DbType.Int32, entity.IdProcedimiento);
			database.AddInParameter(commandWrapper, "@OriginalIdProcedimiento", System.Data.DbType.Int32, entity.OriginalIdProcedimiento);
			database.AddInParameter(commandWrapper, "@FechaProcedimiento", System.Data.DbType.DateTime, entity.FechaProcedimiento);
			database.AddInParameter(commandWrapper, "@IdTipoProcedimiento", System.Data.DbType.String, entity.IdTipoProcedimiento);
			database.AddInParameter(commandWrapper, "@IdResponsableProcedimiento", System.Data.DbType.String, entity.IdResponsableProcedimiento);
			database.AddInParameter(commandWrapper, "@DescripcionProcedimiento", System.Data.DbType.String, entity.DescripcionProcedimiento);
			database.AddInParameter(commandWrapper, "@FechaVigencia", System.Data.DbType.DateTime, entity.FechaVigencia.HasValue ? (object)entity.FechaVigencia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Evento", System.Data.DbType.String, entity.Evento);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ProcedimientoCliente));
			
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType( field.IdCampoSource ), entity.CustomFields[field.Campo]);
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

			// Refresh Original Identifiers
			entity.OriginalIdCliente = entity.IdCliente;
			entity.OriginalIdProcedimiento = entity.IdProcedimiento;
				
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion
		

		#endregion
		
		#region Custom Methods

				#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ProcedimientoCliente object
		/// using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ProcedimientoCliente"/> object.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">An array that any Types that need explicit saving.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ProcedimientoCliente entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
		
			#region Clientes _idCliente
			// Each parent is saved before the root entity, and its key is then copied into the
			// matching foreign key field, so the root row points to the parent as it was stored.
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) 
				&& entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente; 
			}
			#endregion 
			
			#region Empleados _idResponsableProcedimiento
			if (CanDeepSave(entity, "Empleados|IdResponsableProcedimientoSource", deepSaveType, innerList) 
				&& entity.IdResponsableProcedimientoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableProcedimientoSource);
				entity.IdResponsableProcedimiento = entity.IdResponsableProcedimientoSource.IdEmpleado; 
			}
			#endregion 
			
			#region TipoProcedimiento _idTipoProcedimiento
			if (CanDeepSave(entity, "TipoProcedimiento|IdTipoProcedimientoSource", deepSaveType, innerList) 
				&& entity.IdTipoProcedimientoSource != null)
			{
				DataRepository.TipoProcedimientoProvider.Save(transactionManager, entity.IdTipoProcedimientoSource);
				entity.IdTipoProcedimiento = entity.IdTipoProcedimientoSource.IdTipoProcedimiento; 
			}
			#endregion 
			
			
			
			// A row that is not deleted is saved before the child handlers run. A deleted row is
			// saved after them, as the Save at the end of the method shows.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
		
	        Dictionary<string, KeyValuePair<Delegate, object>> tmpMgr = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in tmpMgr.Values)
			{
        		pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			tmpMgr = null;
			return true;
		}
		#endregion

		#endregion
	} // end class
} // end namespace
