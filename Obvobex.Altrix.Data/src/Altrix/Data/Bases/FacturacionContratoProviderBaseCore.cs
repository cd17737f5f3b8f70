#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="FacturacionContratoProviderBase"/> implementation.
	/// It exposes sample CRUD methods, among others.
	///</summary>
	public class FacturacionContratoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FacturacionContrato, Obvobex.Altrix.Model.FacturacionContratoKey>
	{		
		#region Fields
		
		private string _connectionString = null;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// The connection string given here is used for every command. A new SqlDatabase is created
		/// from it on each call.
		/// </summary>
		public FacturacionContratoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string to your database.
		/// This one has preseance over the one specified in the configuration file.
		/// </summary> 
		public string ConnectionString 
		{
			get { return _connectionString; } 
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Data Access methods

		/// <summary>
		///	Retrieves all <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> by its unique identifier (primary key)
		///	stored in the <b>FacturacionContrato_GetAll</b> column.
		///	Data for a column can be found on the remarks section.
		/// </summary>
		/// <remarks>
		///		This method allows you to fetch data by passing the unique identifier (primary key)
		///		to it's corresponding input parameter. You can connect via an optional transactionManager object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be null if not supplied.</param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		public override TList<FacturacionContrato> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_Get_List");
			
			// The reader is declared outside the try so the finally block can close it even when
			// the query or Fill throws.
			IDataReader reader = null;
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			
			try
			{
				// CommandEventArgs provides information for all three events (executing/executed/failed
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the command joins its connection and transaction.
				// Otherwise it runs on its own connection from the connection string.
				if(transactionManager != null)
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
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///		This method allows you to delete a row in the <c>DataSource</c> by
		///		passing the unique identifier column or columns to it's corresponding input parameter or parameters..
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, FacturacionContratoKey key)
		{
			// When the key has no attached entity, an empty byte array is sent as the stamp.
			return Delete(transactionManager, key.IdFacturacionContrato, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFacturacionContrato"></param>
		/// <param name="_idSysStamp"></param>
		/// <remarks>
		///		This method allows you to delete a row in the <c>DataSource</c> by
		///		passing the unique identifier column or columns to it's corresponding input parameter or parameters.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idFacturacionContrato, byte[] _idSysStamp)
		{
			return Delete(null, _idFacturacionContrato, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idFacturacionContrato"></param>
		/// <param name="_idSysStamp"></param>
		/// <remarks>
		///		This method allows you to delete a row in the <c>DataSource</c> by
		///		passing the unique identifier column or columns to it's corresponding input parameter or parameters.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idFacturacionContrato, byte[] _idSysStamp)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_Delete");
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, _idFacturacionContrato);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			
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
			
			// A zero row count means no row matched both the id and the stamp, so the row was
			// changed or removed since it was read. This is reported as a concurrency conflict
			// rather than a false result.
			if (results == 0)
			{
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdArticuloFacturaEstimada(string _idArticuloFacturaEstimada)
		{
			return GetByIdArticuloFacturaEstimada(null, _idArticuloFacturaEstimada);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		///		You can connect via an optional <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdArticuloFacturaEstimada(TransactionManager transactionManager, string _idArticuloFacturaEstimada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_GetByIdArticuloFacturaEstimada");
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, _idArticuloFacturaEstimada);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloFacturaEstimada", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloFacturaEstimada", rows));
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
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idCondicionFactura"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdCondicionFactura(System.Int32? _idCondicionFactura)
		{
			return GetByIdCondicionFactura(null, _idCondicionFactura);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idCondicionFactura"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		///		You can connect via an optional <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdCondicionFactura(TransactionManager transactionManager, System.Int32? _idCondicionFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_GetByIdCondicionFactura");
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, _idCondicionFactura);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCondicionFactura", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCondicionFactura", rows));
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
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdSysFactura(System.Int64? _idSysFactura)
		{
			return GetByIdSysFactura(null, _idSysFactura);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		///		You can connect via an optional <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdSysFactura(TransactionManager transactionManager, System.Int64? _idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_GetByIdSysFactura");
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", rows));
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
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdFormaPago(string _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		///		You can connect via an optional <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdFormaPago(TransactionManager transactionManager, string _idFormaPago)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_GetByIdFormaPago");
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", rows));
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
		
		///<summary>
		///	Returns an instance of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class based on the primary key <c>FacturacionContratoKey</c> object.
		///	Data for a column can be found on the remarks section.
		///</summary>
		/// <remarks>
		///		This method allows you to fetch data by passing the primary key <c>FacturacionContratoKey</c> (unique identifier).
		///		You can also connect via an optional <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
		/// </remarks>
		///<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		///<param name="key"><see cref="Obvobex.Altrix.Model.FacturacionContratoKey"/> instance.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> instance if the query succeded, <c>null</c> otherwise.</returns>
		public override FacturacionContrato Get(TransactionManager transactionManager, FacturacionContratoKey key)
		{
			return GetByIdFacturacionContrato(transactionManager, key.IdFacturacionContrato);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idSysContrato"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		///		You can connect via an optional <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdSysContrato(TransactionManager transactionManager, long _idSysContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_GetByIdSysContrato");
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, _idSysContrato);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", rows));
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
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="_idFacturacionContrato"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class if the query succeded, <c>null</c> otherwise.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		/// </remarks>
		public FacturacionContrato GetByIdFacturacionContrato(TransactionManager transactionManager, long _idFacturacionContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_GetByIdFacturacionContrato");
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, _idFacturacionContrato);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFacturacionContrato", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFacturacionContrato", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The primary key should give at most one row. No row returns null, and more than one
			// row is treated as a data error.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			// Reached only when the procedure returns two or more rows for one key.
			throw new DataException("Cannot find the unique instance of the class.");
		}
			
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="idProyecto"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdProyecto(string idProyecto)
		{
			return GetByIdProyecto(null, idProyecto);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="idProyecto"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>
		/// <remarks>
		///		This method allows you to fetch data by passing the appropriate parameters to it.
		///		You can connect via an optional <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.
		/// </remarks>
		public TList<FacturacionContrato> GetByIdProyecto(TransactionManager transactionManager, string idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// This command is built directly from the stored procedure name rather than through
			// StoredProcedureProvider, unlike the other queries in this class.
			DbCommand commandWrapper = database.GetStoredProcCommand("_FacturacionContrato_GetByIdProyecto");
			database.AddInParameter(commandWrapper, "@IdProyecto", System.Data.DbType.String, idProyecto);
			
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			// Here the reader is opened before the try, so only Fill is covered by the close in
			// finally.
			IDataReader reader = null;
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(reader, rows);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			// Raised after the reader has been closed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			
			return rows;
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;FacturacionContrato&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance which contains retrieved data from database</param>
		/// <param name="rows">A TList&lt;FacturacionContrato&gt; instance which represents fetched data from database.</param>
		public static TList<FacturacionContrato> Fill(IDataReader reader, TList<FacturacionContrato> rows)
		{
			// Custom fields are read by column name, so each configured field must be present in
			// the result set of every procedure whose reader passes through here.
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionContrato));
			// List change notifications are turned off for the whole load, so one event per added
			// row is avoided. They are switched back on only after the loop ends normally.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.FacturacionContrato c = new Obvobex.Altrix.Model.FacturacionContrato();
				// Entity events stay suppressed while the properties are assigned, so loading from
				// the database is not seen as a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position. The select list of every procedure that feeds Fill
				// must keep this order: ordinal 0 is IdFacturacionContrato and ordinal 17 is
				// IdSysStamp.
				c.IdFacturacionContrato = (System.Int64)reader[0];
				// The original key starts equal to the loaded key. Update sends it so the row can
				// still be found if the key is changed later.
				c.OriginalIdFacturacionContrato = c.IdFacturacionContrato;
				c.IdCondicionFactura = (reader.IsDBNull(1))?null:(System.Int32?)reader[1];
				c.CondicionFactura = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.FechaFactura = (System.DateTime)reader[3];
				c.ImporteTotal = (System.Decimal)reader[4];
				c.ObservacionesFactura = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdSysContrato = (System.Int64)reader[6];
				c.PorcentajeFactura = (System.Decimal)reader[7];
				c.IdSysFactura = (reader.IsDBNull(8))?null:(System.Int64?)reader[8];
				c.IdFormaPago = (reader.IsDBNull(9))?null:(System.String)reader[9];
				c.NumeroPagos = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
				c.DiasPrimerPago = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
				c.DiasSiguientesPagos = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
				c.DiaPago1 = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
				c.DiaPago2 = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
				c.IdArticuloFacturaEstimada = (reader.IsDBNull(15))?null:(System.String)reader[15];
				c.EstadoFacturaEstimada = (System.Int32)reader[16];
				// The stamp read here is the one later sent back by Update and Delete for the
				// concurrency check.
				c.IdSysStamp = (System.Byte[])   reader[17];
			    if (columns != null)
			    {
					foreach (LineaTabla column in columns)
					{
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
			    }
				// Marks the freshly loaded entity as unchanged, so a later Save does not write it
				// back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;			
		}
		
		#endregion		
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance which contains retrieved data from database</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, FacturacionContrato entity)
		{
			// With no row to read, the entity is left exactly as it was and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdFacturacionContrato = (System.Int64)reader[0];
			// This overload uses position for the key and the column name for its original value.
			// Both must refer to the same column.
			entity.OriginalIdFacturacionContrato = (System.Int64)reader["IdFacturacionContrato"];
			entity.IdCondicionFactura = (reader.IsDBNull(1))?null:(System.Int32?)reader[1];
			entity.CondicionFactura = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.FechaFactura = (System.DateTime)reader[3];
			entity.ImporteTotal = (System.Decimal)reader[4];
			entity.ObservacionesFactura = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdSysContrato = (System.Int64)reader[6];
			entity.PorcentajeFactura = (System.Decimal)reader[7];
			entity.IdSysFactura = (reader.IsDBNull(8))?null:(System.Int64?)reader[8];
			entity.IdFormaPago = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.NumeroPagos = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
			entity.DiasPrimerPago = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
			entity.DiasSiguientesPagos = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
			entity.DiaPago1 = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
			entity.DiaPago2 = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
			entity.IdArticuloFacturaEstimada = (reader.IsDBNull(15))?null:(System.String)reader[15];
			entity.EstadoFacturaEstimada = (System.Int32)reader[16];
			entity.IdSysStamp = (System.Byte[])   reader[17];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="System.Data.IDataReader"/> instance which contains retrieved data from database</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, FacturacionContrato entity)
		{
			// Only the first row of the first table is used. An empty table makes this indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFacturacionContrato = (System.Int64)dataRow["IdFacturacionContrato"];
			entity.OriginalIdFacturacionContrato = (System.Int64)dataRow["IdFacturacionContrato"];
			entity.IdCondicionFactura = Convert.IsDBNull(dataRow["IdCondicionFactura"]) ? (System.Int32?)null : (System.Int32?)dataRow["IdCondicionFactura"];
			entity.CondicionFactura = Convert.IsDBNull(dataRow["CondicionFactura"]) ? null : (System.String)dataRow["CondicionFactura"];
			entity.FechaFactura = (System.DateTime)dataRow["FechaFactura"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.ObservacionesFactura = Convert.IsDBNull(dataRow["ObservacionesFactura"]) ? null : (System.String)dataRow["ObservacionesFactura"];
			entity.IdSysContrato = (System.Int64)dataRow["IdSysContrato"];
			entity.PorcentajeFactura = (System.Decimal)dataRow["PorcentajeFactura"];
			entity.IdSysFactura = Convert.IsDBNull(dataRow["IdSysFactura"]) ? (System.Int64?)null : (System.Int64?)dataRow["IdSysFactura"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? null : (System.String)dataRow["IdFormaPago"];
			entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"]) ? (System.Int32?)null : (System.Int32?)dataRow["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? (System.Int32?)null : (System.Int32?)dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? (System.Int32?)null : (System.Int32?)dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? (System.Int32?)null : (System.Int32?)dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? (System.Int32?)null : (System.Int32?)dataRow["DiaPago2"];
			entity.IdArticuloFacturaEstimada = Convert.IsDBNull(dataRow["IdArticuloFacturaEstimada"]) ? null : (System.String)dataRow["IdArticuloFacturaEstimada"];
			entity.EstadoFacturaEstimada = (System.Int32)dataRow["EstadoFacturaEstimada"];
			entity.IdSysStamp = (System.Byte[])   dataRow["IdSysStamp"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this entity
		/// using an instance of <see cref="TransactionManager"/> for transactional support, if needed.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> instance.</param>	
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>	
		/// <param name="deep">Whether to Deep Load the child property collections (hierarchical properties) for this IEntity.</param>
		/// <param name="deepLoadType">Type of deep load method we're going to use.</param>
		/// <param name="childTypes"><see cref="Type"/> array that sets the child property collections type.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to hold back all objects that have been already visisted by the DeepLoad operation (avoids infinite loops).</param>
		/// <exception cref="ArgumentNullException"><c>transactionManager</c> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><c>transactionManager</c> is not connected to  database.</exception>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionContrato entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Articulos - User_Articulos_FacturacionContrato
			// A reference already set on the entity is kept and not fetched again.
			if (CanDeepLoad(entity, "Articulos|IdArticuloFacturaEstimadaSource", deepLoadType, innerList) 
				&& entity.IdArticuloFacturaEstimadaSource == null)
			{
				// A null foreign key is replaced with an empty string for the lookup, so a line
				// with no estimated-invoice item looks up that empty id instead of skipping the
				// lookup.
				entity.IdArticuloFacturaEstimadaSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloFacturaEstimada ?? string.Empty);
				
				if (deep && entity.IdArticuloFacturaEstimadaSource != null)
				{
					// Children of the loaded parent are skipped while it is deep loaded, so the
					// walk does not come back down into collections from above. The flag is reset
					// afterwards for the rest of this entity.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloFacturaEstimadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
			
			#region CondicionFactura - FK_FacturacionContrato_CondicionFactura
			if (CanDeepLoad(entity, "CondicionFactura|IdCondicionFacturaSource", deepLoadType, innerList) 
				&& entity.IdCondicionFacturaSource == null)
			{
				// A null billing condition is looked up as 0.
				entity.IdCondicionFacturaSource = DataRepository.CondicionFacturaProvider.GetByIdCondicionFactura(transactionManager, entity.IdCondicionFactura ?? (int)0);
				
				if (deep && entity.IdCondicionFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CondicionFacturaProvider.DeepLoad(transactionManager, entity.IdCondicionFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
	
			#region IdSysContratoSource - FK_FacturacionContrato_Contratos
			if (CanDeepLoad(entity, "Contratos|IdSysContratoSource", deepLoadType, innerList) 
				&& entity.IdSysContratoSource == null)
			{
				// IdSysContrato is not nullable, so it is passed without a fallback.
				entity.IdSysContratoSource = DataRepository.ContratosProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);
				
				if (deep && entity.IdSysContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContratosProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
	
			#endregion
			
			#region Facturas - User_Facturas_FacturacionContrato
			if (CanDeepLoad(entity, "Facturas|IdSysFacturaSource", deepLoadType, innerList) 
				&& entity.IdSysFacturaSource == null)
			{
				// A null invoice id is looked up as 0.
				entity.IdSysFacturaSource = DataRepository.FacturasProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura ?? (long)0);
				
				if (deep && entity.IdSysFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FacturasProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
			
			#region FormaPago - FK_FacturacionContrato_FormaPago
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) 
				&& entity.IdFormaPagoSource == null)
			{
				// A null payment method is looked up as an empty string.
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
				
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
	
			//initialize the Dictionary
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<FacturacionContratoCompra>
			if (CanDeepLoad(entity, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepLoadType, innerList))
			{
				// Unlike the parent references, the child collection is reloaded every time it is
				// allowed, replacing whatever the entity already held.
				entity.FacturacionContratoCompraCollection = DataRepository.FacturacionContratoCompraProvider.GetByIdFacturacionContratoVenta(transactionManager, entity.IdFacturacionContrato);

				// Deep loading of the children is deferred through deepHandles until all parent
				// references of this entity are set.
				if (deep && entity.FacturacionContratoCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< FacturacionContratoCompra>) DataRepository.FacturacionContratoCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call the delegated DeepLoad method.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored argument array must match the DeepLoad signature in order and type.
				// DynamicInvoke checks this only at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// We're done with the Dictionary
			deepHandles = null;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource that satisfies the specified <see cref="SqlFilterParameter"/>'s., sorted as specified.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/>'s.</param>
		/// <param name="orderBy">Specifies the sort expression. Simply pass in a literal string value like "{0} ASC, {1} DESC". If you need to pass in a parameter, use the overload that takes in a string[] array.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> class.</returns>		
		public override TList<FacturacionContrato> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get an instance of parameter collection
			SqlFilterParameterCollection myParams = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters() as SqlFilterParameterCollection;

			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_Find_Dynamic", typeof(Obvobex.Altrix.Model.FacturacionContratoColumn), myParams, orderBy);
			
			// add the parameter to the Command
			for (int i = 0; i < myParams.Count; i++)
			{
				SqlFilterParameter parameter = myParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<FacturacionContrato> rows = new TList<FacturacionContrato>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
		
		#region BulkInsert

		/// <summary>
		/// Bulk inserts records using a SqlBulkCopy object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c>.</param>
		/// <param name="entities">List of entities to bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<FacturacionContrato> entities) 
		{
			SqlBulkCopy bulkCopy = null;

			// Inside an open transaction the copy reuses that connection and transaction, so it
			// commits or rolls back with the other work. Otherwise SqlBulkCopy opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				// Without it, rows breaking them could be stored.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Set the Timeout.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "FacturacionContrato";

			System.Data.DataTable table = new System.Data.DataTable();
			
			DataColumn column;
			
			// The column names and types here must match the destination table, because the
			// mappings below pair columns by name.
			column = table.Columns.Add("IdFacturacionContrato", typeof(Int64));
			column.AllowDBNull = false;
			

			column = table.Columns.Add("IdCondicionFactura", typeof(Int32));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("CondicionFactura", typeof(String));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("FechaFactura", typeof(DateTime));
			column.AllowDBNull = false;
			

			column = table.Columns.Add("ImporteTotal", typeof(Decimal));
			column.AllowDBNull = false;
			

			column = table.Columns.Add("ObservacionesFactura", typeof(String));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("IdSysContrato", typeof(Int64));
			column.AllowDBNull = false;
			

			column = table.Columns.Add("PorcentajeFactura", typeof(Decimal));
			column.AllowDBNull = false;
			

			column = table.Columns.Add("IdSysFactura", typeof(Int64));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("IdFormaPago", typeof(String));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("NumeroPagos", typeof(Int32));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("DiasPrimerPago", typeof(Int32));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("DiasSiguientesPagos", typeof(Int32));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("DiaPago1", typeof(Int32));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("DiaPago2", typeof(Int32));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("IdArticuloFacturaEstimada", typeof(String));
			column.AllowDBNull = true;
			

			column = table.Columns.Add("EstadoFacturaEstimada", typeof(Int32));
			column.AllowDBNull = false;
			

			column = table.Columns.Add("IdSysStamp", typeof(Byte[]));
			// Every added entity must already carry a stamp value, because this column rejects
			// null.
			column.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdFacturacionContrato", "IdFacturacionContrato" );
			bulkCopy.ColumnMappings.Add("IdCondicionFactura", "IdCondicionFactura" );
			bulkCopy.ColumnMappings.Add("CondicionFactura", "CondicionFactura" );
			bulkCopy.ColumnMappings.Add("FechaFactura", "FechaFactura" );
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add("ObservacionesFactura", "ObservacionesFactura" );
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato" );
			bulkCopy.ColumnMappings.Add("PorcentajeFactura", "PorcentajeFactura" );
			bulkCopy.ColumnMappings.Add("IdSysFactura", "IdSysFactura" );
			bulkCopy.ColumnMappings.Add("IdFormaPago", "IdFormaPago" );
			bulkCopy.ColumnMappings.Add("NumeroPagos", "NumeroPagos" );
			bulkCopy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago" );
			bulkCopy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos" );
			bulkCopy.ColumnMappings.Add("DiaPago1", "DiaPago1" );
			bulkCopy.ColumnMappings.Add("DiaPago2", "DiaPago2" );
			bulkCopy.ColumnMappings.Add("IdArticuloFacturaEstimada", "IdArticuloFacturaEstimada" );
			bulkCopy.ColumnMappings.Add("EstadoFacturaEstimada", "EstadoFacturaEstimada" );
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp" );
			
			

			// Write from the source to the destination.
			
			foreach(FacturacionContrato entity in entities)
			{
				// Only new entities are copied. Modified or unchanged entities in the list are
				// ignored by the bulk insert.
				if(entity.EntityState == EntityState.Added)
				{
	            	DataRow row = table.NewRow();
					row["IdFacturacionContrato"] = entity.IdFacturacionContrato;
					// Nullable values must be converted to DBNull explicitly. A DataRow does not
					// accept a null reference for a value-type column.
					row["IdCondicionFactura"] = entity.IdCondicionFactura.HasValue ? (object) entity.IdCondicionFactura : System.DBNull.Value;
					row["CondicionFactura"] = entity.CondicionFactura;
					row["FechaFactura"] = entity.FechaFactura;
					row["ImporteTotal"] = entity.ImporteTotal;
					row["ObservacionesFactura"] = entity.ObservacionesFactura;
					row["IdSysContrato"] = entity.IdSysContrato;
					row["PorcentajeFactura"] = entity.PorcentajeFactura;
					row["IdSysFactura"] = entity.IdSysFactura.HasValue ? (object) entity.IdSysFactura : System.DBNull.Value;
					row["IdFormaPago"] = entity.IdFormaPago;
					row["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object) entity.NumeroPagos : System.DBNull.Value;
					row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value;
					row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value;
					row["DiaPago1"] = entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value;
					row["DiaPago2"] = entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value;
					row["IdArticuloFacturaEstimada"] = entity.IdArticuloFacturaEstimada;
					row["EstadoFacturaEstimada"] = entity.EstadoFacturaEstimada;
					row["IdSysStamp"] = entity.IdSysStamp;
					table.Rows.Add(row);
    			}
			}
			
				// All rows are sent in a single call. If it throws, no entity below is marked
				// accepted, so the list still shows which ones are pending.
				try
				{
					bulkCopy.WriteToServer(table);
				}
				finally
				{
					bulkCopy.Close();
				}
			
			foreach(FacturacionContrato entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					// Runs only after a successful write, turning each added entity into an
					// unchanged one. Server-generated stamps are not read back here.
					entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
					entity.AcceptChanges();
    			}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.FacturacionContrato object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> object.</param>
		///<exception cref="ArgumentNullException"><c>transactionManager</c> is <c>null</c>.</exception>
		///<exception cref="ArgumentException"><c>transactionManager</c> is not connected to  database.</exception>
		public override bool Insert(TransactionManager transactionManager, FacturacionContrato entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, entity.IdFacturacionContrato);
			// A null nullable value is sent as DBNull so the column is stored as NULL.
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, ((entity.IdCondicionFactura != null) ? ((System.Int32)entity.IdCondicionFactura) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@CondicionFactura", DbType.String, entity.CondicionFactura);
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato);
			database.AddInParameter(commandWrapper, "@PorcentajeFactura", DbType.Decimal, entity.PorcentajeFactura);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, ((entity.IdSysFactura != null) ? ((System.Int64)entity.IdSysFactura) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((entity.NumeroPagos != null) ? ((System.Int32)entity.NumeroPagos) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((entity.DiasPrimerPago != null) ? ((System.Int32)entity.DiasPrimerPago) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((entity.DiasSiguientesPagos != null) ? ((System.Int32)entity.DiasSiguientesPagos) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((entity.DiaPago1 != null) ? ((System.Int32)entity.DiaPago1) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((entity.DiaPago2 != null) ? ((System.Int32)entity.DiaPago2) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, entity.IdArticuloFacturaEstimada);
			database.AddInParameter(commandWrapper, "@EstadoFacturaEstimada", DbType.Int32, entity.EstadoFacturaEstimada);
			// The stamp is produced by the server and returned through an 8-byte output parameter.
			// Any value set on the entity beforehand is ignored.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionContrato));
			if (columns != null)
			{
				foreach (LineaTabla customField in columns)
				{
				
					// Each custom field becomes a parameter named after its column, so the insert
					// procedure must declare a matching parameter for every configured field.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			
			// The new stamp must be copied back, or the first Update or Delete after the insert
			// would fail its concurrency check.
			entity.IdSysStamp = (System.Byte[])   database.GetParameterValue(commandWrapper, "@IdSysStamp");
			// After insert the stored key is the current key, so later updates locate the row by
			// it.
			entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
			 	 	 	
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when at least one row was affected. Unlike Update, a zero count
			// here raises no exception.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.FacturacionContrato object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object. Can be <c>null</c> if not supplied.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> object.</param>
		///<exception cref="ArgumentNullException"><c>transactionManager</c> is <c>null</c>.</exception>
		///<exception cref="ArgumentException"><c>transactionManager</c> is not connected to  database.</exception>
		public override bool Update(TransactionManager transactionManager, FacturacionContrato entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContrato_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, entity.IdFacturacionContrato);
			// The row is located by its original key, so the key value itself can be changed
			// through the IdFacturacionContrato parameter.
			database.AddInParameter(commandWrapper, "@OriginalIdFacturacionContrato", DbType.Int64, entity.OriginalIdFacturacionContrato);
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, ((entity.IdCondicionFactura != null) ? ((System.Int32)entity.IdCondicionFactura) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@CondicionFactura", DbType.String, entity.CondicionFactura);
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato);
			database.AddInParameter(commandWrapper, "@PorcentajeFactura", DbType.Decimal, entity.PorcentajeFactura);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, ((entity.IdSysFactura != null) ? ((System.Int64)entity.IdSysFactura) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, ((entity.NumeroPagos != null) ? ((System.Int32)entity.NumeroPagos) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, ((entity.DiasPrimerPago != null) ? ((System.Int32)entity.DiasPrimerPago) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, ((entity.DiasSiguientesPagos != null) ? ((System.Int32)entity.DiasSiguientesPagos) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, ((entity.DiaPago1 != null) ? ((System.Int32)entity.DiaPago1) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, ((entity.DiaPago2 != null) ? ((System.Int32)entity.DiaPago2) : System.Convert.DBNull));
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, entity.IdArticuloFacturaEstimada);
			database.AddInParameter(commandWrapper, "@EstadoFacturaEstimada", DbType.Int32, entity.EstadoFacturaEstimada);
			// The stamp read earlier is compared on the server. A mismatch leaves no rows
			// affected.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			// The server's new stamp comes back here. It replaces the old stamp only after the
			// update succeeds.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionContrato));
			if (columns != null)
			{
				foreach (LineaTabla customfield in columns)
				{
				
					database.AddInParameter(commandWrapper, "@" + customfield.Campo, Utility.GetDbType(customfield.IdCampoSource), entity.CustomFields[customfield.Campo]);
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
			
			// Zero affected rows means the row was changed or deleted since it was read. The
			// entity keeps its old stamp and its pending changes.
			if (results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
			
			entity.IdSysStamp = (System.Byte[])   database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			// After a successful update the current key becomes the original key for the next
			// update.
			entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Changes are accepted after OnDataRequested, so handlers of that event still see the
			// entity as modified.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Save Method

		/// <summary>
		/// Saves an entity to the database by automatically mapping and sending the entity parameters to
		/// the corresponding stored procedure.
		/// </summary>
		/// <remarks>
		/// Use this method to save a given <see cref="IEntity"/> in the database using the supplied <see cref="DeepSaveType"/>.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FacturacionContrato"/> instance.</param>	
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>	
		/// <param name="deepSaveType">Type of deep save method we're going to use.</param>
		/// <param name="childTypes"><see cref="Type"/> array that sets the child property collections type.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to hold back all objects that have been already visisted by the DeepSave operation (avoids infinite loops).</param>
		/// <exception cref="ArgumentNullException"><c>transactionManager</c> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><c>transactionManager</c> is not connected to  database.</exception>
		public override bool DeepSave(TransactionManager transactionManager, FacturacionContrato entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region Articulos - User_Articulos_FacturacionContrato
			// Parent references are saved first so their keys exist and can be copied into this
			// entity's foreign keys before it is written.
			if (CanDeepSave(entity, "Articulos|IdArticuloFacturaEstimadaSource", deepSaveType, innerList) 
					&& entity.IdArticuloFacturaEstimadaSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloFacturaEstimadaSource);
				// A parent may receive or change its key while being saved, so the foreign key is
				// taken from the saved parent.
				entity.IdArticuloFacturaEstimada = entity.IdArticuloFacturaEstimadaSource.IdArticulo;
			}
			#endregion 
			
			#region CondicionFacturaSource	- FK_FacturacionContrato_CondicionFactura
			if (CanDeepSave(entity, "CondicionFactura|IdCondicionFacturaSource", deepSaveType, innerList) 
					&& entity.IdCondicionFacturaSource != null)
			{
				DataRepository.CondicionFacturaProvider.Save(transactionManager, entity.IdCondicionFacturaSource);
				entity.IdCondicionFactura = entity.IdCondicionFacturaSource.IdCondicionFactura;
			}
			#endregion 
			
			#region IdSysContratoSource	- FK_FacturacionContrato_Contratos
			if (CanDeepSave(entity, "Contratos|IdSysContratoSource", deepSaveType, innerList) 
					&& entity.IdSysContratoSource != null)
			{
				DataRepository.ContratosProvider.Save(transactionManager, entity.IdSysContratoSource);
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			#endregion 
			
			#region Facturas - User_Facturas_FacturacionContrato
			if (CanDeepSave(entity, "Facturas|IdSysFacturaSource", deepSaveType, innerList) 
					&& entity.IdSysFacturaSource != null)
			{
				DataRepository.FacturasProvider.Save(transactionManager, entity.IdSysFacturaSource);
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			#endregion 
			
			#region IdFormaPagoSource	- FK_FacturacionContrato_FormaPago
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) 
					&& entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			#endregion 
			
			// An entity that is not being deleted is saved before its children, so the children
			// can reference its key.
			if(!entity.IsDeleted)
            {
            
				Save(transactionManager, entity);
            
			}
	
			//initialize the Dictionary
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<FacturacionContratoCompra>
			if (CanDeepSave(entity.FacturacionContratoCompraCollection, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepSaveType, innerList))
			{
				foreach (FacturacionContratoCompra child in entity.FacturacionContratoCompraCollection)
				{
						// A child tied to an explicit source takes that source's key. Otherwise it
						// is tied to this entity.
						if(child.IdFacturacionContratoVentaSource != null)
						{
							child.IdFacturacionContratoVenta = child.IdFacturacionContratoVentaSource.IdFacturacionContrato;
						}
						else
						{
							// This runs after this entity has been saved, so the child receives
							// the key as stored.
							child.IdFacturacionContratoVenta = entity.IdFacturacionContrato;
						}

				}

				// A collection with only removed items is still processed, so those deletions
				// reach the database.
				if (entity.FacturacionContratoCompraCollection.Count > 0 || entity.FacturacionContratoCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<FacturacionContratoCompra>) DataRepository.FacturacionContratoCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			// Call the delegated DeepSave method.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is removed only after its children have been saved or deleted, so
			// the delete is not blocked by rows that still point to it.
			if(entity.IsDeleted)
            {
            
				Save(transactionManager, entity);
            
			}
			
			// We're done with the Dictionary
			deepHandles = null;
			
			// The result is true whenever the entity is non-null. Failures surface as exceptions
			// rather than as false.
			return true;
		}
		#endregion
	}	
}
