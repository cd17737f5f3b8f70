/*
 * Reads and writes Pago rows in SQL Server through stored procedures and maps them to and from
 * Pago entities. Every query method builds a fresh SqlDatabase from the stored connection string,
 * binds its parameters, and raises OnDataRequesting. It then runs the command through the
 * TransactionManager when one is given, or against that SqlDatabase otherwise, turns the rows into
 * entities with Fill, and raises OnDataRequested. Insert, Update and BulkInsert copy IdSysPago
 * into OriginalIdSysPago and call AcceptChanges once the write has run; Update then sends that
 * original key alongside the current one. DeepLoad and DeepSave walk the five parent links held in
 * the *Source properties, fetching them through DataRepository providers or saving them before
 * this entity so their keys are copied back first.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PagoProviderBase"/> implementation.
	/// It exposes methods that manage the interaction of <see cref="Pago"/> objects with the underlying storage.
	///</summary>
	[System.ComponentModel.Browsable(false)]
	[Serializable]
	public class PagoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pago, Obvobex.Altrix.Model.PagoKey>
	{	
		#region Variable Declarations
		/// <summary>
		/// Read anew by every method each time it builds a SqlDatabase or a bulk copier, so a
		/// change made through ConnectionString applies to the next call, not to one already
		/// running.
		/// </summary>
		string _connectionString;
		#endregion 
		
		#region Constructors
		
		/// <summary>
		/// Creates a new instance of the provider for the given connection string.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public PagoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
	#region Get Methods

		/// <summary>
		/// Gets all rows from the Pago table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetAll(TransactionManager transactionManager)
		{
			// Runs Pago_Get_List with no parameters and turns every row it yields into an entity;
			// an empty result gives an empty list, never null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Pago> _pagoList = new TList<Pago>();
			
			try
			{
				// Handlers get the command and the still-empty list before execution; the same
				// list object, now filled, is passed again to OnDataRequested afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", _pagoList));
				
				// With a manager the reader is opened through it; otherwise it is opened from the
				// SqlDatabase built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Fill reads the columns by position, so Pago_Get_List must return them in the
				// order Fill expects.
				Fill(reader, _pagoList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", _pagoList));
			}
			finally
			{			
				// Closing in finally releases the reader even when Fill throws on a bad cast;
				// reader is still null if ExecuteReader itself failed, hence the check.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The list is returned even when Fill added nothing.
			return _pagoList;
		}

		///<summary>
		/// Gets a record from the Pago table through the IdSysPago_FacturaCompra_Pago FK
	/// </summary>
	/// <param name="_idSysFactura"></param>
	/// <remarks></remarks>
	/// <returns>Returns a typed collection of T objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetByIdSysFactura(TransactionManager transactionManager, System.Int64 _idSysFactura)
		{
			// Same pattern as GetAll, but Pago_GetByIdSysFactura receives _idSysFactura as
			// @IdSysFactura; many Pago rows can carry one IdSysFactura, so a list comes back,
			// empty when none match.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_GetByIdSysFactura");
			
			Obvobex.Altrix.Model.TList<Pago> _pagoList = new TList<Pago>();
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			// Here the requesting event is raised after the parameter is bound and before the try
			// block, so handlers can see @IdSysFactura on the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", _pagoList));
			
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
			
				// Fill appends to _pagoList in place and returns it; its return value is not
				// needed here.
				Fill(reader, _pagoList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", _pagoList));
			}
			finally
			{			
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return _pagoList;
		}
		
		///<summary>
		/// Gets a record from the Pago table through the IdVencimiento_VencimientosPago_Pago FK
	/// </summary>
	/// <param name="_idVencimiento"></param>
	/// <remarks></remarks>
	/// <returns>Returns a typed collection of T objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> GetByIdVencimiento(TransactionManager transactionManager, System.Nullable<System.Int64> _idVencimiento)
		{
			// The key is nullable; the boxed value goes to AddInParameter as it is, with no DBNull
			// conversion here, unlike Insert and Update.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_GetByIdVencimiento");
			
			Obvobex.Altrix.Model.TList<Pago> _pagoList = new TList<Pago>();
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, _idVencimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdVencimiento", _pagoList));
			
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
			
				// Entities come back already accepted, with OriginalIdSysPago set by Fill.
				Fill(reader, _pagoList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdVencimiento", _pagoList));
			}
			finally
			{			
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return _pagoList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the Foreign Key Banco_Pago index.
		/// </summary>
		/// <param name="_idBanco"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public TList<Obvobex.Altrix.Model.Pago> GetByIdBanco(System.String _idBanco)
		{
			// Passes a null manager, so the two-argument overload takes its SqlDatabase branch.
			return GetByIdBanco(null, _idBanco);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the Foreign Key Banco_Pago index.
		///</summary>
		/// <param name="_idBanco"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public TList<Obvobex.Altrix.Model.Pago> GetByIdBanco(TransactionManager transactionManager, System.String _idBanco)
		{
			// Binds _idBanco as a DbType.String @IdBanco parameter and collects every matching
			// row; no match yields an empty list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_GetByIdBanco");
			
			Obvobex.Altrix.Model.TList<Pago> _pagoList = new TList<Pago>();
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", _pagoList));
			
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
			
				// Column order from Pago_GetByIdBanco must match the positions Fill reads.
				Fill(reader, _pagoList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", _pagoList));
			}
			finally
			{			
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return _pagoList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the Foreign Key CuentaBancaria_Pago index.
		/// </summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public TList<Obvobex.Altrix.Model.Pago> GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			// Passes a null manager, so the two-argument overload takes its SqlDatabase branch.
			return GetByIdCuentaBancaria(null, _idCuentaBancaria);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the Foreign Key CuentaBancaria_Pago index.
		///</summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public TList<Obvobex.Altrix.Model.Pago> GetByIdCuentaBancaria(TransactionManager transactionManager, System.String _idCuentaBancaria)
		{
			// Binds _idCuentaBancaria as a DbType.String @IdCuentaBancaria parameter; every
			// matching row becomes an entity in the returned list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_GetByIdCuentaBancaria");
			
			Obvobex.Altrix.Model.TList<Pago> _pagoList = new TList<Pago>();
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, _idCuentaBancaria);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", _pagoList));
			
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
			
				Fill(reader, _pagoList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", _pagoList));
			}
			finally
			{			
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return _pagoList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the Foreign Key TipoPago_Pago index.
		/// </summary>
		/// <param name="_idTipoPago"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public TList<Obvobex.Altrix.Model.Pago> GetByIdTipoPago(System.Nullable<System.Int32> _idTipoPago)
		{
			// Passes a null manager, so the two-argument overload takes its SqlDatabase branch.
			return GetByIdTipoPago(null, _idTipoPago);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the Foreign Key TipoPago_Pago index.
		///</summary>
		/// <param name="_idTipoPago"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pago objects.</returns>
		public TList<Obvobex.Altrix.Model.Pago> GetByIdTipoPago(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoPago)
		{
			// Same read pattern through Pago_GetByIdTipoPago; the result is a list, empty when no
			// row matches.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_GetByIdTipoPago");
			
			Obvobex.Altrix.Model.TList<Pago> _pagoList = new TList<Pago>();
			// DbType.Int32 here matches the Int32 cast Fill applies to column 11.
			database.AddInParameter(commandWrapper, "@IdTipoPago", DbType.Int32, _idTipoPago);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoPago", _pagoList));
			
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
			
				Fill(reader, _pagoList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoPago", _pagoList));
			}
			finally
			{			
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return _pagoList;
		}
		
		///<summary>
		/// Gets a record from the Pago table through the PK__Pago__051778FC9B1F91B6 Index
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">the primary key object</param>
		/// <remarks></remarks>
		/// <returns>Obvobex.Altrix.Model.Pago</returns>
		public override Obvobex.Altrix.Model.Pago Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PagoKey key)
		{
			// Only IdSysPago is taken from the key, so this returns null for no row and throws
			// DataException when more than one row comes back, exactly as GetByIdSysPago does.
			return GetByIdSysPago(transactionManager, key.IdSysPago );
		}
		#endregion
		
		#region Delete Methods
	
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">the primary key object</param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PagoKey key)
		{
			// Unwraps the key to its IdSysPago and defers to the Int64 overload.
			return Delete(transactionManager, key.IdSysPago);
		}
	
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysPago"></param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(System.Int64 _idSysPago)
		{
			// Passes a null manager, so the three-step delete runs on the SqlDatabase branch.
			return Delete(null, _idSysPago);
		}
	
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPago"></param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysPago)
		{
		
			// Runs Pago_Delete for one IdSysPago and reports success from the affected-row count
			// returned by ExecuteNonQuery.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysPago", DbType.Int64, _idSysPago);
			// No list or entity goes with these events, only the command and the operation name.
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
			
			// Raised whether or not a row was removed; callers learn the outcome only from the
			// return value.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows returns false. Any other count, including a negative one, turns
			// into true through Convert.ToBoolean; for example 1 gives true.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
	
		#region Find Methods
		
		///<summary>
		/// Returns rows meeting the whereclause condition from the Pago table.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
	/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
	/// <remarks></remarks>
	/// <returns>Returns a typed collection of T objects.</returns>
		public override Obvobex.Altrix.Model.TList<Pago> Find(TransactionManager transactionManager, Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			// A null collection is replaced by an empty SqlFilterParameterCollection, so the
			// binding loop below adds nothing.
			SqlFilterParameterCollection filter = null;
			
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and orderBy are handed to GetCommandWrapper together with the PagoColumn
			// type, and the values of that same filter are bound afterwards in the loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_Find_Dynamic", typeof(PagoColumn), filter, orderBy);
			
			SqlFilterParameter param;
			Obvobex.Altrix.Model.TList<Pago> _pagoList = new TList<Pago>();
			IDataReader reader;
			
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				// Parameters are added in the filter's index order, each under its own Name and
				// DbType, with GetValue supplying the value at bind time.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", _pagoList));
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
				
				// Find returns the same entity shape as the other queries, so the dynamic command
				// must yield the columns in Fill's order.
				Fill(reader, _pagoList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", _pagoList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return _pagoList;
		}
	#endregion "Find Methods"

	#region Bulk Methods

		/// <summary>
		/// Bulk copy from DataTable to Pago table. This API internally uses ADO.NET SqlBulkCopy class.
		/// Note, the destination table should already be existed or else it will fail.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Typed collection of entities whose added records should be copied.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> entities)
		{
			#region configure bulk copy
			
			// Copies only entities whose EntityState is Added into the Pago table, then marks
			// those entities as saved; entities in any other state are left alone.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// An open manager lends its connection and transaction; a closed or absent manager
			// sends the copy down the connection-string path. CheckConstraints makes the server
			// check table constraints during the copy in both cases.
			if ((transactionManager != null) && (transactionManager.IsOpen))
			{
				// The as casts yield null if the manager holds a connection or transaction that is
				// not a SQL Server one.
				var sqlConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				var sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// Passing the SqlTransaction makes the copied rows part of the caller's
				// transaction, committed or rolled back with it.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(sqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// Without a usable manager SqlBulkCopy opens its own connection from
				// _connectionString; Close below releases it.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// SqlBulkCopy counts this in seconds, so the copy may run up to 360 seconds, six
			// minutes, before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Pago";
			// The in-memory table mirrors the Pago columns; AllowDBNull false on IdSysFactura,
			// ImportePago, IdSysPago, FechaPago and EstadoPago makes the DataTable refuse a row
			// holding DBNull in any of them before anything reaches the server.
			System.Data.DataTable table = new System.Data.DataTable();
			
			#region  Drop Columns
			System.Data.DataColumn colIdSysFactura = table.Columns.Add("IdSysFactura", typeof(System.Int64));
			colIdSysFactura.AllowDBNull = false;
			System.Data.DataColumn colImportePago = table.Columns.Add("ImportePago", typeof(System.Decimal));
			colImportePago.AllowDBNull = false;
			System.Data.DataColumn colIdSysPago = table.Columns.Add("IdSysPago", typeof(System.Int64));
			colIdSysPago.AllowDBNull = false;
			System.Data.DataColumn colFechaPago = table.Columns.Add("FechaPago", typeof(System.DateTime));
			colFechaPago.AllowDBNull = false;
			System.Data.DataColumn colIdVencimiento = table.Columns.Add("IdVencimiento", typeof(System.Int64));
			colIdVencimiento.AllowDBNull = true;
			System.Data.DataColumn colIdCuentaBancaria = table.Columns.Add("IdCuentaBancaria", typeof(System.String));
			colIdCuentaBancaria.AllowDBNull = true;
			System.Data.DataColumn colIdBanco = table.Columns.Add("IdBanco", typeof(System.String));
			colIdBanco.AllowDBNull = true;
			System.Data.DataColumn colIdOficinaBanco = table.Columns.Add("IdOficinaBanco", typeof(System.String));
			colIdOficinaBanco.AllowDBNull = true;
			System.Data.DataColumn colDC = table.Columns.Add("DC", typeof(System.String));
			colDC.AllowDBNull = true;
			System.Data.DataColumn colCCC = table.Columns.Add("CCC", typeof(System.String));
			colCCC.AllowDBNull = true;
			System.Data.DataColumn colObservaciones = table.Columns.Add("Observaciones", typeof(System.String));
			colObservaciones.AllowDBNull = true;
			System.Data.DataColumn colIdTipoPago = table.Columns.Add("IdTipoPago", typeof(System.Int32));
			colIdTipoPago.AllowDBNull = true;
			System.Data.DataColumn colEstadoPago = table.Columns.Add("EstadoPago", typeof(System.Int32));
			colEstadoPago.AllowDBNull = false;
			
			#endregion "Drop Columns"
				
			// Create Column Mapping
			#region Create Column Mapping
			bulkCopy.ColumnMappings.Add("IdSysFactura", "IdSysFactura");
			// Together with the IdSysFactura mapping above, each source column maps to the
			// destination column of the same name, so the copy does not depend on column order in
			// the table.
			bulkCopy.ColumnMappings.Add("ImportePago", "ImportePago");
			bulkCopy.ColumnMappings.Add("IdSysPago", "IdSysPago");
			bulkCopy.ColumnMappings.Add("FechaPago", "FechaPago");
			bulkCopy.ColumnMappings.Add("IdVencimiento", "IdVencimiento");
			bulkCopy.ColumnMappings.Add("IdCuentaBancaria", "IdCuentaBancaria");
			bulkCopy.ColumnMappings.Add("IdBanco", "IdBanco");
			bulkCopy.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco");
			bulkCopy.ColumnMappings.Add("DC", "DC");
			bulkCopy.ColumnMappings.Add("CCC", "CCC");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("IdTipoPago", "IdTipoPago");
			bulkCopy.ColumnMappings.Add("EstadoPago", "EstadoPago");
			#endregion "Create Column Mapping"
			
			#endregion

			// Only Added entities become rows; unchanged, modified or deleted ones in the list are
			// skipped.
			foreach (Obvobex.Altrix.Model.Pago entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = table.NewRow();
			
					row["IdSysFactura"] = entity.IdSysFactura;
					row["ImportePago"] = entity.ImportePago;
					row["IdSysPago"] = entity.IdSysPago;
					row["FechaPago"] = entity.FechaPago;
					// The two nullable value fields are turned into DBNull explicitly; the string
					// fields are assigned as they are.
					row["IdVencimiento"] = entity.IdVencimiento.HasValue ? (object) entity.IdVencimiento : System.DBNull.Value;
					row["IdCuentaBancaria"] = entity.IdCuentaBancaria;
					row["IdBanco"] = entity.IdBanco;
					row["IdOficinaBanco"] = entity.IdOficinaBanco;
					row["DC"] = entity.DC;
					row["CCC"] = entity.CCC;
					row["Observaciones"] = entity.Observaciones;
					row["IdTipoPago"] = entity.IdTipoPago.HasValue ? (object) entity.IdTipoPago : System.DBNull.Value;
					row["EstadoPago"] = entity.EstadoPago;
					
					table.Rows.Add(row);
				}
			}

			// Close runs even when WriteToServer throws, and in that case the loop below is never
			// reached, so the entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Same Added filter as the first loop, so exactly the copied entities are marked;
			// OriginalIdSysPago takes the inserted key so a later Update sends it as
			// @OriginalIdSysPago.
			foreach (Obvobex.Altrix.Model.Pago entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysPago = entity.IdSysPago;
					entity.AcceptChanges();
				}
			}
		}
#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Pago object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Pago object to insert.</param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Pago entity)
		{
			// Binds every Pago column plus any custom fields to Pago_Insert and runs it once;
			// afterwards the entity is marked unchanged and the result is true when the affected
			// count is non-zero.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_Insert");
			
			// The requesting event fires before any parameter is added, so handlers see a command
			// with no parameters here, unlike the Get methods.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura );
			database.AddInParameter(commandWrapper, "@ImportePago", DbType.Currency, entity.ImportePago );
			database.AddInParameter(commandWrapper, "@IdSysPago", DbType.Int64, entity.IdSysPago );
			database.AddInParameter(commandWrapper, "@FechaPago", DbType.DateTime, entity.FechaPago );
			// A missing IdVencimiento or IdTipoPago is sent as DBNull; string fields are passed
			// unchanged.
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, (entity.IdVencimiento.HasValue ? (object) entity.IdVencimiento : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria );
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco );
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco );
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC );
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC );
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones );
			database.AddInParameter(commandWrapper, "@IdTipoPago", DbType.Int32, (entity.IdTipoPago.HasValue ? (object) entity.IdTipoPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@EstadoPago", DbType.Int32, entity.EstadoPago );
			
			// Custom fields are looked up on each call; each adds a parameter named @ plus its
			// Campo, typed from IdCampoSource. For example a field whose Campo is Extra becomes
			// @Extra, valued from entity.CustomFields["Extra"]. When the lookup gives null, none
			// are added.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Pago));
			int results;
			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Done whatever results holds: after the call the current and original keys agree, and
			// AcceptChanges clears the entity's pending changes.
			entity.OriginalIdSysPago = entity.IdSysPago;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			// Any non-zero count gives true; zero gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Pago object to update.</param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Pago entity)
		{
			// Same binding as Insert plus @OriginalIdSysPago, so Pago_Update receives both the key
			// the entity had when loaded or last saved and its current IdSysPago.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura );
			database.AddInParameter(commandWrapper, "@ImportePago", DbType.Currency, entity.ImportePago );
			database.AddInParameter(commandWrapper, "@IdSysPago", DbType.Int64, entity.IdSysPago );
			database.AddInParameter(commandWrapper, "@OriginalIdSysPago", DbType.Int64, entity.OriginalIdSysPago);
			database.AddInParameter(commandWrapper, "@FechaPago", DbType.DateTime, entity.FechaPago );
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, (entity.IdVencimiento.HasValue ? (object) entity.IdVencimiento : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria );
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco );
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco );
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC );
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC );
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones );
			database.AddInParameter(commandWrapper, "@IdTipoPago", DbType.Int32, (entity.IdTipoPago.HasValue ? (object) entity.IdTipoPago : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@EstadoPago", DbType.Int32, entity.EstadoPago );
			
			// Custom fields are bound exactly as in Insert, one @Campo parameter per field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Pago));
			int results;
			
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The current key becomes the original for the next Update. OnDataRequested runs
			// before AcceptChanges here, the reverse of Insert, so handlers still see the entity
			// before its changes are accepted.
			entity.OriginalIdSysPago = entity.IdSysPago;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region GetByIdSysPago

		///<summary>
		/// 	Gets rows from the datasource based on the PK__Pago__051778FC9B1F91B6 index.
		///</summary>
		/// <param name="_idSysPago"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Pago"/> object.</returns>
		public Obvobex.Altrix.Model.Pago GetByIdSysPago(TransactionManager transactionManager, System.Int64 _idSysPago)
		{
			// Reads through Pago_GetByIdSysPago into a list first, then picks the single result by
			// the list's count: one row returns that entity.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pago_GetByIdSysPago");
			
			Obvobex.Altrix.Model.TList<Pago> _pagoList = new TList<Pago>();
			database.AddInParameter(commandWrapper, "@IdSysPago", DbType.Int64, _idSysPago);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPago", _pagoList));
			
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
			
				Fill(reader, _pagoList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPago", _pagoList));
			}
			finally
			{			
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			 if ( _pagoList.Count == 1 )
				return _pagoList[0];
			
			// if row not found or empty collection, then return null
			 if ( _pagoList.Count == 0 )
				return null;
			
			// if there are more than one rows in the page, then it raise 
			// data exception instead of returning first element.
			throw new DataException("Cannot find the unique instance of the class.");
		}
				#endregion
		
		#region Helper Functions
	
		/// <summary>
		/// Fill a TList&lt;Pago&gt; From a DataReader
		/// </summary>
		/// <remarks></remarks>
		/// <returns></returns>
		public static TList<Obvobex.Altrix.Model.Pago> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago> rows)
		{
			 // Custom fields are fetched once for the whole read rather than per row.
			 TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Pago));
			
			// List change notifications are off while rows are added and back on at the end, so
			// bound listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			
			// rows is appended to, never cleared, so a list that already holds entities keeps
			// them; an empty result returns the list unchanged.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Pago pago = new Obvobex.Altrix.Model.Pago();
				// Entity events are held back while properties are set and released only after
				// AcceptChanges, so loading the values is not treated as editing them.
				pago.SuppressEntityEvents = true;
				
				// Columns are read by position 0 to 12 in this fixed order; positions 0 to 3 and
				// 12 are cast directly and throw InvalidCastException on DBNull, while 4 to 11 map
				// DBNull to null.
				pago.IdSysFactura = (System.Int64)reader[0];
				pago.ImportePago = (System.Decimal)reader[1];
				pago.IdSysPago = (System.Int64)reader[2];
				// Set from the loaded key so a later Update sends the key the row has in storage.
				pago.OriginalIdSysPago = pago.IdSysPago;
				pago.FechaPago = (System.DateTime)reader[3];
				pago.IdVencimiento = (reader.IsDBNull(4))?null:(System.Nullable<System.Int64>)reader[4];
				pago.IdCuentaBancaria = (reader.IsDBNull(5))?null:(System.String)reader[5];
				pago.IdBanco = (reader.IsDBNull(6))?null:(System.String)reader[6];
				pago.IdOficinaBanco = (reader.IsDBNull(7))?null:(System.String)reader[7];
				pago.DC = (reader.IsDBNull(8))?null:(System.String)reader[8];
				pago.CCC = (reader.IsDBNull(9))?null:(System.String)reader[9];
				pago.Observaciones = (reader.IsDBNull(10))?null:(System.String)reader[10];
				pago.IdTipoPago = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
				pago.EstadoPago = (System.Int32)reader[12];
				
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom columns are found by name with GetOrdinal, so their position does
						// not matter, but a column missing from the result makes GetOrdinal throw.
						pago.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				pago.AcceptChanges();
				pago.SuppressEntityEvents = false;
				// Added only after AcceptChanges, so the list receives entities already in their
				// unchanged state.
				rows.Add(pago);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Pago"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks></remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Pago entity)
		{
			// Reads at most one row; when the reader has none the entity is left as it was and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IdSysFactura = (System.Int64)reader[0];
			entity.ImportePago = (System.Decimal)reader[1];
			entity.IdSysPago = (System.Int64)reader[2];
			// Unlike the other fields this one is read by the name IdSysPago, so the result needs
			// that column name as well as the key at position 2.
			entity.OriginalIdSysPago = (System.Int64)reader["IdSysPago"];
			entity.FechaPago = (System.DateTime)reader[3];
			entity.IdVencimiento = (reader.IsDBNull(4))?null:(System.Nullable<System.Int64>)reader[4];
			entity.IdCuentaBancaria = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdBanco = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdOficinaBanco = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.DC = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.CCC = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.Observaciones = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.IdTipoPago = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
			entity.EstadoPago = (System.Int32)reader[12];
			
			// Marks the refreshed values as unchanged; custom fields are not copied by this
			// method, only by Fill.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Pago"/> object from the DataSet.
		/// </summary>
		/// <remarks></remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Pago entity)
		{
			// Only the first row of the first table is used; a DataSet with no table or an empty
			// table throws before any field changes. Columns are read by name here, so their order
			// does not matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysFactura = (System.Int64)dataRow["IdSysFactura"];
			entity.ImportePago = (System.Decimal)dataRow["ImportePago"];
			entity.IdSysPago = (System.Int64)dataRow["IdSysPago"];
			entity.OriginalIdSysPago = (System.Int64)dataRow["IdSysPago"];
			entity.FechaPago = (System.DateTime)dataRow["FechaPago"];
			entity.IdVencimiento = Convert.IsDBNull(dataRow["IdVencimiento"]) ? null : (System.Nullable<System.Int64>)dataRow["IdVencimiento"];
			entity.IdCuentaBancaria = Convert.IsDBNull(dataRow["IdCuentaBancaria"]) ? null : (System.String)dataRow["IdCuentaBancaria"];
			entity.IdBanco = Convert.IsDBNull(dataRow["IdBanco"]) ? null : (System.String)dataRow["IdBanco"];
			entity.IdOficinaBanco = Convert.IsDBNull(dataRow["IdOficinaBanco"]) ? null : (System.String)dataRow["IdOficinaBanco"];
			entity.DC = Convert.IsDBNull(dataRow["DC"]) ? null : (System.String)dataRow["DC"];
			entity.CCC = Convert.IsDBNull(dataRow["CCC"]) ? null : (System.String)dataRow["CCC"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdTipoPago = Convert.IsDBNull(dataRow["IdTipoPago"]) ? null : (System.Nullable<System.Int32>)dataRow["IdTipoPago"];
			entity.EstadoPago = (System.Int32)dataRow["EstadoPago"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method to load the related entities
		/// in the <see cref="Obvobex.Altrix.Model.Pago"/> object.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Pago entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns at once for a null entity. Each block below loads one parent only when
			// CanDeepLoad allows that relation name and the matching *Source property is still
			// null, so a parent already set is not fetched again.
			if (entity == null)
				return;
			
			#region Bancos
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				&& entity.IdBancoSource== null)
			{
				// A null IdBanco is passed as an empty string rather than null.
				entity.IdBancoSource= DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? string.Empty);
				
				if (deep && entity.IdBancoSource != null)
				{
					// SkipChildren is true only while the nested DeepLoad runs, then reset, so it
					// does not carry over to the relations loaded after this one.
					innerList.SkipChildren = true;
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion
			
			#region CuentasBancarias
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "CuentasBancarias|IdCuentaBancariaSource", deepLoadType, innerList) 
				&& entity.IdCuentaBancariaSource== null)
			{
				// Same pattern as Bancos; a null IdCuentaBancaria is passed as an empty string.
				entity.IdCuentaBancariaSource= DataRepository.CuentasBancariasProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria ?? string.Empty);
				
				if (deep && entity.IdCuentaBancariaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CuentasBancariasProvider.DeepLoad(transactionManager, entity.IdCuentaBancariaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion
			
			#region FacturaCompra
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "FacturaCompra|IdSysFacturaSource", deepLoadType, innerList) 
				&& entity.IdSysFacturaSource== null)
			{
				// IdSysFactura is not nullable, so its value is passed directly.
				entity.IdSysFacturaSource= DataRepository.FacturaCompraProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);
				
				if (deep && entity.IdSysFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FacturaCompraProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion
			
			#region TipoPago
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "TipoPago|IdTipoPagoSource", deepLoadType, innerList) 
				&& entity.IdTipoPagoSource== null)
			{
				// A null IdTipoPago is looked up as 0.
				entity.IdTipoPagoSource= DataRepository.TipoPagoProvider.GetByIdTipoPago(transactionManager, entity.IdTipoPago ?? 0);
				
				if (deep && entity.IdTipoPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoPagoProvider.DeepLoad(transactionManager, entity.IdTipoPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion
			
			#region VencimientoCompra
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "VencimientoCompra|IdVencimientoSource", deepLoadType, innerList) 
				&& entity.IdVencimientoSource== null)
			{
				// A null IdVencimiento is looked up as 0.
				entity.IdVencimientoSource= DataRepository.VencimientoCompraProvider.GetByIdVencimiento(transactionManager, entity.IdVencimiento ?? 0);
				
				if (deep && entity.IdVencimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.VencimientoCompraProvider.DeepLoad(transactionManager, entity.IdVencimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion
			
			// Load bit flag fields for lookup values
			var lookup = new Dictionary<string, KeyValuePair<Delegate,object>>();
			
			foreach (var kvp in lookup.Values) 
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
		}
		
		#endregion
		
		#region DeepSave Methods
	
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.Pago"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		///	All changes are discarded when any of the objects fails to save.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Pago entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false; every other path ends in true, and the results of the
			// Save calls are not inspected.
			if (entity == null)
				return false;
			
			#region Bancos
			// Each parent is saved before this entity and its key copied back, so the Pago row is
			// written with the parent's key as it stands after that save; for example a saved
			// IdBancoSource whose IdBanco is B1 leaves entity.IdBanco equal to B1.
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) 
				&& entity.IdBancoSource!= null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			#endregion 
			
			#region CuentasBancarias
			// Same order: the bank account parent is saved, then IdCuentaBancaria is copied back
			// from it.
			if (CanDeepSave(entity, "CuentasBancarias|IdCuentaBancariaSource", deepSaveType, innerList) 
				&& entity.IdCuentaBancariaSource!= null)
			{
				DataRepository.CuentasBancariasProvider.Save(transactionManager, entity.IdCuentaBancariaSource);
				entity.IdCuentaBancaria = entity.IdCuentaBancariaSource.IdCuentaBancaria;
			}
			#endregion 
			
			#region FacturaCompra
			// Saves the parent FacturaCompra, then copies its IdSysFactura back.
			if (CanDeepSave(entity, "FacturaCompra|IdSysFacturaSource", deepSaveType, innerList) 
				&& entity.IdSysFacturaSource!= null)
			{
				DataRepository.FacturaCompraProvider.Save(transactionManager, entity.IdSysFacturaSource);
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			#endregion 
			
			#region TipoPago
			// Saves the TipoPago parent, then copies its IdTipoPago back.
			if (CanDeepSave(entity, "TipoPago|IdTipoPagoSource", deepSaveType, innerList) 
				&& entity.IdTipoPagoSource!= null)
			{
				DataRepository.TipoPagoProvider.Save(transactionManager, entity.IdTipoPagoSource);
				entity.IdTipoPago = entity.IdTipoPagoSource.IdTipoPago;
			}
			#endregion 
			
			#region VencimientoCompra
			// Last parent; its IdVencimiento is copied back before the entity itself is saved
			// below.
			if (CanDeepSave(entity, "VencimientoCompra|IdVencimientoSource", deepSaveType, innerList) 
				&& entity.IdVencimientoSource!= null)
			{
				DataRepository.VencimientoCompraProvider.Save(transactionManager, entity.IdVencimientoSource);
				entity.IdVencimiento = entity.IdVencimientoSource.IdVencimiento;
			}
			#endregion 
			
			// A live entity is saved here, after all parents, so its foreign keys are already
			// current.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save bit flag fields for lookup values
			var lookup = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
				
			foreach (var kvp in lookup.Values) 
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// A deleted entity is saved only here, after the lookup step, rather than in the
			// earlier Save.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
