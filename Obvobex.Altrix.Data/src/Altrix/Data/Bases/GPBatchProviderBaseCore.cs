using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;



#region Obvobex.Altrix.Data.Bases.GPBatchProviderBaseCore
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPBatchProviderBase"/> implementation.
	/// It exposes predefined Fetch methods, based on the keys that are identified for the database table.
	///</summary>
	public class GPBatchProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPBatch, Obvobex.Altrix.Model.GPBatchKey>
	{		
		/// <summary>
		/// The connection string is read at each call, so changing ConnectionString affects every
		/// later operation.
		/// </summary>
		private string _connectionString;

		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="GPBatchProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public GPBatchProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#region Helper Methods
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		

		
		#endregion
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets all rows from the datasource.
        /// </summary>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
        /// <remarks>This method is generated from a stored procedure in the database.</remarks>
        /// <returns>Returns a <see cref="TList&lt;GPBatch&gt;"/> class.</returns>
        public override TList<GPBatch> GetAll(TransactionManager transactionManager)
        {
            #region Init
            // A null transaction manager runs the command on its own connection from the
            // connection string.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_Get_List");
            IDataReader reader = null;
            TList<GPBatch> tmp = new TList<GPBatch>();
			
            #endregion
			
            #region GetXsg
				
            #endregion
			
            #region Exec
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
            }
            finally
            {
                if (reader != null)
                {
					reader.Close();
                }
                // Releasing the command reference is done in finally so it happens even when the
                // read fails.
                commandWrapper = null;
            }
            return tmp;
            #endregion
            
        }
        
        /// <summary>
        ///     Delete Row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object</param>
        /// <param name="key">key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation is successful.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPBatchKey key)
        {
            // Deleting by key uses only IdBatch, the sole primary key column.
            return Delete(transactionManager, key.IdBatch);
        }
        
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
		/// <param name="_idBatch"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Int32 _idBatch)
		{
			return Delete(null, _idBatch);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBatch"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idBatch)
		{
            #region Init
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_Delete");
            #endregion
            
            #region XSP
			
			#endregion
            
            #region SP
			
			database.AddInParameter(commandWrapper, "@IdBatch", DbType.Int32, _idBatch);
            
    		
   			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            #endregion
				
            #region Exec SP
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
 
 			// Zero affected rows means the batch did not exist, reported as false rather than an
 			// error.
 			if (results == 0)
			{
				return false; //not found
			}
			
			commandWrapper = null;
            #endregion
            
			// Any nonzero count, including more than one row, converts to true.
			return Convert.ToBoolean(results);
		} 
		
		
						
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPBatch_FormulaIdSysFormula index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdSysFormula(System.Int64 _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPBatch_FormulaIdSysFormula index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdSysFormula(TransactionManager transactionManager, System.Int64 _idSysFormula)
		{
			#region Init
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_GetByIdSysFormula");
			Obvobex.Altrix.Model.TList<GPBatch> tmp = new Obvobex.Altrix.Model.TList<GPBatch>();
			#endregion
			
			#region SP Variables
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			#endregion

			#region GetByAccessor
				
			#endregion
			
			#region Exec
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", tmp));
			}
			finally
			{
				if (reader != null)
                    reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
			#endregion
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPBatch_SysArticulo index.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPBatch_SysArticulo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdSysArticulo(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			#region Init
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<GPBatch> tmp = new Obvobex.Altrix.Model.TList<GPBatch>();
			#endregion
			
			#region SP Variables
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			#endregion

			#region GetByAccessor
				
			#endregion
			
			#region Exec
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmp));
			}
			finally
			{
				if (reader != null)
                    reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
			#endregion
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPBatch_GranulacionIdGranulacion index.
		/// </summary>
		/// <param name="_idGranulacion"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdGranulacion(System.Int64? _idGranulacion)
		{
			return GetByIdGranulacion(null, _idGranulacion);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPBatch_GranulacionIdGranulacion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGranulacion"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdGranulacion(TransactionManager transactionManager, System.Int64? _idGranulacion)
		{
			#region Init
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_GetByIdGranulacion");
			Obvobex.Altrix.Model.TList<GPBatch> tmp = new Obvobex.Altrix.Model.TList<GPBatch>();
			#endregion
			
			#region SP Variables
			// A null granulation id is passed as a typed null parameter; which rows match it
			// depends on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, _idGranulacion);
			#endregion

			#region GetByAccessor
				
			#endregion
			
			#region Exec
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGranulacion", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGranulacion", tmp));
			}
			finally
			{
				if (reader != null)
                    reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
			#endregion
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPBatch_OP index.
		/// </summary>
		/// <param name="_idOP"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdOP(System.Int64? _idOP)
		{
			return GetByIdOP(null, _idOP);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPBatch_OP index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOP"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdOP(TransactionManager transactionManager, System.Int64? _idOP)
		{
			#region Init
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_GetByIdOP");
			Obvobex.Altrix.Model.TList<GPBatch> tmp = new Obvobex.Altrix.Model.TList<GPBatch>();
			#endregion
			
			#region SP Variables
			database.AddInParameter(commandWrapper, "@IdOP", DbType.Int64, _idOP);
			#endregion

			#region GetByAccessor
				
			#endregion
			
			#region Exec
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOP", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOP", tmp));
			}
			finally
			{
				if (reader != null)
                    reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
			#endregion
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPBatch_SiloDestinoIdSysSiloDestino index.
		/// </summary>
		/// <param name="_idSysSiloDestino"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdSysSiloDestino(System.Int32? _idSysSiloDestino)
		{
			return GetByIdSysSiloDestino(null, _idSysSiloDestino);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPBatch_SiloDestinoIdSysSiloDestino index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSiloDestino"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdSysSiloDestino(TransactionManager transactionManager, System.Int32? _idSysSiloDestino)
		{
			#region Init
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_GetByIdSysSiloDestino");
			Obvobex.Altrix.Model.TList<GPBatch> tmp = new Obvobex.Altrix.Model.TList<GPBatch>();
			#endregion
			
			#region SP Variables
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, _idSysSiloDestino);
			#endregion

			#region GetByAccessor
				
			#endregion
			
			#region Exec
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSiloDestino", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSiloDestino", tmp));
			}
			finally
			{
				if (reader != null)
                    reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
			#endregion
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPBatch_OFIdOF index.
		/// </summary>
		/// <param name="_idOF"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdOF(System.Int64 _idOF)
		{
			return GetByIdOF(null, _idOF);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPBatch_OFIdOF index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOF"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdOF(TransactionManager transactionManager, System.Int64 _idOF)
		{
			#region Init
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_GetByIdOF");
			Obvobex.Altrix.Model.TList<GPBatch> tmp = new Obvobex.Altrix.Model.TList<GPBatch>();
			#endregion
			
			#region SP Variables
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);
			#endregion

			#region GetByAccessor
				
			#endregion
			
			#region Exec
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", tmp));
			}
			finally
			{
				if (reader != null)
                    reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
			#endregion
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPBatch_ParteOFIdParteOF index.
		/// </summary>
		/// <param name="_idParteOF"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdParteOF(System.Int64 _idParteOF)
		{
			return GetByIdParteOF(null, _idParteOF);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPBatch_ParteOFIdParteOF index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParteOF"></param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public Obvobex.Altrix.Model.TList<GPBatch> GetByIdParteOF(TransactionManager transactionManager, System.Int64 _idParteOF)
		{
			#region Init
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_GetByIdParteOF");
			Obvobex.Altrix.Model.TList<GPBatch> tmp = new Obvobex.Altrix.Model.TList<GPBatch>();
			#endregion
			
			#region SP Variables
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, _idParteOF);
			#endregion

			#region GetByAccessor
				
			#endregion
			
			#region Exec
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParteOF", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParteOF", tmp));
			}
			finally
			{
				if (reader != null)
                    reader.Close();

				commandWrapper = null;
			}
			
			return tmp;
			#endregion
		}
		
		#endregion
		
		
		#region Get By Index Functions
		
		/// <summary>
        /// 	Gets a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to retrieve.</param>
        /// <returns>Returns an instance of the Entity class.</returns>
        public override Obvobex.Altrix.Model.GPBatch Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPBatchKey key)
		{
			// Get by key forwards to GetByIdBatch, so it shares its null-on-missing and
			// throw-on-duplicate rules.
			return GetByIdBatch(transactionManager, key.IdBatch);
		}
		
						
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBatch"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public GPBatch GetByIdBatch(TransactionManager transactionManager, System.Int32 _idBatch)
		{
			#region Init
			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_GetByIdBatch");
			Obvobex.Altrix.Model.TList<GPBatch> tmp = new Obvobex.Altrix.Model.TList<GPBatch>();
			#endregion
			
			#region SP Variables
			database.AddInParameter(commandWrapper, "@IdBatch", DbType.Int32, _idBatch);
			#endregion

			#region GetByIndex
				
			#endregion
			
			#region Exec
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBatch", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBatch", tmp));
			}
			finally
			{
				if (reader != null)
                    reader.Close();

				commandWrapper = null;
			}
			
			// Exactly one row gives the entity, none gives null, and more than one is treated as a
			// broken primary key and throws.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			
			if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			#endregion
		}		
		#endregion
		
		#region Find Methods
		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of GPBatch objects.</returns>
		public override TList<GPBatch> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// all rows in the order given.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_Find_Dynamic", typeof(GPBatchColumn), filter, orderBy);
			SqlFilterParameter param;
			TList<GPBatch> rows = new TList<GPBatch>();
			IDataReader reader;

			// Each filter value is bound as a parameter, so its name must match the placeholder
			// built into the dynamic command.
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
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>Only entities in the added state are written.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPBatch> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// A bulk copy joins the caller's connection and transaction only when the transaction
			// is open; otherwise it opens its own connection and commits on its own, outside any
			// transaction manager passed in.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection cnx = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnx, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// CheckConstraints makes the server enforce check constraints during the copy,
				// which bulk copy skips by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the copy may run for up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPBatch";
			
			DataTable dataTable = new DataTable();
			// The AllowDBNull settings mirror which entity properties are nullable, so a missing
			// required value fails while the table is built rather than on the server.
			DataColumn col0 = dataTable.Columns.Add("IdBatch", typeof(System.Int32));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			col2.AllowDBNull = false;
			DataColumn col3 = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("UnidadesProg", typeof(System.Decimal));
			col5.AllowDBNull = false;
			DataColumn col6 = dataTable.Columns.Add("IdSysSiloDestino", typeof(System.Int32));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("Medicado", typeof(System.Boolean));
			col7.AllowDBNull = false;
			DataColumn col8 = dataTable.Columns.Add("Manual", typeof(System.Boolean));
			col8.AllowDBNull = false;
			DataColumn col9 = dataTable.Columns.Add("IdParteOF", typeof(System.Int64));
			col9.AllowDBNull = false;
			DataColumn col10 = dataTable.Columns.Add("IdOF", typeof(System.Int64));
			col10.AllowDBNull = false;
			DataColumn col11 = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			col11.AllowDBNull = true;
			DataColumn col12 = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			col12.AllowDBNull = false;
			DataColumn col13 = dataTable.Columns.Add("IdOP", typeof(System.Int64));
			col13.AllowDBNull = true;
			DataColumn col14 = dataTable.Columns.Add("IdGranulacion", typeof(System.Int64));
			col14.AllowDBNull = true;
			
			// Columns are mapped by name, so the order of the columns in the DataTable does not
			// have to match the table.
			bulkCopy.ColumnMappings.Add("IdBatch", "IdBatch");
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("UnidadesProg", "UnidadesProg");
			bulkCopy.ColumnMappings.Add("IdSysSiloDestino", "IdSysSiloDestino");
			bulkCopy.ColumnMappings.Add("Medicado", "Medicado");
			bulkCopy.ColumnMappings.Add("Manual", "Manual");
			bulkCopy.ColumnMappings.Add("IdParteOF", "IdParteOF");
			bulkCopy.ColumnMappings.Add("IdOF", "IdOF");
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			bulkCopy.ColumnMappings.Add("IdOP", "IdOP");
			bulkCopy.ColumnMappings.Add("IdGranulacion", "IdGranulacion");
			
			foreach (Obvobex.Altrix.Model.GPBatch entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// same list are skipped silently.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				
				row["IdBatch"] = entity.IdBatch;
				row["IdSysArticulo"] = entity.IdSysArticulo;
				row["FechaInicio"] = entity.FechaInicio;
				row["FechaFin"] = entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value;
				row["Unidades"] = entity.Unidades.HasValue ? (object) entity.Unidades : System.DBNull.Value;
				row["UnidadesProg"] = entity.UnidadesProg;
				row["IdSysSiloDestino"] = entity.IdSysSiloDestino.HasValue ? (object) entity.IdSysSiloDestino : System.DBNull.Value;
				row["Medicado"] = entity.Medicado;
				row["Manual"] = entity.Manual;
				row["IdParteOF"] = entity.IdParteOF;
				row["IdOF"] = entity.IdOF;
				row["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value;
				row["IdSysFormula"] = entity.IdSysFormula;
				row["IdOP"] = entity.IdOP.HasValue ? (object) entity.IdOP : System.DBNull.Value;
				row["IdGranulacion"] = entity.IdGranulacion.HasValue ? (object) entity.IdGranulacion : System.DBNull.Value;
				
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
			
			// mark the written entities as unchanged
			foreach (Obvobex.Altrix.Model.GPBatch entity in entities)
			{
				// The same Added filter is applied again so only the rows just written are marked
				// unchanged; if WriteToServer throws, none are.
				if (entity.EntityState != EntityState.Added)
					continue;
			
				entity.OriginalIdBatch = entity.IdBatch;
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.GPBatch object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPBatch object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPBatch entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// IdBatch is sent as an input value, so the caller supplies the key; the stored
			// procedure does not hand a generated id back here.
			database.AddInParameter(commandWrapper, "@IdBatch", DbType.Int32, entity.IdBatch);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, (entity.Unidades.HasValue ? (object) entity.Unidades : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesProg", DbType.Decimal, entity.UnidadesProg);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, (entity.IdSysSiloDestino.HasValue ? (object) entity.IdSysSiloDestino : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@Manual", DbType.Boolean, entity.Manual);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, (entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdOP", DbType.Int64, (entity.IdOP.HasValue ? (object) entity.IdOP : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, (entity.IdGranulacion.HasValue ? (object) entity.IdGranulacion : System.DBNull.Value));
			
			// Add Custom Fields
			TList<LineaTabla> cols = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPBatch));
			if (cols != null)
			{
				foreach (LineaTabla col in cols)
				{
					// Each custom field becomes a parameter named after its Campo, so the stored
					// procedure must declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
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
			
			// After an insert the stored key becomes the original key, so a following Update
			// targets the row just written.
			entity.OriginalIdBatch = entity.IdBatch;
			
			entity.AcceptChanges();
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Returns false when the procedure reports zero rows affected, true for any other
			// count.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPBatch object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPBatch entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPBatch_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdBatch", DbType.Int32, entity.IdBatch);
			// The update matches on OriginalIdBatch while IdBatch carries the new value, which
			// lets the primary key itself be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdBatch", DbType.Int32, entity.OriginalIdBatch);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, (entity.FechaFin.HasValue ? (object) entity.FechaFin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, (entity.Unidades.HasValue ? (object) entity.Unidades : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesProg", DbType.Decimal, entity.UnidadesProg);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, (entity.IdSysSiloDestino.HasValue ? (object) entity.IdSysSiloDestino : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@Manual", DbType.Boolean, entity.Manual);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF);
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, (entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdOP", DbType.Int64, (entity.IdOP.HasValue ? (object) entity.IdOP : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdGranulacion", DbType.Int64, (entity.IdGranulacion.HasValue ? (object) entity.IdGranulacion : System.DBNull.Value));
			
			// Add Custom Fields
			TList<LineaTabla> cols = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPBatch));
			if (cols != null)
			{
				foreach (LineaTabla col in cols)
				{
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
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
			
			// The new key becomes the original only after the statement has run, so a second
			// update targets the renamed row.
			entity.OriginalIdBatch = entity.IdBatch;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// Changes are accepted even when no row matched, so a failed update leaves the entity
			// marked unchanged.
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// 	Fill the typed collection from the <see cref="IDataReader"/> object.
		///		Use this method when Filling Lazy loaded properties		 
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to fill the typed collection with.</param>
		/// <param name="rows">Typed collection of GPBatch objects.</param>
		public static TList<GPBatch> Fill(IDataReader reader, TList<GPBatch> rows)
		{		
		    #region DataReader
			
		    // Create New Custom Fields
			TList<LineaTabla> cols = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPBatch));
		
			// List change events are turned off during the fill so bound listeners are not
			// notified once per row; they are turned back on at the end, but an exception while
			// reading leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPBatch c = new Obvobex.Altrix.Model.GPBatch();
				// Begin SuppressEntityEvents 
				c.SuppressEntityEvents = true;
				
				// Columns are read by position, so the stored procedures must return them in
				// exactly this order: IdBatch, IdSysArticulo, FechaInicio, FechaFin, Unidades,
				// UnidadesProg, IdSysSiloDestino, Medicado, Manual, IdParteOF, IdOF, IdGPArticulo,
				// IdSysFormula, IdOP, IdGranulacion.
				c.IdBatch = (System.Int32)reader[0];
				// OriginalIdBatch keeps the key as read, so a later Update can find the row even
				// if IdBatch is changed in memory.
				c.OriginalIdBatch = c.IdBatch;
				c.IdSysArticulo = (System.Int64)reader[1];
				c.FechaInicio = (System.DateTime)reader[2];
				// Nullable columns are checked with IsDBNull first, because casting DBNull to a
				// nullable struct throws.
				c.FechaFin = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
				c.Unidades = (reader.IsDBNull(4)) ? null : (System.Decimal?)reader[4];
				c.UnidadesProg = (System.Decimal)reader[5];
				c.IdSysSiloDestino = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
				c.Medicado = (System.Boolean)reader[7];
				c.Manual = (System.Boolean)reader[8];
				c.IdParteOF = (System.Int64)reader[9];
				c.IdOF = (System.Int64)reader[10];
				c.IdGPArticulo = (reader.IsDBNull(11)) ? null : (System.Int64?)reader[11];
				c.IdSysFormula = (System.Int64)reader[12];
				c.IdOP = (reader.IsDBNull(13)) ? null : (System.Int64?)reader[13];
				c.IdGranulacion = (reader.IsDBNull(14)) ? null : (System.Int64?)reader[14];
				if (cols != null)
				{
					// Load Custom Fields
					foreach (LineaTabla col in cols)
					{
						// Custom fields are read by column name, not position, so each one must be
						// present in the result set under its Campo name or GetOrdinal throws.
						c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a Save right after
				// loading writes nothing.
				c.AcceptChanges();
				
				// End SuppressEntityEvents
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			#endregion
			
			return rows;
		}
		
		#endregion Fill Methods
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPBatch"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read data from</param>
		/// <param name="entity">the <see cref="Obvobex.Altrix.Model.GPBatch"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPBatch entity)
		{
			// read the first row only
			if (!reader.Read()) return;
			
			entity.IdBatch = (System.Int32)reader[0];
			// The original key is read by column name while IdBatch is read by position; both must
			// name the same column.
			entity.OriginalIdBatch = (System.Int32)reader["IdBatch"];
			entity.IdSysArticulo = (System.Int64)reader[1];
			entity.FechaInicio = (System.DateTime)reader[2];
			entity.FechaFin = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
			entity.Unidades = (reader.IsDBNull(4)) ? null : (System.Decimal?)reader[4];
			entity.UnidadesProg = (System.Decimal)reader[5];
			entity.IdSysSiloDestino = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
			entity.Medicado = (System.Boolean)reader[7];
			entity.Manual = (System.Boolean)reader[8];
			entity.IdParteOF = (System.Int64)reader[9];
			entity.IdOF = (System.Int64)reader[10];
			entity.IdGPArticulo = (reader.IsDBNull(11)) ? null : (System.Int64?)reader[11];
			entity.IdSysFormula = (System.Int64)reader[12];
			entity.IdOP = (reader.IsDBNull(13)) ? null : (System.Int64?)reader[13];
			entity.IdGranulacion = (reader.IsDBNull(14)) ? null : (System.Int64?)reader[14];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPBatch"/> object.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to read data from</param>
		/// <param name="entity">the <see cref="Obvobex.Altrix.Model.GPBatch"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPBatch entity)
		{
			// Only the first row of the first table is used; an empty table throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdBatch = (System.Int32)dataRow["IdBatch"];
			entity.OriginalIdBatch = (System.Int32)dataRow["IdBatch"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.FechaInicio = (System.DateTime)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.Unidades = Convert.IsDBNull(dataRow["Unidades"]) ? null : (System.Decimal?)dataRow["Unidades"];
			entity.UnidadesProg = (System.Decimal)dataRow["UnidadesProg"];
			entity.IdSysSiloDestino = Convert.IsDBNull(dataRow["IdSysSiloDestino"]) ? null : (System.Int32?)dataRow["IdSysSiloDestino"];
			entity.Medicado = (System.Boolean)dataRow["Medicado"];
			entity.Manual = (System.Boolean)dataRow["Manual"];
			entity.IdParteOF = (System.Int64)dataRow["IdParteOF"];
			entity.IdOF = (System.Int64)dataRow["IdOF"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.IdSysFormula = (System.Int64)dataRow["IdSysFormula"];
			entity.IdOP = Convert.IsDBNull(dataRow["IdOP"]) ? null : (System.Int64?)dataRow["IdOP"];
			entity.IdGranulacion = Convert.IsDBNull(dataRow["IdGranulacion"]) ? null : (System.Int64?)dataRow["IdGranulacion"];
			entity.AcceptChanges();
		}	
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child <see cref="IEntity"/> objects in the property collections with criteria based on the Type specified.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPBatch"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load, false to shallow load</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType.IncludeChildren"/> - Loads all the properties
		///		<see cref="DeepLoadType.ExcludeChildren"/> - Loads all but the specified properties.
		///</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.GPBatch"/> Array of Types</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that helps to load the hierarchy.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPBatch entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass the result of a lookup that found
			// nothing.
			if (entity == null)
				return;
				
			#region Formula
			// Load composite IdSysFormulaSource
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaSource == null)
			{
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);
				
				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren is set around the parent's deep load so that parent does not
					// load its own child collections back down into this graph; it is reset
					// afterwards so later branches see the flag as it was.
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPArticulo
			// Load composite IdSysArticuloSource
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOperacionGranulacion
			// Load composite IdGranulacionSource
			if (CanDeepLoad(entity, "GPOperacionGranulacion|IdGranulacionSource", deepLoadType, innerList) 
				&& entity.IdGranulacionSource == null)
			{
				entity.IdGranulacionSource = DataRepository.GPOperacionGranulacionProvider.GetByIdGranulacion(transactionManager, entity.IdGranulacion.HasValue ? entity.IdGranulacion.GetValueOrDefault() : 0);
				
				if (deep && entity.IdGranulacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPOperacionGranulacionProvider.DeepLoad(transactionManager, entity.IdGranulacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPOrdenProduccion
			// Load composite IdOPSource
			if (CanDeepLoad(entity, "GPOrdenProduccion|IdOPSource", deepLoadType, innerList) 
				&& entity.IdOPSource == null)
			{
				// As above, a missing order id is sent as 0 instead of skipping the lookup.
				entity.IdOPSource = DataRepository.GPOrdenProduccionProvider.GetByIdOP(transactionManager, entity.IdOP.HasValue ? entity.IdOP.GetValueOrDefault() : 0);
				
				if (deep && entity.IdOPSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPOrdenProduccionProvider.DeepLoad(transactionManager, entity.IdOPSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPSilo
			// Load composite IdSysSiloDestinoSource
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloDestinoSource", deepLoadType, innerList) 
				&& entity.IdSysSiloDestinoSource == null)
			{
				// A missing destination silo is also looked up as id 0.
				entity.IdSysSiloDestinoSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloDestino.HasValue ? entity.IdSysSiloDestino.GetValueOrDefault() : 0);
				
				if (deep && entity.IdSysSiloDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region OF
			// Load composite IdOFSource
			if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) 
				&& entity.IdOFSource == null)
			{
				entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);
				
				if (deep && entity.IdOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region ParteOF
			// Load composite IdParteOFSource
			if (CanDeepLoad(entity, "ParteOF|IdParteOFSource", deepLoadType, innerList) 
				&& entity.IdParteOFSource == null)
			{
				entity.IdParteOFSource = DataRepository.ParteOFProvider.GetByIdParteOF(transactionManager, entity.IdParteOF);
				
				if (deep && entity.IdParteOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParteOFProvider.DeepLoad(transactionManager, entity.IdParteOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GPDetalleBatch>
			// Detail rows are loaded now, but their own deep load is deferred to the handles
			// below, so every parent reference of this batch is filled before the children
			// recurse.
			if (CanDeepLoad(entity, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepLoadType, innerList))
			{
				entity.GPDetalleBatchCollection = DataRepository.GPDetalleBatchProvider.GetByIdBatch(transactionManager, entity.IdBatch);

				// Deep loading the children is skipped when none were found, so an empty
				// collection costs one query only.
				if (deep && entity.GPDetalleBatchCollection.Count > 0)
				{
					deepHandles.Add("GPDetalleBatchCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPDetalleBatch >) DataRepository.GPDetalleBatchProvider.DeepLoad,
					new object[] { transactionManager, entity.GPDetalleBatchCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			// Fire all DataRepository.Load<Property> Delegate
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]);
				
			deepHandles = null;


		}

		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPBatch object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// 	Use this method to Save the child <see cref="IEntity"/> objects in the property collections with criteria based on the Type specified.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPBatch"/> instance</param>
		/// <param name="deepSaveType">
		///		<see cref="DeepSaveType.IncludeChildren"/> - Saves all the properties 
		///		<see cref="DeepSaveType.ExcludeChildren"/> - Saves all but the specified properties.
		/// </param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.GPBatch"/> Array of Types</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that helps to load the hierarchy</param>
		/// <returns>Returns true if successful</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPBatch entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing, unlike DeepLoad, which returns
			// silently.
			if (entity == null)
				return false;
			
			#region Formula
			// Parent records are saved before the batch so their ids are final when copied into
			// the batch's foreign key columns; moving this block after the root save would write
			// stale ids.
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region GPArticulo
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPOperacionGranulacion
			if (CanDeepSave(entity, "GPOperacionGranulacion|IdGranulacionSource", deepSaveType, innerList) 
				&& entity.IdGranulacionSource != null)
			{
				DataRepository.GPOperacionGranulacionProvider.Save(transactionManager, entity.IdGranulacionSource);
				entity.IdGranulacion = entity.IdGranulacionSource.IdGranulacion;
			}
			#endregion 
			
			#region GPOrdenProduccion
			if (CanDeepSave(entity, "GPOrdenProduccion|IdOPSource", deepSaveType, innerList) 
				&& entity.IdOPSource != null)
			{
				DataRepository.GPOrdenProduccionProvider.Save(transactionManager, entity.IdOPSource);
				entity.IdOP = entity.IdOPSource.IdOP;
			}
			#endregion 
			
			#region GPSilo
			if (CanDeepSave(entity, "GPSilo|IdSysSiloDestinoSource", deepSaveType, innerList) 
				&& entity.IdSysSiloDestinoSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloDestinoSource);
				// The silo key is copied from IdSysSilo of the source, so the batch's nullable
				// IdSysSiloDestino becomes non-null whenever a silo source is attached and saved.
				entity.IdSysSiloDestino = entity.IdSysSiloDestinoSource.IdSysSilo;
			}
			#endregion 
			
			#region OF
			if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) 
				&& entity.IdOFSource != null)
			{
				DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
				entity.IdOF = entity.IdOFSource.IdOF;
			}
			#endregion 
			
			#region ParteOF
			if (CanDeepSave(entity, "ParteOF|IdParteOFSource", deepSaveType, innerList) 
				&& entity.IdParteOFSource != null)
			{
				DataRepository.ParteOFProvider.Save(transactionManager, entity.IdParteOFSource);
				entity.IdParteOF = entity.IdParteOFSource.IdParteOF;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<GPDetalleBatch>
			// Children are saved only after the root batch, so a batch id assigned by the insert
			// is in place before it is copied onto each detail row; a child that points at its own
			// IdBatchSource takes that batch's id instead of this one.
			if (CanDeepSave(entity.GPDetalleBatchCollection, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly for identity columns)
				foreach (Obvobex.Altrix.Model.GPDetalleBatch child in entity.GPDetalleBatchCollection)
				{
					if(child.IdBatchSource != null)
					{
						child.IdBatch = child.IdBatchSource.IdBatch;
					}
					else
					{
						child.IdBatch = entity.IdBatch;
					}

				}

				// A handle is queued when the collection is empty but has deleted items too, so
				// removals of detail rows still reach the database.
				if (entity.GPDetalleBatchCollection.Count > 0 || entity.GPDetalleBatchCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPDetalleBatchCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPDetalleBatch >) DataRepository.GPDetalleBatchProvider.DeepSave,
					new object[] { transactionManager, entity.GPDetalleBatchCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion


			// Fire all DataRepository.Save<Property> Delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as Object[]);
				
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class

} // end namespace
#endregion
