using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases 
{
	#region FacturacionContratoCompraProviderBaseCore

	/// <summary>
	/// This class is the base class for any <see cref="FacturacionContratoCompraProviderBase"/> implementation.
	/// It exposes predefined Read, Insert, Update and Delete database methods as well as a few methods 
	///  that let you call your own stored procedures and dynamic parameterized select statements.
	/// Customize the FacturacionContratoCompraProviderBase class instead of this one.
	/// This way you won't lose your changes when you re-generate the DAL.
	/// </summary>
	public class FacturacionContratoCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FacturacionContratoCompra, Obvobex.Altrix.Model.FacturacionContratoCompraKey>
	{	
		/// <summary>
		/// Every method opens its own SqlDatabase on this string unless a TransactionManager is
		/// given, so changing it affects later calls but not a transaction already in progress.
		/// </summary>
		private string _connectionString;
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionContratoCompraProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public FacturacionContratoCompraProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get All Methods
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public override TList<FacturacionContratoCompra> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_Get_List");
			IDataReader reader = null;
			TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", returnValue));
				
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", returnValue));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return returnValue;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, FacturacionContratoCompraKey key)
		{
			// When the key carries no entity there is no stored stamp to compare, so a zero-length
			// byte array is sent in its place.
			return Delete(transactionManager, key.IdFacturacionContrato, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Deletes a row from the datasource based on the primary key PK_FacturacinODesacopioAActivosCompraVenta_1 index.
		/// </summary>
		/// <param name="_idFacturacionContrato"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idFacturacionContrato, byte[] _idSysStamp)
		{
			return Delete(null, _idFacturacionContrato, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource based on the primary key PK_FacturacinODesacopioAActivosCompraVenta_1 index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idFacturacionContrato"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idFacturacionContrato, byte[] _idSysStamp)
		{	
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_Delete");

			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, _idFacturacionContrato);
			// The stamp is part of the delete match, which makes the delete conditional on the row
			// being unchanged since it was read.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			
			#endregion
			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int result = 0;
			// Execute command
			if (transactionManager != null)
			{
				result = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				result = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			#endregion
			
			// Zero affected rows means no row matched both the id and the stamp, either because it
			// was changed since it was read or because it no longer exists. Both cases are
			// reported as a concurrency conflict.
			if (result == 0)
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			
			commandWrapper = null;
			
			// Reached only with a nonzero count, so this always returns true. Failure surfaces as
			// the exception above, never as false.
			return Convert.ToBoolean(result);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_Articulos index.
		/// </summary>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdArticuloFacturaEstimada(string _idArticuloFacturaEstimada)
		{
			return GetByIdArticuloFacturaEstimada(null, _idArticuloFacturaEstimada);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_Articulos index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloFacturaEstimada"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdArticuloFacturaEstimada(TransactionManager transactionManager, string _idArticuloFacturaEstimada)
		{	
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_GetByIdArticuloFacturaEstimada");
			TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();

			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, _idArticuloFacturaEstimada);
			
			#endregion

			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloFacturaEstimada", returnValue));
			
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloFacturaEstimada", returnValue));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_CondicionFactura index.
		/// </summary>
		/// <param name="_idCondicionFactura"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdCondicionFactura(System.Int32? _idCondicionFactura)
		{
			return GetByIdCondicionFactura(null, _idCondicionFactura);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_CondicionFactura index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idCondicionFactura"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdCondicionFactura(TransactionManager transactionManager, System.Int32? _idCondicionFactura)
		{	
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_GetByIdCondicionFactura");
			TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();

			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, _idCondicionFactura);
			
			#endregion

			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCondicionFactura", returnValue));
			
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCondicionFactura", returnValue));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_FacturacionContrato index.
		/// </summary>
		/// <param name="_idFacturacionContratoVenta"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdFacturacionContratoVenta(System.Int64? _idFacturacionContratoVenta)
		{
			return GetByIdFacturacionContratoVenta(null, _idFacturacionContratoVenta);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_FacturacionContrato index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idFacturacionContratoVenta"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdFacturacionContratoVenta(TransactionManager transactionManager, System.Int64? _idFacturacionContratoVenta)
		{	
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_GetByIdFacturacionContratoVenta");
			TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();

			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdFacturacionContratoVenta", DbType.Int64, _idFacturacionContratoVenta);
			
			#endregion

			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFacturacionContratoVenta", returnValue));
			
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFacturacionContratoVenta", returnValue));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_FacturaCompra index.
		/// </summary>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdSysFactura(System.Int64? _idSysFactura)
		{
			return GetByIdSysFactura(null, _idSysFactura);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_FacturaCompra index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdSysFactura(TransactionManager transactionManager, System.Int64? _idSysFactura)
		{	
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_GetByIdSysFactura");
			TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();

			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			
			#endregion

			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", returnValue));
			
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", returnValue));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_FormaPagos index.
		/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdFormaPago(System.String _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionContratoCompra_FormaPagos index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)
		{	
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_GetByIdFormaPago");
			TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();

			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			#endregion

			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", returnValue));
			
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", returnValue));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FacturacinODesacopioAActivosCompraVenta index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="FacturacionContratoCompraKey"/> key object.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override FacturacionContratoCompra Get(TransactionManager transactionManager, FacturacionContratoCompraKey key)
		{
			// Only the id from the key is used here. The stamp plays no part in reads.
			return GetByIdFacturacionContrato(transactionManager, key.IdFacturacionContrato);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SK_FacturacionContratoCompra_ContratosCompra_15 index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysContrato"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdSysContrato(TransactionManager transactionManager, System.Int64 _idSysContrato)
		{	
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_GetByIdSysContrato");
			TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();

			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, _idSysContrato);
			
			#endregion

			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", returnValue));
			
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", returnValue));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return returnValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FacturacinODesacopioAActivosCompraVenta index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idFacturacionContrato"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public FacturacionContratoCompra GetByIdFacturacionContrato(TransactionManager transactionManager, System.Int64 _idFacturacionContrato)
		{	
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_GetByIdFacturacionContrato");
			TList<FacturacionContratoCompra> tmp = new TList<FacturacionContratoCompra>();

			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, _idFacturacionContrato);
			
			#endregion

			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFacturacionContrato", tmp));
			
			IDataReader reader = null;

			try
			{		
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFacturacionContrato", tmp));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			// The lookup is by primary key, so more than one row points to inconsistent data and
			// raises an error instead of picking one. No row returns null rather than throwing.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FacturacionContratoCompra_Proyecto index.
		/// </summary>
		/// <param name="idProyecto"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdProyecto(System.String idProyecto)
		{
			return GetByIdProyecto(null, idProyecto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FacturacionContratoCompra_Proyecto index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="idProyecto"></param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public TList<FacturacionContratoCompra> GetByIdProyecto(TransactionManager transactionManager, System.String idProyecto)
		{
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);

			// This command is built directly from the database rather than through the stored
			// procedure provider, and uses a separately named procedure. It is therefore not
			// affected by anything the provider does to the other commands.
			DbCommand commandWrapper = database.GetStoredProcCommand("_FacturacionContratoCompra_GetByIdProyecto");

			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, idProyecto);
	
			TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", returnValue));
			IDataReader reader = null; 
			// Here the reader is opened before the try block, so an execution error leaves nothing
			// to close. From then on the finally block closes it even if filling fails.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			try
			{
				Fill(reader, returnValue);
			}
			finally
			{
				if (reader != null) reader.Close();
			}

			// The requested event fires only after the reader is closed, unlike the other getters
			// where it fires while the reader is still open.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", returnValue));
			
			return returnValue;
		}
		
		#endregion
		
		#region Fill Methods
	
		/// <summary>
		/// Fill a TList&lt;FacturacionContratoCompra&gt; From a DataReader.
		/// Access all columns in a dataReader by the name directly.
		/// <br />
		/// Based on the column information of the Database, using names made from ColumnNameFriendly function.
		/// Make sure you use the friendly name as the columnname when you do SQL aliasing.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object. </param>
		/// <param name="rows"><see cref="TList&lt;FacturacionContratoCompra&gt;"/> object. </param>
		/// <returns><see cref="TList&lt;FacturacionContratoCompra&gt;"/> object. </returns>
		public static TList<FacturacionContratoCompra> Fill(IDataReader reader, TList<FacturacionContratoCompra> rows)
		{	
			// The custom field list is fetched once per fill and applies to every row. A null
			// result means no extra columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionContratoCompra));
			
			// List-changed notifications are paused for the whole load so that bound consumers get
			// no event per added row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				FacturacionContratoCompra c = new FacturacionContratoCompra();
				// Entity events stay off while the fields are set, so loading from the reader does
				// not look like user edits.
				c.SuppressEntityEvents = true;
				// Ordinals come from the column enum minus one, so the enum is 1-based and its
				// order must match the column order the stored procedures select. Reordering
				// either side silently shifts values between fields or fails the casts.
				c.IdFacturacionContrato = (System.Int64)reader[((int)FacturacionContratoCompraColumn.IdFacturacionContrato - 1)];
				c.OriginalIdFacturacionContrato = c.IdFacturacionContrato;
				c.IdCondicionFactura = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdCondicionFactura - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.IdCondicionFactura - 1)];
				c.CondicionFactura = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.CondicionFactura - 1)))?null:(System.String)reader[((int)FacturacionContratoCompraColumn.CondicionFactura - 1)];
				// Non-nullable columns are cast directly, so a NULL in FechaFactura, ImporteTotal,
				// IdSysContrato, PorcentajeFactura, EstadoFacturaEstimada or IdSysStamp throws an
				// InvalidCastException here.
				c.FechaFactura = (System.DateTime)reader[((int)FacturacionContratoCompraColumn.FechaFactura - 1)];
				c.ImporteTotal = (System.Decimal)reader[((int)FacturacionContratoCompraColumn.ImporteTotal - 1)];
				c.IdSysContrato = (System.Int64)reader[((int)FacturacionContratoCompraColumn.IdSysContrato - 1)];
				c.PorcentajeFactura = (System.Decimal)reader[((int)FacturacionContratoCompraColumn.PorcentajeFactura - 1)];
				c.ObservacionesFactura = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.ObservacionesFactura - 1)))?null:(System.String)reader[((int)FacturacionContratoCompraColumn.ObservacionesFactura - 1)];
				c.IdSysFactura = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdSysFactura - 1)))?null:(System.Int64?)reader[((int)FacturacionContratoCompraColumn.IdSysFactura - 1)];
				c.IdFormaPago = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)FacturacionContratoCompraColumn.IdFormaPago - 1)];
				c.DiasPrimerPago = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.DiasPrimerPago - 1)];
				c.DiasSiguientesPagos = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.DiasSiguientesPagos - 1)];
				c.DiaPago1 = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.DiaPago1 - 1)];
				c.DiaPago2 = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.DiaPago2 - 1)];
				c.NumeroPagos = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.NumeroPagos - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.NumeroPagos - 1)];
				c.IdArticuloFacturaEstimada = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdArticuloFacturaEstimada - 1)))?null:(System.String)reader[((int)FacturacionContratoCompraColumn.IdArticuloFacturaEstimada - 1)];
				c.EstadoFacturaEstimada = (System.Int32)reader[((int)FacturacionContratoCompraColumn.EstadoFacturaEstimada - 1)];
				// The stamp is the row-version value that Update and Delete send back for the
				// concurrency check. An entity built without it cannot be updated or deleted
				// through those paths.
				c.IdSysStamp = (System.Byte[])reader[((int)FacturacionContratoCompraColumn.IdSysStamp - 1)];
				c.IdFacturacionContratoVenta = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdFacturacionContratoVenta - 1)))?null:(System.Int64?)reader[((int)FacturacionContratoCompraColumn.IdFacturacionContratoVenta - 1)];
				// Custom fields are looked up by column name, not ordinal, so every configured
				// field must appear under that name in the result set or GetOrdinal throws.
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						(c.CustomFields as Hashtable)[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// The entity is marked unchanged only after every field is set, so a freshly read
				// row never counts as modified or added.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			} // while
			// Notifications resume only after the loop finishes normally.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="FacturacionContratoCompra"/> object from the <see cref="IDataReader"/>. 
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object. </param>
		/// <param name="entity">Entity instance.</param>
		public static void RefreshEntity(IDataReader reader, FacturacionContratoCompra entity)
		{
			if (!reader.Read()) 
				return;
			
			entity.IdFacturacionContrato = (System.Int64)reader[((int)FacturacionContratoCompraColumn.IdFacturacionContrato - 1)];
			entity.OriginalIdFacturacionContrato = (System.Int64)reader["IdFacturacionContrato"];
			entity.IdCondicionFactura = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdCondicionFactura - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.IdCondicionFactura - 1)];
			entity.CondicionFactura = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.CondicionFactura - 1)))?null:(System.String)reader[((int)FacturacionContratoCompraColumn.CondicionFactura - 1)];
			entity.FechaFactura = (System.DateTime)reader[((int)FacturacionContratoCompraColumn.FechaFactura - 1)];
			entity.ImporteTotal = (System.Decimal)reader[((int)FacturacionContratoCompraColumn.ImporteTotal - 1)];
			entity.IdSysContrato = (System.Int64)reader[((int)FacturacionContratoCompraColumn.IdSysContrato - 1)];
			entity.PorcentajeFactura = (System.Decimal)reader[((int)FacturacionContratoCompraColumn.PorcentajeFactura - 1)];
			entity.ObservacionesFactura = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.ObservacionesFactura - 1)))?null:(System.String)reader[((int)FacturacionContratoCompraColumn.ObservacionesFactura - 1)];
			entity.IdSysFactura = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdSysFactura - 1)))?null:(System.Int64?)reader[((int)FacturacionContratoCompraColumn.IdSysFactura - 1)];
			entity.IdFormaPago = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)FacturacionContratoCompraColumn.IdFormaPago - 1)];
			entity.DiasPrimerPago = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.DiasPrimerPago - 1)];
			entity.DiasSiguientesPagos = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.DiasSiguientesPagos - 1)];
			entity.DiaPago1 = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.DiaPago1 - 1)];
			entity.DiaPago2 = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.DiaPago2 - 1)];
			entity.NumeroPagos = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.NumeroPagos - 1)))?null:(System.Int32?)reader[((int)FacturacionContratoCompraColumn.NumeroPagos - 1)];
			entity.IdArticuloFacturaEstimada = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdArticuloFacturaEstimada - 1)))?null:(System.String)reader[((int)FacturacionContratoCompraColumn.IdArticuloFacturaEstimada - 1)];
			entity.EstadoFacturaEstimada = (System.Int32)reader[((int)FacturacionContratoCompraColumn.EstadoFacturaEstimada - 1)];
			entity.IdSysStamp = (System.Byte[])reader[((int)FacturacionContratoCompraColumn.IdSysStamp - 1)];
			entity.IdFacturacionContratoVenta = (reader.IsDBNull(((int)FacturacionContratoCompraColumn.IdFacturacionContratoVenta - 1)))?null:(System.Int64?)reader[((int)FacturacionContratoCompraColumn.IdFacturacionContratoVenta - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="FacturacionContratoCompra"/> object from the <see cref="DataSet"/>. 
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance. </param>
		/// <param name="entity">Entity instance.</param>
		public static void RefreshEntity(DataSet dataSet, FacturacionContratoCompra entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFacturacionContrato = (System.Int64)dataRow["IdFacturacionContrato"];
			entity.OriginalIdFacturacionContrato = (System.Int64)dataRow["IdFacturacionContrato"];
			entity.IdCondicionFactura = Convert.IsDBNull(dataRow["IdCondicionFactura"]) ? null : (System.Int32?)dataRow["IdCondicionFactura"];
			entity.CondicionFactura = Convert.IsDBNull(dataRow["CondicionFactura"]) ? null : (System.String)dataRow["CondicionFactura"];
			entity.FechaFactura = (System.DateTime)dataRow["FechaFactura"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.IdSysContrato = (System.Int64)dataRow["IdSysContrato"];
			entity.PorcentajeFactura = (System.Decimal)dataRow["PorcentajeFactura"];
			entity.ObservacionesFactura = Convert.IsDBNull(dataRow["ObservacionesFactura"]) ? null : (System.String)dataRow["ObservacionesFactura"];
			entity.IdSysFactura = Convert.IsDBNull(dataRow["IdSysFactura"]) ? null : (System.Int64?)dataRow["IdSysFactura"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? null : (System.String)dataRow["IdFormaPago"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? null : (System.Int32?)dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? null : (System.Int32?)dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? null : (System.Int32?)dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? null : (System.Int32?)dataRow["DiaPago2"];
			entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"]) ? null : (System.Int32?)dataRow["NumeroPagos"];
			entity.IdArticuloFacturaEstimada = Convert.IsDBNull(dataRow["IdArticuloFacturaEstimada"]) ? null : (System.String)dataRow["IdArticuloFacturaEstimada"];
			entity.EstadoFacturaEstimada = (System.Int32)dataRow["EstadoFacturaEstimada"];
			entity.IdSysStamp = (System.Byte[])dataRow["IdSysStamp"];
			entity.IdFacturacionContratoVenta = Convert.IsDBNull(dataRow["IdFacturacionContratoVenta"]) ? null : (System.Int64?)dataRow["IdFacturacionContratoVenta"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the hierarchy down to the children of this item, as well as the entire 
		/// graph of parent relationships up the hierarchy from this item, automatically.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>		
		/// <param name="entity"><see cref="FacturacionContratoCompra"/> instance.</param>
		/// <param name="deep">Boolean. True causes all children and properties to be loaded with a new instance and their children, False loads the current instance properties.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude object graph.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types to include while deep loading, others will be excluded</param>
		/// <param name="innerList"><see cref="DeepSession"/> to prevent possible infinite recursion when loading a hierarchy.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionContratoCompra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is ignored with no error.
			if (entity == null) 
			{ 
				return;
			}
			#region IdArticuloFacturaEstimadaSource	- FK_FacturacionContratoCompra_Articulos
			// A parent is loaded only if the deep-load rules allow this relation and the property
			// is still empty, so an already attached parent is never replaced or reloaded.
			if (CanDeepLoad(entity, "Articulos|IdArticuloFacturaEstimadaSource", deepLoadType, innerList) 
				&& entity.IdArticuloFacturaEstimadaSource == null)
			{
				// A null foreign key is replaced before the lookup, so the call is still made and
				// its result may be null.
				entity.IdArticuloFacturaEstimadaSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloFacturaEstimada ?? string.Empty);
				
				if (deep && entity.IdArticuloFacturaEstimadaSource != null)
				{
					// Children are skipped while descending into a parent so the walk goes only
					// upward from here. The flag is then restored for the remaining relations.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloFacturaEstimadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			#region IdCondicionFacturaSource	- FK_FacturacionContratoCompra_CondicionFactura
			if (CanDeepLoad(entity, "CondicionFactura|IdCondicionFacturaSource", deepLoadType, innerList) 
				&& entity.IdCondicionFacturaSource == null)
			{
				// An empty condition id is turned into 0 for the lookup.
				entity.IdCondicionFacturaSource = DataRepository.CondicionFacturaProvider.GetByIdCondicionFactura(transactionManager, (entity.IdCondicionFactura ?? (int)0));
				
				if (deep && entity.IdCondicionFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CondicionFacturaProvider.DeepLoad(transactionManager, entity.IdCondicionFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			#region IdSysContratoSource	- FK_FacturacionContratoCompra_ContratosCompra_15
			if (CanDeepLoad(entity, "ContratosCompra|IdSysContratoSource", deepLoadType, innerList) 
				&& entity.IdSysContratoSource == null)
			{
				// The contract id cannot be null, so this lookup always uses the stored value.
				entity.IdSysContratoSource = DataRepository.ContratosCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato);
				
				if (deep && entity.IdSysContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContratosCompraProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			#region IdFacturacionContratoVentaSource	- FK_FacturacionContratoCompra_FacturacionContrato
			if (CanDeepLoad(entity, "FacturacionContrato|IdFacturacionContratoVentaSource", deepLoadType, innerList) 
				&& entity.IdFacturacionContratoVentaSource == null)
			{
				// An empty related id is turned into 0 for the lookup.
				entity.IdFacturacionContratoVentaSource = DataRepository.FacturacionContratoProvider.GetByIdFacturacionContrato(transactionManager, (entity.IdFacturacionContratoVenta ?? (long)0));
				
				if (deep && entity.IdFacturacionContratoVentaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FacturacionContratoProvider.DeepLoad(transactionManager, entity.IdFacturacionContratoVentaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			#region IdSysFacturaSource	- FK_FacturacionContratoCompra_FacturaCompra
			if (CanDeepLoad(entity, "FacturaCompra|IdSysFacturaSource", deepLoadType, innerList) 
				&& entity.IdSysFacturaSource == null)
			{
				// An empty invoice id is turned into 0 for the lookup.
				entity.IdSysFacturaSource = DataRepository.FacturaCompraProvider.GetByIdSysFactura(transactionManager, (entity.IdSysFactura ?? (long)0));
				
				if (deep && entity.IdSysFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FacturaCompraProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			#region IdFormaPagoSource	- FK_FacturacionContratoCompra_FormaPagos
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) 
				&& entity.IdFormaPagoSource == null)
			{
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
				
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Execute the delegate for each key in the Dictionary
			foreach (KeyValuePair<Delegate, object> deleg in props.Values)
			{
        			deleg.Key.DynamicInvoke((object[])deleg.Value);
			}
			
			props = null;
		}
		#endregion
		
			
		#region Custom Find

		/// <summary>
		/// 	Find rows in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object. </param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> parameters (contains a collection of <see cref="FilterParameter"/> objects.)</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <returns>Returns a typed collection of FacturacionContratoCompra objects.</returns>
		public override TList<FacturacionContratoCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// return collection
			SqlFilterParameterCollection whereParams = null;
			// A null filter collection becomes an empty one, so the dynamic find then runs with no
			// filter terms.
			if (parameters == null)
				whereParams = new SqlFilterParameterCollection();
			else
				whereParams = parameters.GetParameters() as SqlFilterParameterCollection;	
			
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum and order-by text are given to the command builder, which produces
			// the dynamic query. The filter values are bound separately below, by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_Find_Dynamic", typeof(FacturacionContratoCompraColumn), whereParams, orderBy);
			
			// Create Collection
     		TList<FacturacionContratoCompra> returnValue = new TList<FacturacionContratoCompra>();
			
			// set parameters for batch op
			SqlFilterParameter parameter;
			for (int i = 0; i < whereParams.Count; i++)
			{
				parameter = whereParams[i];	
				// Each filter value is bound as a typed parameter under the name the builder used,
				// so the names in the collection must match those placeholders.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			#region Page Events
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", returnValue));
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", returnValue));
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			return returnValue;
		}
		
		#endregion

		#region BulkInsert
    
		/// <summary>
		/// Bulk inserting a list of entities. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="TList&lt;FacturacionContratoCompra&gt;"/> entities list that should be Inserted/added. </param>
		public override void BulkInsert(TransactionManager transactionManager, TList<FacturacionContratoCompra> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction's own connection and transaction are reused, so the bulk copy
			// commits or rolls back with the rest of that unit of work. Otherwise a separate
			// connection runs outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, here 360, which is six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "FacturacionContratoCompra";
			// The DataTable columns must use the same names as the mappings below. The AllowDBNull
			// flags mirror which entity fields are nullable.
			DataTable table = new DataTable();
			DataColumn c = null;
			c = table.Columns.Add("IdFacturacionContrato", typeof(System.Int64));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdCondicionFactura", typeof(System.Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("CondicionFactura", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("FechaFactura", typeof(System.DateTime));
			c.AllowDBNull = false;
			c = table.Columns.Add("ImporteTotal", typeof(System.Decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdSysContrato", typeof(System.Int64));
			c.AllowDBNull = false;
			c = table.Columns.Add("PorcentajeFactura", typeof(System.Decimal));
			c.AllowDBNull = false;
			c = table.Columns.Add("ObservacionesFactura", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("IdSysFactura", typeof(System.Int64));
			c.AllowDBNull = true;
			c = table.Columns.Add("IdFormaPago", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("DiaPago1", typeof(System.Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("DiaPago2", typeof(System.Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("NumeroPagos", typeof(System.Int32));
			c.AllowDBNull = true;
			c = table.Columns.Add("IdArticuloFacturaEstimada", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("EstadoFacturaEstimada", typeof(System.Int32));
			c.AllowDBNull = false;
			// The stamp column is filled from the entity, so every added entity must already carry
			// a stamp value or the row is rejected as null.
			c = table.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			c.AllowDBNull = false;
			c = table.Columns.Add("IdFacturacionContratoVenta", typeof(System.Int64));
			c.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdFacturacionContrato", "IdFacturacionContrato" );
			bulkCopy.ColumnMappings.Add("IdCondicionFactura", "IdCondicionFactura" );
			bulkCopy.ColumnMappings.Add("CondicionFactura", "CondicionFactura" );
			bulkCopy.ColumnMappings.Add("FechaFactura", "FechaFactura" );
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato" );
			bulkCopy.ColumnMappings.Add("PorcentajeFactura", "PorcentajeFactura" );
			bulkCopy.ColumnMappings.Add("ObservacionesFactura", "ObservacionesFactura" );
			bulkCopy.ColumnMappings.Add("IdSysFactura", "IdSysFactura" );
			bulkCopy.ColumnMappings.Add("IdFormaPago", "IdFormaPago" );
			bulkCopy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago" );
			bulkCopy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos" );
			bulkCopy.ColumnMappings.Add("DiaPago1", "DiaPago1" );
			bulkCopy.ColumnMappings.Add("DiaPago2", "DiaPago2" );
			bulkCopy.ColumnMappings.Add("NumeroPagos", "NumeroPagos" );
			bulkCopy.ColumnMappings.Add("IdArticuloFacturaEstimada", "IdArticuloFacturaEstimada" );
			bulkCopy.ColumnMappings.Add("EstadoFacturaEstimada", "EstadoFacturaEstimada" );
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp" );
			bulkCopy.ColumnMappings.Add("IdFacturacionContratoVenta", "IdFacturacionContratoVenta" );

			
			foreach (FacturacionContratoCompra entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted ones
				// in the same list are left alone.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IdFacturacionContrato"] = entity.IdFacturacionContrato;
					// Nullable value types are boxed and turned into DBNull when empty. Null
					// strings are assigned as they are, which the DataRow also stores as DBNull.
					row["IdCondicionFactura"] = (object)entity.IdCondicionFactura ?? DBNull.Value;
					row["CondicionFactura"] = entity.CondicionFactura;
					row["FechaFactura"] = entity.FechaFactura;
					row["ImporteTotal"] = entity.ImporteTotal;
					row["IdSysContrato"] = entity.IdSysContrato;
					row["PorcentajeFactura"] = entity.PorcentajeFactura;
					row["ObservacionesFactura"] = entity.ObservacionesFactura;
					row["IdSysFactura"] = (object)entity.IdSysFactura ?? DBNull.Value;
					row["IdFormaPago"] = entity.IdFormaPago;
					row["DiasPrimerPago"] = (object)entity.DiasPrimerPago ?? DBNull.Value;
					row["DiasSiguientesPagos"] = (object)entity.DiasSiguientesPagos ?? DBNull.Value;
					row["DiaPago1"] = (object)entity.DiaPago1 ?? DBNull.Value;
					row["DiaPago2"] = (object)entity.DiaPago2 ?? DBNull.Value;
					row["NumeroPagos"] = (object)entity.NumeroPagos ?? DBNull.Value;
					row["IdArticuloFacturaEstimada"] = entity.IdArticuloFacturaEstimada;
					row["EstadoFacturaEstimada"] = entity.EstadoFacturaEstimada;
					row["IdSysStamp"] = entity.IdSysStamp;
					row["IdFacturacionContratoVenta"] = (object)entity.IdFacturacionContratoVenta ?? DBNull.Value;
						
					table.Rows.Add(row);
				}
			}
			
			// All rows go to the server in a single call. If it throws, no entity below is
			// accepted, so the whole list stays in the Added state for a retry.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (FacturacionContratoCompra entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Entities are accepted only after the write succeeded. The check is repeated
					// because the list may hold entities that were not copied.
					entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
			#region Insert Methods

		/// <summary>
		///	Inserts a FacturacionContratoCompra record. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity to Insert.</param>
		/// <remarks>After Inserting, set the <see cref="FacturacionContratoCompra"/> object property to the newly created primary key value.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionContratoCompra entity)
		{
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, entity.IdFacturacionContrato);
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, entity.IdCondicionFactura.HasValue ? (object)entity.IdCondicionFactura : DBNull.Value);
			database.AddInParameter(commandWrapper, "@CondicionFactura", DbType.String, entity.CondicionFactura);
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);
			// The amount is sent as Currency while the percentage uses Decimal, so the amount is
			// bounded by the currency type's four decimal places.
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato);
			database.AddInParameter(commandWrapper, "@PorcentajeFactura", DbType.Decimal, entity.PorcentajeFactura);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura.HasValue ? (object)entity.IdSysFactura : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, entity.IdArticuloFacturaEstimada);
			database.AddInParameter(commandWrapper, "@EstadoFacturaEstimada", DbType.Int32, entity.EstadoFacturaEstimada);
			// The stamp is an 8-byte output only. Whatever stamp the entity held before is ignored
			// on insert and replaced by the value the server assigns.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@IdFacturacionContratoVenta", DbType.Int64, entity.IdFacturacionContratoVenta.HasValue ? (object)entity.IdFacturacionContratoVenta : DBNull.Value);
			#endregion 
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionContratoCompra));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Custom fields become extra parameters named after the field, with the type
					// derived from the field's definition. The insert procedure must accept a
					// parameter for each configured field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), (entity.CustomFields as Hashtable)[field.Campo]);
				}
			}
			
			int results = 0;

			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
    		
			#region Update Members

			// Retrieve output parameter values
			object _outidSysStamp = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			// The output parameter can only be read after execution, and the new stamp is needed
			// before any later update or delete of this entity.
			entity.IdSysStamp = (System.Byte[]) _outidSysStamp;
			#endregion 
			
			// The original key is aligned with the stored key so that a later update locates this
			// row.
			entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
			
			// Acceptance happens before the requested event, so handlers see the entity as
			// unchanged and carrying its new stamp.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A zero row count yields false here instead of an exception, unlike Update and
			// Delete.
			return (Convert.ToBoolean(results));
		}
		#endregion	
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource.	
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity that must be Updated. It must have a valid Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionContratoCompra entity)
		{
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionContratoCompra_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			#region Set Parameters

			// Set parameter values
			database.AddInParameter(commandWrapper, "@IdFacturacionContrato", DbType.Int64, entity.IdFacturacionContrato);
			// The original key identifies the row to change, which lets the update alter the key
			// value itself.
			database.AddInParameter(commandWrapper, "@OriginalIdFacturacionContrato", DbType.Int64, entity.OriginalIdFacturacionContrato);
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, entity.IdCondicionFactura.HasValue ? (object)entity.IdCondicionFactura : DBNull.Value);
			database.AddInParameter(commandWrapper, "@CondicionFactura", DbType.String, entity.CondicionFactura);
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato);
			database.AddInParameter(commandWrapper, "@PorcentajeFactura", DbType.Decimal, entity.PorcentajeFactura);
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura.HasValue ? (object)entity.IdSysFactura : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, entity.DiasPrimerPago.HasValue ? (object)entity.DiasPrimerPago : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, entity.DiasSiguientesPagos.HasValue ? (object)entity.DiasSiguientesPagos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, entity.DiaPago1.HasValue ? (object)entity.DiaPago1 : DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, entity.DiaPago2.HasValue ? (object)entity.DiaPago2 : DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, entity.NumeroPagos.HasValue ? (object)entity.NumeroPagos : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticuloFacturaEstimada", DbType.String, entity.IdArticuloFacturaEstimada);
			database.AddInParameter(commandWrapper, "@EstadoFacturaEstimada", DbType.Int32, entity.EstadoFacturaEstimada);
			// The current stamp is sent as input for the concurrency match, and the new one comes
			// back through a separate 8-byte output.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@IdFacturacionContratoVenta", DbType.Int64, entity.IdFacturacionContratoVenta.HasValue ? (object)entity.IdFacturacionContratoVenta : DBNull.Value);
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);

			#endregion 
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturacionContratoCompra));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), (entity.CustomFields as Hashtable)[field.Campo]);
				}
			}

			int results = 0;
			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
    		
			// Zero affected rows means the key or stamp no longer matched, so the entity is left
			// untouched and the caller must reload it.
			if (results == 0)
				throw new DBConcurrencyException("Concurrency exception");
			#region Update Members
			
			// Retrieve output parameter values
			entity.IdSysStamp = (System.Byte[]) database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			#endregion 

			// After a successful update the current key becomes the original, so a key change is
			// not applied twice.
			entity.OriginalIdFacturacionContrato = entity.IdFacturacionContrato;
			
			// Unlike Insert, the requested event fires before acceptance, so handlers still see
			// the entity as modified.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}
		#endregion
			
		#region DeepSave Method

		/// <summary>
		/// <para>
		/// 	Save an instance of <see cref="FacturacionContratoCompra"/> and all of it's related 
		///		child entities that were loaded using the following methods:
		/// </para>
		/// <para>
		/// 	<see cref="FacturacionContratoCompraProviderBase.DeepLoad(TransactionManager, IEntity, bool, DeepLoadType)"/>
		///		<br />
		/// 	<see cref="FacturacionContratoCompraProviderBase.DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, Type[])"/>
		///		<br />
		/// 	<see cref="FacturacionContratoCompraProviderBase.DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, Type[], DeepSession)"/>
		/// </para>
		///	<para>
		/// 	<code>
		///			 <see cref="FacturacionContratoCompra"/> 
		///		—IdArticuloFacturaEstimadaSource 
		///		—IdCondicionFacturaSource 
		///		—IdSysContratoSource 
		///		—IdFacturacionContratoVentaSource 
		///		—IdSysFacturaSource 
		///		—IdFormaPagoSource 
		/// 	</code>
		/// </para>
		/// </summary>
		/// <remarks>Using this method will Insert or Update the entity as well as the entire object graph below it.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>		
		/// <param name="entity"><see cref="FacturacionContratoCompra"/> instance</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionContratoCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as false and nothing is saved.
			if (entity == null)
			{
				return false;
			}
			#region IdArticuloFacturaEstimadaSource
			// Parents are saved before this entity so that keys they receive on save can be copied
			// into the foreign key fields below before this row is written.
			if (CanDeepSave(entity, "Articulos|IdArticuloFacturaEstimadaSource", deepSaveType, innerList) 
				&& entity.IdArticuloFacturaEstimadaSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloFacturaEstimadaSource);
				// The foreign key is overwritten from the saved parent, so an attached parent
				// always wins over a different id set directly on the entity.
				entity.IdArticuloFacturaEstimada = entity.IdArticuloFacturaEstimadaSource.IdArticulo;
			}
			#endregion 
			
			#region IdCondicionFacturaSource
			if (CanDeepSave(entity, "CondicionFactura|IdCondicionFacturaSource", deepSaveType, innerList) 
				&& entity.IdCondicionFacturaSource != null)
			{
				DataRepository.CondicionFacturaProvider.Save(transactionManager, entity.IdCondicionFacturaSource);
				entity.IdCondicionFactura = entity.IdCondicionFacturaSource.IdCondicionFactura;
			}
			#endregion 
			
			#region IdSysContratoSource
			if (CanDeepSave(entity, "ContratosCompra|IdSysContratoSource", deepSaveType, innerList) 
				&& entity.IdSysContratoSource != null)
			{
				DataRepository.ContratosCompraProvider.Save(transactionManager, entity.IdSysContratoSource);
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			#endregion 
			
			#region IdFacturacionContratoVentaSource
			if (CanDeepSave(entity, "FacturacionContrato|IdFacturacionContratoVentaSource", deepSaveType, innerList) 
				&& entity.IdFacturacionContratoVentaSource != null)
			{
				DataRepository.FacturacionContratoProvider.Save(transactionManager, entity.IdFacturacionContratoVentaSource);
				entity.IdFacturacionContratoVenta = entity.IdFacturacionContratoVentaSource.IdFacturacionContrato;
			}
			#endregion 
			
			#region IdSysFacturaSource
			if (CanDeepSave(entity, "FacturaCompra|IdSysFacturaSource", deepSaveType, innerList) 
				&& entity.IdSysFacturaSource != null)
			{
				DataRepository.FacturaCompraProvider.Save(transactionManager, entity.IdSysFacturaSource);
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			#endregion 
			
			#region IdFormaPagoSource
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) 
				&& entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			#endregion 
			
			// An entity that is not deleted is saved before any dependent work, so dependents can
			// refer to its row.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// Execute the delegate for each key in the Dictionary
			foreach (KeyValuePair<Delegate, object> deleg in props.Values)
			{
        			deleg.Key.DynamicInvoke((object[])deleg.Value);
			}
			
			// A deleted entity is saved last, after the dependent work, so its row is removed only
			// once nothing later in this save still needs it.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			props = null;
			// True is returned whenever the entity is not null. A failing save surfaces as an
			// exception, never as false.
			return true;
		}
		#endregion
	}
	
	#endregion

} // end namespace
